/*
 * Signs a user in against a credential web service and reports the name, user ID and account ID of
 * one returned account. Both public methods go through DoLogin; DS_Login may ask the user to pick
 * an account and repoints the shared API environment to that account's base URL.
 */
using System;
using System.Windows.Forms;
using System.Security;
using LanleNix.DSCredential;

namespace LanleNix
{
	class CredentialManager
	{
		static private LoginResponseLoginResult DoLogin(string email, SecureString password)
		{
			LanleNix.CredentialClient api = new LanleNix.CredentialClient();
			api.Url = APIItems.CredentialUrl;
            // Timeout is in milliseconds, so twenty seconds.
            api.Timeout = 20000;
			string username = String.Format("[{0}]{1}", APIItems.IntegratorKey, email);
			return api.Login(username, WelcomeDlg.ToUnsecureString(password), true);
		}

		static public bool DS_CheckLogin(string email, SecureString password)
		{
			LoginResponseLoginResult ret = DoLogin(email, password);
			return ret.Success;
		}

		public static string DS_Login(string email, SecureString password, bool chooseFirstAccount, out string name, out string userId, out string accountId)
		{
			string errStr = "";
			name = "";
			userId = "";
			accountId = "";
			try 
			{
				LoginResponseLoginResult result = DoLogin(email, password);
				if (result.Success) 
				{
					int accountIdx = 0;
					// The picker opens only when choosing is allowed and several accounts came
					// back; otherwise index 0 is used.
					if (!chooseFirstAccount && result.Accounts.Length > 1)
					{
						using (SelectAccount selAcct = new SelectAccount())
						{
							for (int i=0; i<result.Accounts.Length; i++)
								selAcct.listBoxAccounts.Items.Add(result.Accounts[i].UserName + " (" + result.Accounts[i].AccountName+ ")");
							selAcct.listBoxAccounts.SelectedIndex = 0;
							// Cancelling returns an empty error string with all outputs still
							// empty.
							if (selAcct.ShowDialog() == DialogResult.OK)
								accountIdx = selAcct.listBoxAccounts.SelectedIndex;
							else
								return errStr;
						}
					}
					name = result.Accounts[accountIdx].UserName;
					accountId = result.Accounts[accountIdx].AccountID;
					userId = result.Accounts[accountIdx].UserID;
					string sBaseUrl = result.Accounts[accountIdx].BaseUrl;
					if (sBaseUrl != null)
						APIItems.SetDSEnv(sBaseUrl, true);
				} 
				else
					errStr = result.AuthenticationMessage;
				
			} 
			catch (System.SystemException ex) 
			{
				// SystemException failures become the returned message; other exceptions still
				// propagate.
				errStr = ex.Message;
			}

			return errStr;
		}

	}

}
