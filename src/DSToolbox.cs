/*
 * Acts as the static hub of an Outlook add-in that sends mail attachments out for electronic
 * signature through a remote web API (APIManager). Init stores the Outlook application and add-in,
 * then runs the remembered-credential check on a thread-pool thread through delegate BeginInvoke;
 * CheckForUpdate runs the version check the same way. SignAttachments picks the mail item, filters
 * and selects attachments, gathers credentials and stores them in currentSigningData.
 * PrepareEnvelope, GetCompleteDoc and ShowResponse then read and fill that same object to send the
 * envelope, download the signed PDFs and attach them to a new reply. Shared static flags
 * (signedIn, accountPending) and dialog fields, where non-null means a dialog is open, coordinate
 * the sign-in, console and prepare flows, and settings live under one per-user registry key.
 */
using System;
using System.Timers;
using System.Diagnostics;
using Microsoft.Office.Interop.Outlook;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Reflection;
using System.Net;
using System.IO;
using System.Collections.Generic;
using _Outlook = Microsoft.Office.Interop.Outlook;
using System.Xml.Xsl;

namespace LanleNix
{
    public class DSToolbox
    {

        #region variables and attributes

        /// <summary>
        /// Full registry path, including the hive name, as Registry.GetValue and Registry.SetValue
        /// expect; every Get/SetRegValue helper below reads and writes values under this one key.
        /// </summary>
        private const string regKeyDocuSign = "HKEY_CURRENT_USER\\Software\\DocuSign";

        /// <summary>
        /// True once credentials are known and the account is not pending; set by InitCallback,
        /// SignIn, SignAttachments, ShowConsole and ShowMySignatures, and read by ShowConsole to
        /// choose between the console and the external site.
        /// </summary>
        public static bool signedIn;
        /// <summary>
        /// True while the remembered account still fails the token request; most writes go through
        /// IsAccountPending or InitCallback, and the sign-in flows read it after dialogs close.
        /// </summary>
        public static bool accountPending = false;
        public static bool consoleOpen;
        public static bool sigOpen;

        public static WebPageDlg consoleDlg = null; // This is either console or my signatures dialog
        public static PrepareEnvelopeDlg prepareEnvelopeDlg = null;
        public static PrepareEmailDlg prepareEmailDlg = null;
        public static WebPageDlg howItWorksDlg = null;
        public static WebPageDlg termsAndConditionsDlg = null;

        /// <summary>
        /// Outlook application handed to Init; every method that touches the session, windows or
        /// new items needs Init to have run first.
        /// </summary>
        private static _Application outlook;
        /// <summary>
        /// Cache for WorkingDirectory; an empty string means the folder has not been resolved yet.
        /// </summary>
        private static string path = "";

        public static AddinModule myAddin;

        /// <summary>
        /// Mail item picked by the last SignAttachments call; it is assigned even when that item
        /// turns out to be null or not a mail item.
        /// </summary>
        public static MailItem currentMailItem;

        /// <summary>
        /// Base URL that AsyncCheckForUpdate joins to the version file name.
        /// </summary>
        public static string serverurl = "https://secure.signservice.example/download/ink/";
        #endregion

        /// <summary>
        /// Carries one signing job between steps: SignAttachments fills the inputs (attachments to
        /// subject), and PrepareEnvelope, GetEnvelopeStatus and GetCompleteDoc fill the outputs. An
        /// err of "" means the last API call succeeded.
        /// </summary>
        public class SignDocData
        {
            public Attachment[] attachments { get; set; }
            public string      folder { get; set; }
            public string      userId { get; set; }
            public string      name { get; set; }
            public string      email { get; set; }
            public string      password { get; set; }
            public string      accountId { get; set; }
            public string      subject {get; set;}

            public string err { get; set; }
            public string signurl { get; set; }
            public string envelopeId { get; set; }
            /// <summary>
            /// File names (not full paths) of the signed PDFs written into folder, or null when no
            /// documents came back.
            /// </summary>
            public string[] completePDF { get; set; }
            public LanleNix.DSApi.EnvelopeStatus envelopeStatus { get; set; }
        }

        /// <summary>
        /// Both delegates exist only so the work can run through BeginInvoke on a thread-pool
        /// thread, with the delegate itself passed as AsyncState for EndInvoke in the callback.
        /// </summary>
        private delegate bool DelegateInit();
        private delegate void DelegateCheckForUpdate();

        /// <summary>
        /// Runs on a thread-pool thread. It only requests a token when credentials are remembered
        /// and GetUserInfo returns them.
        /// </summary>
        static bool AsyncInit() {
            string email  = "";
            string pass   = "";
            string name   = "";
            string userid = "";
            string accid  = "";
            string err    = "";
            string token  = "";

            if (UserManager.RememberingUserInfo())
            {
                if (UserManager.GetUserInfo(out email, out name, out userid, out pass, out accid))
                    err = APIManager.GetAuthToken(name, email, pass, userid, out token);
            }

            // An error from the token request counts as pending; without a complete remembered
            // sign-in err stays empty, so the result is false.
            return err.Length > 0;
        }

        /// <summary>
        /// Runs on a thread-pool thread once AsyncInit finishes; EndInvoke rethrows any exception
        /// from AsyncInit, and the empty catch swallows it, leaving the signed-out state from Init
        /// in place.
        /// </summary>
        static void InitCallback( IAsyncResult result ) {
            DelegateInit del = (DelegateInit)result.AsyncState;
            try {
                // The async result is stored as accountPending, so a remembered user whose token
                // request fails is treated as pending and not signed in.
                accountPending = del.EndInvoke( result );
                // Signed in only when credentials are remembered and the token request succeeded,
                // so a user with nothing stored stays signed out even though accountPending is
                // false.
                signedIn = UserManager.RememberingUserInfo() && !accountPending;
                myAddin.ToggleSignInOut();
            }
            catch {
                // no exception propagation and checking
            }
        }


        /// <summary>
        /// Downloads a one-line version file into the user's home folder, compares it to this
        /// assembly's version and, when the server version is newer, constructs an UpdatePrompt. A
        /// failed download returns quietly.
        /// </summary>
        static void AsyncCheckForUpdate() {
            string file = "ink4olver.txt";
            // HOMEDRIVE and HOMEPATH are joined with plain concatenation, for example "C:" and
            // "\Users\x" give "C:\Users\x".
            string fullPath = Path.Combine(Environment.GetEnvironmentVariable("HOMEDRIVE") + Environment.GetEnvironmentVariable("HOMEPATH"),
                file);

            using (WebClient downloader = new WebClient()) {
                try {
                    downloader.DownloadFile( serverurl + file, fullPath);
                }
                catch {
                    return;
                }

                Assembly assembly = Assembly.GetExecutingAssembly();
                AssemblyName assemblyName = assembly.GetName();
                Version procVer = assemblyName.Version;

                if (fullPath != null) {
                    // The downloaded file is read and deleted before parsing, so nothing is left
                    // behind even when the version text has too few parts.
                    string serverVerString = File.ReadAllText( fullPath );
                    string[] serverVerParts = serverVerString.Split( '.' );
                    File.Delete( fullPath );

                    // Text with fewer than four dot-separated parts is ignored. A part that is not
                    // an integer makes Int32.Parse throw; the exception reaches EndInvoke in
                    // CheckForUpdateCallback and is swallowed there.
                    if (serverVerParts.Length >= 4) {
                        bool bUpgradeAvailable = procVer.Major < Int32.Parse( serverVerParts[0] );
                        if (!bUpgradeAvailable && (procVer.Major == Int32.Parse( serverVerParts[0] ))) {
                            bUpgradeAvailable = procVer.Minor < Int32.Parse( serverVerParts[1] );
                            if (!bUpgradeAvailable && (procVer.Minor == Int32.Parse( serverVerParts[1] ))) {
                                bUpgradeAvailable = procVer.Build < Int32.Parse( serverVerParts[2] );
                                if (!bUpgradeAvailable && (procVer.Build == Int32.Parse( serverVerParts[2] )))
                                    bUpgradeAvailable = procVer.Revision < Int32.Parse( serverVerParts[3] );
                            }
                        }

                        if (bUpgradeAvailable)
                            new UpdatePrompt();
                    }
                }
            }
        }

        /// <summary>
        /// Returns at once; the download and comparison finish on a thread-pool thread.
        /// </summary>
        public static void CheckForUpdate() {
            DelegateCheckForUpdate del = new DelegateCheckForUpdate( AsyncCheckForUpdate );
            del.BeginInvoke( new AsyncCallback( CheckForUpdateCallback ), del );
        }

        static void CheckForUpdateCallback( IAsyncResult result )
        {
            DelegateCheckForUpdate del = (DelegateCheckForUpdate)result.AsyncState;
            try
            {
                del.EndInvoke(result);
            }
            catch
            {
                // no exception propagation and checking
            }
        }

        /*-- called to initialize the library - needs to be in all products -- */
        public static void Init(_Application app, AddinModule addin)
        {
            // These two must be stored first, because ToggleSignInOut and the async check both use
            // them.
            outlook = app;
            myAddin = addin;

            APIItems.init();

            // The add-in first shows the signed-out state, and InitCallback corrects it once the
            // remembered-credential check finishes.
            signedIn = false;

            // now check to see if they have already signed in
            myAddin.ToggleSignInOut();

            DelegateInit del = new DelegateInit( AsyncInit );
            del.BeginInvoke( new AsyncCallback( InitCallback ), del );

            consoleOpen = false;
            sigOpen = false;

            // Writes 1 as a DWORD value named "heartbeat" under the add-in's registry key on every
            // start.
            SetRegValueDword( "heartbeat", 1);
        }

        /// <summary>
        /// Closes the console, prepare-email and prepare-envelope dialogs and clears their fields,
        /// so the "already open" guards elsewhere see them as gone. All three share one try, so an
        /// exception from one Close leaves the fields after it untouched.
        /// </summary>
        public static void CleanUpDialogs()
        {
            try
            {
                if (consoleDlg!=null)
                {
                    consoleDlg.Close();
                    consoleDlg = null;
                }
                if (prepareEmailDlg!=null)
                {
                    prepareEmailDlg.Close();
                    prepareEmailDlg = null;
                }
                if(prepareEnvelopeDlg!=null)
                {
                    prepareEnvelopeDlg.Close();
                    prepareEnvelopeDlg = null;
                }
            }
            catch
            { }
        }

        // Shows the link to the explanation of how the DocuSign for Outlook works.
        public static void ShowHowItWorks()
        {
            // Only one instance is kept; a second request brings the existing window forward.
            if(howItWorksDlg != null)
            {
                howItWorksDlg.Activate();
                return;
            }

            howItWorksDlg = new WebPageDlg("https://www.signservice.example/partner/outlook-windows", "How It Works");
            howItWorksDlg.Show();
        }

        // Returns the directory in which to store the attachments
        static string WorkingDirectory()
        {
            // Resolved once per process: the folder sits under the per-user roaming application
            // data folder and is created on first use.
            if (path.Length == 0)
            {
                path =
        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                path += @"\DocuSignIt";
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
            }

            return path;
        }


        // Returns the full path of a file directly inside the given folder
        private static string PathInFolder(string folder, string fileName)
        {
            // The trailing separator matters: with base "C:\A\Work\", a sibling such as
            // "C:\A\WorkX\f.pdf" fails the prefix test. Example: fileName "..\x.pdf" resolves to
            // "C:\A\x.pdf", which is outside the base and throws ArgumentException; "doc.pdf"
            // yields "C:\A\Work\doc.pdf".
            string basePath = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(basePath, fileName));
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("File name resolves outside the working folder: " + fileName);
            return fullPath;
        }

        /// <summary>
        /// Makes a fresh token request on each call, so callers pay a round trip every time they
        /// check.
        /// </summary>
        public static bool IsAccountPending(string name, string email, string password, string userId)
        {
            string err;
            string token;

            err = APIManager.GetAuthToken(name, email, password, userId, out token);
            // Sets the shared accountPending flag as a side effect: an error from the token
            // request means pending.
            accountPending = err.Length > 0;

            return accountPending;

        }

        /// <summary>
        /// Entry point for the sign-attachments command. It refuses to start a second job while one
        /// is in progress, finds the mail item, keeps the signable attachments, makes sure there
        /// are usable credentials, lets the user pick documents, then stores everything in
        /// currentSigningData and opens PrepareEnvelopeDlg, which continues the flow.
        /// </summary>
        public static void SignAttachments()
        {
            // if they are already preparing the envelope, then ignore this call
            if (prepareEnvelopeDlg != null)
            {
                prepareEnvelopeDlg.Activate();
                return;
            }

            // The console dialog only blocks a new job while it reports that it is signing;
            // otherwise a new job can start while it stays open.
            if (consoleDlg != null && consoleDlg.IsSigning())
            {
                consoleDlg.Activate();
                return;
            }

            if (prepareEmailDlg != null)
            {
                prepareEmailDlg.Activate();
                return;
            }


            // This routine is called when the user clicks on our toolbar item
            // to sign the attachments in an email.
            // The user can select 1 or many attachments to sign.

            _Explorer explorer = outlook.ActiveExplorer();

            // An open message window takes precedence; when the active window is not an inspector,
            // the first selected explorer item is used instead (Outlook collections start at 1). A
            // selected item that is not a mail item becomes null and ends at the warning below.
            _Inspector inspector = outlook.ActiveWindow() as _Inspector;

            MailItem item = null;
            string errMsg = "There are no attachments to sign.";
            try
            {
                if (inspector != null)
                    item = inspector.CurrentItem as MailItem;
                else if (explorer.Selection.Count > 0)
                    item = explorer.Selection[1] as MailItem;
                else
                {
                    MsgBox(errMsg, "Warning");
                    return;
                }
            }
            catch
            {
                MsgBox(errMsg, "Warning");
                return;
            }

            currentMailItem = item;
            if (item != null && item.Attachments.Count > 0)
            {
                List<Attachment> DocAttachments = new List<Attachment>();
                string folder = WorkingDirectory();

                // First filter out the inline attachments and the attachments that don't conform to our extension types

                foreach (Attachment att in item.Attachments)
                {
                    // PR_ATTACH_CONTENT_ID; a non-empty value marks the attachment as embedded in
                    // the body. Outlook raises an error for an attachment that has none.
                    string contentId = null;
                    try
                    {
                        contentId = (string)att.PropertyAccessor.GetProperty("http://schemas.microsoft.com/mapi/proptag/0x3712001F");
                    }
                    catch (System.Runtime.InteropServices.COMException)
                    { }

                    bool isInline = ((contentId != null) && (contentId.Length > 0)); // Remove inline attachments
                    string filename = att.FileName.ToLower();
                    bool isAllowed = (filename.EndsWith(".jpg") || filename.EndsWith(".png") || filename.EndsWith(".gif"));

                    // Only inline images are dropped. An inline .pdf, or a .png attached normally
                    // with no content id, stays in the list. Example: a mail with a signature logo
                    // (inline .png) and a contract.docx keeps only the .docx.
                    if (isInline && isAllowed) 
                        continue; // remove inline images

                    DocAttachments.Add(att);
                }

                if(DocAttachments.Count == 0) // If after removing the inline attachments, there are no attachments left ...
                {
                    MsgBox(errMsg, "Warning");
                    return;
                }


                string Email     = "";
                string Name      = "";
                string UserId    = "";
                string Password  = "";
                string AccountId = "";
                string Subject   = item.Subject;

                // Inverted: true means GetUserInfo found no stored credentials, so the welcome
                // dialog must collect them. The pending re-check below runs only when credentials
                // exist and accountPending is already set.
                bool bGetUserInfo = !UserManager.GetUserInfo(out Email, out Name, out UserId, out Password, out AccountId);

                // if they have entered their credentials successfully and their account is approved, then we can continue with the signing
                if (!bGetUserInfo &&
                    accountPending &&
                    IsAccountPending(Name, Email, Password, UserId))
                {
                    // Choosing sign-in from the pending prompt sets the flag, which sends the user
                    // through the welcome dialog; any other answer cancels the job.
                    bGetUserInfo = AccountPendingPromptAllowSignIn(Name, Email, Password);
                    if (!bGetUserInfo)
                        return;
                }

                if (bGetUserInfo)
                {
                    if (Email == "")
                        Email = GetEmailAddress();

                    if (Name == "")
                        Name = outlook.Session.CurrentUser.Name;

                    WelcomeDlg welcome = new WelcomeDlg(Email, Name, false);
                    DialogResult r = welcome.ShowDialog();

                    if (r == DialogResult.OK)
                    {
                        // The welcome dialog may leave the account pending; the job then stops
                        // after the buttons are enabled, without preparing an envelope.
                        signedIn = !accountPending;
                        myAddin.EnableConsole();
                        myAddin.EnableMySignatures();
                    }

                    if (r != DialogResult.OK || accountPending)
                        return;

                    // Credentials entered in the dialog replace the stored ones for this job.
                    UserId    = welcome.userId;
                    Name      = welcome.name;
                    Email     = welcome.email;
                    Password  = welcome.password;
                    AccountId = welcome.accountId;
                }
                else
                    signedIn = true;

                // With a single attachment there is nothing to choose, so the selection dialog
                // only appears for two or more.
                if (DocAttachments.Count > 1)
                {
                    List<string> files = new List<string>();
                    foreach (Attachment att in DocAttachments) 
                        files.Add(att.FileName);

                    SelectDocs docDlg = new SelectDocs(files);
                    if (docDlg.ShowDialog() != DialogResult.OK)
                        return;

                    List<Attachment> tempAttachments = new List<Attachment>();
                    // Matches by file name in the order the dialog returns, so attachments sharing
                    // one name are all added for each selected name.
                    foreach (string f in docDlg.selectedFiles)
                        foreach (Attachment att in DocAttachments)
                            if (att.FileName == f)
                                tempAttachments.Add(att);

                    DocAttachments = tempAttachments;
                }

                SignDocData arg = new SignDocData();

                arg.attachments = DocAttachments.ToArray();
                arg.folder     = folder;
                arg.userId     = UserId;
                arg.name       = Name;
                arg.email      = Email;
                arg.password   = Password;
                arg.accountId  = AccountId;
                arg.subject    = Subject;

                // Stored before the dialog opens, because PrepareEnvelope and the later steps read
                // only this shared field.
                currentSigningData = arg;

                prepareEnvelopeDlg = new PrepareEnvelopeDlg();
                prepareEnvelopeDlg.Show();

            }
            else
                MsgBox(errMsg, "Warning");
        }

        public static SignDocData currentSigningData;
        /// <summary>
        /// Writes each selected attachment into the working folder, creates and sends the envelope
        /// from those files, deletes the files whatever the result, then asks for the recipient
        /// signing URL. Requires currentSigningData from SignAttachments; on any failure, err holds
        /// the message and envelopeId or signurl stay empty.
        /// </summary>
        public static void PrepareEnvelope()
        {
            // Cleared first, so a failed run never leaves the previous job's id or URL behind.
            currentSigningData.envelopeId = "";
            currentSigningData.signurl    = "";

            string signurl;
            string envelopeId;

            List<string> files = new List<string>();

            foreach (Attachment AttachItem in currentSigningData.attachments)
            {
                // PathInFolder throws for an attachment name that would land outside the working
                // folder, which stops the job before any envelope is created.
                AttachItem.SaveAsFile(PathInFolder(currentSigningData.folder, AttachItem.FileName));
                files.Add(AttachItem.FileName);
            }

            currentSigningData.err = APIManager.DS_CreateAndSendEnvelope(files.ToArray(), currentSigningData.folder,
                                      currentSigningData.userId, currentSigningData.name, currentSigningData.email, currentSigningData.password,
                                      currentSigningData.accountId, currentSigningData.subject,
                                      out envelopeId);

            // remove all these attachments that we got from the email
            foreach (string fileName in files)
                File.Delete(PathInFolder(currentSigningData.folder, fileName));

            if (currentSigningData.err == "")
            {
                currentSigningData.envelopeId = envelopeId;

                // Asked only after the envelope was created, using the same credentials, so the
                // URL opens signing for the sender as recipient.
                currentSigningData.err = APIManager.DS_RequestRecipientToken(envelopeId,
                                                  currentSigningData.name, currentSigningData.email, currentSigningData.userId, currentSigningData.password,
                                                  out signurl);

                if (currentSigningData.err == "")
                {
                    currentSigningData.signurl = signurl;
                }
            }
        }


        // Retracts the signing request.
        // Returns: "" -- success
        //          error message -- failure
        public static String VoidEnvelope(String reason)
        {
            String retVal = "";
            // Nothing is voided without a stored envelope id, and that case still returns "" as
            // success.
            if (currentSigningData != null && currentSigningData.envelopeId != "")
            {
                retVal = APIManager.DS_VoidEnvelope(currentSigningData.envelopeId, reason, currentSigningData.userId, currentSigningData.password );
            }
            return retVal;
        }

        // The user has already created an account. Its now pending verification. Prompt for resend email
        public static void AccountPendingPrompt(string email,
                                                string name,
                                                string password)
        {
            string msg = String.Format("A verification request has been sent to \"{0}\". Please check your email to verify your identity.\n\n" +
                                       "Click 'Resend Email' if you need the verification email resent to your Inbox.",
                                       email);
            AccountPending prompt = new AccountPending(msg, "Account Pending Verification", email, name, password);
            prompt.ShowDialog();
        }

        public static bool AccountPendingPromptAllowSignIn(string name, string email, string password)
        {
            string msg = String.Format("You already have a pending activation email sent to \"{0}\". " +
                           "Click \"Resend Email\" to send a new activation email. Click \"Sign In\" to create an account or use existing credentials to sign in.",
                           email);
            // The extra "signin" argument gives the prompt a sign-in choice; an OK result is taken
            // to mean the user wants to sign in.
            AccountPending prompt = new AccountPending(msg, "Account Pending Verification", email, name, password, "signin");
            return prompt.ShowDialog() == DialogResult.OK;
        }

        /* functions to wrap building a DocuSign standard dialog box */
        public static void MsgBox(string msg, string caption)
        {
            DSMessageBox msgBox = new DSMessageBox(msg, caption);
            msgBox.ShowDialog();
        }

        /// <summary>
        /// All three wrappers show the box modally; the two that return a bool report true only for
        /// DialogResult.OK, so the yes-no variant depends on the dialog mapping its yes button to
        /// OK.
        /// </summary>
        public static bool MsgBoxOkCancel(string msg, string caption)
        {
            DSMessageBox msgBox = new DSMessageBox(msg, caption, "okcancel");
            return msgBox.ShowDialog() == DialogResult.OK;
        }

        public static bool MsgBoxYesNo(string msg, string caption)
        {
            DSMessageBox msgBox = new DSMessageBox(msg, caption, "yesno");
            return msgBox.ShowDialog() == DialogResult.OK;
        }

        public static void MsgBoxDontAskAgain(string msg, string caption, string regKey)
        {
            // Shown only while the registry value is 1, which is the default when it is absent;
            // the dialog receives the key name.
            if (GetRegValueDword(regKey, 1) == 1)
            {
                DSMsgBoxDontShowAgain msgBox = new DSMsgBoxDontShowAgain(msg, caption, regKey);
                msgBox.ShowDialog();
            }
        }

        /// <summary>
        /// Like GetLastError and GetEnvelopeStatus, this reads the shared currentSigningData, which
        /// must already be set.
        /// </summary>
        public static string GetSignUrl() { return currentSigningData.signurl; }

        public static void GetCompleteDoc()
        {
            GetCompleteDoc(null, null, null);
        }

        public static LanleNix.DSApi.EnvelopeStatus GetEnvelopeStatus()
        {
            // The status is stored as well as returned, because ShowResponse builds the reply
            // subject from it.
            return currentSigningData.envelopeStatus = APIManager.CheckEnvelopeStatus( 
                                                       currentSigningData.envelopeId, currentSigningData.userId, currentSigningData.password);
        }

        /// <summary>
        /// Downloads the envelope's signed documents into the working folder and records their file
        /// names in completePDF. With a null envelopeId it uses the current job; otherwise it
        /// replaces currentSigningData with a new object holding only the given id and credentials,
        /// so data from the earlier job is lost.
        /// </summary>
        public static void GetCompleteDoc(string envelopeId, string userId, string password)
        {
            if (envelopeId == null)
            {
                envelopeId = currentSigningData.envelopeId;
                userId = currentSigningData.userId;
                password = currentSigningData.password;
            }
            else
            {
                currentSigningData = new SignDocData();
                currentSigningData.envelopeId = envelopeId;
                currentSigningData.userId = userId;
                currentSigningData.password = password;
            }

            // Fetched before the documents, so envelopeStatus is set even when no PDFs come back.
            GetEnvelopeStatus(); // retrieve the envelope status

            LanleNix.DSApi.DocumentPDFs pdfs = APIManager.DS_RequestDocumentPDFs(envelopeId, userId, password);
            if (currentSigningData.folder == null)
                currentSigningData.folder = WorkingDirectory();
            List<string> files = new List<string>();

            if (pdfs == null) {
                currentSigningData.completePDF = null;
                return;
            }

            // Entries named "Summary" or the certificate file are skipped, in any letter case.
            // Other names get ".pdf" appended when missing, for example "Contract" becomes
            // "Contract.pdf" and "Deal.PDF" stays as it is; a repeated name overwrites the earlier
            // file.
            for (int i = 0; i < pdfs.DocumentPDF.Length; i++)
            {
                string name = pdfs.DocumentPDF[i].Name;
                if (!String.Equals(name, "Summary", StringComparison.InvariantCultureIgnoreCase) &&
                    !String.Equals(name, "LanleNix_Certificate.pdf", StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (!name.ToLower().EndsWith(".pdf"))
                            name = name + ".pdf";
                        File.WriteAllBytes(PathInFolder(currentSigningData.folder, name), pdfs.DocumentPDF[i].PDFBytes);

                        files.Add(name);
                    }
            }

            currentSigningData.completePDF = files.ToArray();
        }


        //-------------------------------------------------------------------------

        public static string GetLastError() { return currentSigningData.err; }

        /// <summary>
        /// Builds a reply mail addressed to the original sender, attaches the signed PDFs listed in
        /// completePDF, deletes each file once it is attached and shows the draft without blocking.
        /// It does nothing when no signing job exists, and any exception is reported in a plain
        /// message box.
        /// </summary>
        public static void ShowResponse(MailItem senderEmail)
        {
            try
            {
                if (currentSigningData == null)
                    return;

                _NameSpace session = outlook.GetNamespace("MAPI");
                MAPIFolder folder = session.GetDefaultFolder(OlDefaultFolders.olFolderInbox);
                _Outlook.MailItem newEmail = (_Outlook.MailItem)outlook.CreateItem(OlItemType.olMailItem);

                if (newEmail == null)
                    return;

                if (currentSigningData.envelopeStatus != null)
                    newEmail.Subject = "Re: " + currentSigningData.envelopeStatus.Subject;

                if (currentSigningData.completePDF != null)
                    for (int i = 0; i < currentSigningData.completePDF.Length; ++i)
                        if (currentSigningData.completePDF[i] != null && currentSigningData.folder != null)
                        {
                            string name     = currentSigningData.completePDF[i];
                            // Joined by hand with a backslash, so the name must match what
                            // GetCompleteDoc wrote into the same folder.
                            string fullpath = currentSigningData.folder + "\\" + name;
                            newEmail.Attachments.Add(fullpath,       _Outlook.OlAttachmentType.olByValue, 1, name);
                            File.Delete(fullpath);
                        }

                //Just to make sure we aren't losing the actual attendee email address due to exchange issues
                string senderEmailAddress = "";
                if (senderEmail != null && senderEmail.SenderEmailAddress != null)
                    senderEmailAddress = senderEmail.SenderEmailAddress;

                // For Exchange-type (EX) senders the stored address may not be SMTP. An address
                // beginning with "/" is swapped for the display name, which is then resolved to
                // the primary SMTP address; if resolving fails, the address found so far is kept.
                if (senderEmail != null && senderEmail.SenderEmailType == "EX")
                {
                    try {
                        if (senderEmailAddress.StartsWith("/")) {
                            senderEmailAddress = senderEmail.SenderName;
                        }

                        Recipient recip = session.CreateRecipient( senderEmailAddress );

                        senderEmailAddress = recip.AddressEntry.GetExchangeUser().PrimarySmtpAddress;
                    }
                    catch {
                        // just catch it
                    }
                }
                if (senderEmailAddress != null && senderEmailAddress != "")
                    newEmail.Recipients.Add(senderEmailAddress);

                // Sending through the same account as the original message keeps the reply on that
                // mailbox.
                if (senderEmail != null && senderEmail.SendUsingAccount != null)
                    newEmail.SendUsingAccount = senderEmail.SendUsingAccount;

                newEmail.BodyFormat = _Outlook.OlBodyFormat.olFormatHTML;
                newEmail.Body = "\n\n\n\nAttachment(s) securely signed using DocuSign.  Get all your documents signed online at http://www.signservice.example.";

                string footer = "<br/><br/><br/><br/>Attachment(s) securely signed using DocuSign.  <a href=\"http://www.signservice.example/campaigns/try?_dsc=70140000000QaEJ\">Get all your documents signed online</a>.";
                // The HTML body is assigned after the plain body, and it carries the linked footer
                // shown in the message.
                newEmail.HTMLBody = "<html><body><p style=\'font-family:\"Arial\",\"sans-serif\"'>" + footer + "</p></body></html>";

                newEmail.Display(false);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Unable to Create Reply Email: \r\n" + ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Exchange users get their primary SMTP address through the exchange user entry; other
        /// account types use the address as Outlook stores it.
        /// </summary>
        public static string GetEmailAddress()
        {
            if (outlook.Session.CurrentUser.AddressEntry.Type == "EX")
            {
                return outlook.Session.CurrentUser.AddressEntry.GetExchangeUser().PrimarySmtpAddress;
            }
            else
            {
                return outlook.Session.CurrentUser.Address;
            }
        }

        /*---------------------------------------------------------------------------*/
        public static void SignIn()
        {
            // Any open console or prepare dialogs are closed first, so a sign-in never runs
            // alongside a job started under other credentials.
            CleanUpDialogs();

            string email = GetEmailAddress();
            string name = outlook.Session.CurrentUser.Name;
            string pass;
            string userId;
            string accountId;

            // GetUserInfo overwrites email and name even when it fails, which is why they are
            // refilled from Outlook below when empty.
            if (UserManager.GetUserInfo(out email, out name, out userId, out pass, out accountId))
            {
                // Remembered credentials with a working token sign in at once. A pending account
                // either cancels or falls through to the welcome dialog.
                if (IsAccountPending(name, email, pass, userId))
                {
                    if (!AccountPendingPromptAllowSignIn(name, email, pass))
                    {
                        return;
                    }
                }
                else
                {
                    MsgBox("You have successfully signed in.  Start signing with DocuSign.", "Sign In");
                    signedIn = true;
                    myAddin.ToggleSignInOut();
                    return;
                }
            }


            if (email == "")
                email = GetEmailAddress();

            if (name == "")
                name = outlook.Session.CurrentUser.Name;

            WelcomeDlg welcome = new WelcomeDlg(email, name);
            if (welcome.ShowDialog() == DialogResult.OK)
            {
                signedIn = !accountPending;
                // The confirmation follows the "ConfirmSignIn" registry value, default 1;
                // MsgBoxDontAskAgain checks the same value again.
                if (signedIn && GetRegValueDword("ConfirmSignIn", 1) == 1)
                    MsgBoxDontAskAgain("You have successfully signed in. Select Sign Attachments to begin signing.", "DocuSign", "ConfirmSignIn");

            }

            // Runs whether or not the dialog succeeded, so the toolbar always shows the current
            // signedIn value.
            myAddin.ToggleSignInOut();
        }

        /*---------------------------------------------------------------------------*/
        public static void SignOut()
        {
            // Only a confirmed sign-out closes dialogs, removes the stored credentials and clears
            // signedIn.
            if (MsgBoxYesNo("Are you sure you want to sign out?",
                      "Sign Out") == true)
            {
                CleanUpDialogs();

                UserManager.RemoveUserInfo();

                signedIn = false;
            }
        }
        //-------------------------------------------------------------------------
        public static void ShowDocuSignDotCom()
        {
            // Starts the configured URL as a process, relying on the shell to open it.
            Process browserProcess = new Process();
            browserProcess.StartInfo.FileName = APIItems.urlDocuSign;
            browserProcess.Start();

        }

        //-------------------------------------------------------------------------
        public static void ShowConsole()
        {
            // A user who is not signed in gets the external site instead of the console.
            if (!signedIn)
            {
                ShowDocuSignDotCom();
                return;
            }

            // consoleDlg is shared with ShowMySignatures; an open one is pointed back at the
            // console page and brought forward.
            if (consoleDlg != null)
            {
                consoleDlg.ResetUrl("", "DocuSign");
                consoleDlg.Activate();
                return;
            }

            // If the user is already signed in, verify that they have an approved account
            // If they do not, do not show the console.

            string email, name, userId, password, accountId;

            // Only remembered credentials whose token request fails are checked. The console stays
            // closed if the user declines sign-in, closes the welcome dialog, or the account is
            // still pending afterwards.
            if (UserManager.GetUserInfo(out email, out name, out userId, out password, out accountId) &&
                IsAccountPending(name, email, password, userId))
            {
                if (AccountPendingPromptAllowSignIn(name, email, password))
                {
                    WelcomeDlg welcome = new WelcomeDlg(email, name);
                    if (welcome.ShowDialog() != DialogResult.OK)
                        return;
                }

                if (accountPending)
                    return;
            }

            signedIn = true;
            consoleOpen = true;

            myAddin.ToggleSignInOut();

            consoleDlg = new WebPageDlg("", "DocuSign");
            consoleDlg.Show();
        }

        // Show the my signature settings
        public static void ShowMySignatures()
        {
            // Unlike ShowConsole, this does not check signedIn first; the pending check alone
            // decides whether the dialog opens.
            string email = GetEmailAddress();
            string name = outlook.Session.CurrentUser.Name;

            if (consoleDlg == null)
            {
                string userId, password, accountId;

                if (UserManager.GetUserInfo(out email, out name, out userId, out password, out accountId) &&
                    IsAccountPending(name, email, password, userId))
                {
                    if (AccountPendingPromptAllowSignIn(name, email, password))
                    {
                        WelcomeDlg welcome = new WelcomeDlg(email, name);
                        if (welcome.ShowDialog() != DialogResult.OK)
                            return;
                    }

                    if (accountPending)
                        return;
                }

                signedIn = true;
                sigOpen = true;

                myAddin.EnableMySignatures();
                myAddin.ToggleSignInOut();

                consoleDlg = new WebPageDlg("", "Manage Identity");
                consoleDlg.Show();
            }
            else
            {
                // Reuses the shared console window and switches it to the identity page.
                consoleDlg.ResetUrl("", "Manage Identity");
                consoleDlg.Activate();
            }
        }

        // Show terms and conditions
        public static void ShowTermsAndConditions()
        {
            // Brings an existing terms window forward if one is set; otherwise the page opens
            // through the shell.
            if (termsAndConditionsDlg != null)
            {
                termsAndConditionsDlg.Activate();
                return;
            }

            System.Diagnostics.Process.Start("http://www.signservice.example/company/terms-and-conditions/web");
        }

        public static void ShowFeedbackEmail()
        {
            _Outlook.MailItem newEmail = (_Outlook.MailItem)outlook.CreateItem(OlItemType.olMailItem);

            // Reads the first AssemblyInformationalVersionAttribute, so the assembly must carry
            // one for the subject to be built.
            AssemblyInformationalVersionAttribute version = 
              (AssemblyInformationalVersionAttribute) Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyInformationalVersionAttribute), false).GetValue(0);
            newEmail.Subject = string.Format("DocuSign for Outlook Feedback (Version: {0})", version.InformationalVersion);

            newEmail.Recipients.Add("outlookfeedback@signservice.example");

            newEmail.Display(false);
        }

        /// <summary>
        /// Registry.GetValue returns null when the key itself is missing and the default when only
        /// the value is missing; both cases give defValue here.
        /// </summary>
        static Object GetRegValue(string regKey, Object defValue)
        {
            Object value = Registry.GetValue(regKeyDocuSign, regKey, defValue);
            if (value == null)
                return defValue;
            return value;
        }

        public static void SetRegValueDword(string regKey, int dw)
        {
            // Passing an int makes Registry.SetValue store a DWORD, which GetRegValueDword casts
            // back to int.
            Registry.SetValue(regKeyDocuSign, regKey, dw);
        }

        public static int GetRegValueDword(string regKey, int def)
        {
            // The cast throws if the stored value is not a DWORD.
            return (int)GetRegValue(regKey, def);
        }

        public static void SetRegValueString(string regKey, string value)
        {
            Registry.SetValue(regKeyDocuSign, regKey, value);
        }
        public static string GetRegValueString(string regKey, string def)
        {
            // The cast throws if the stored value is a DWORD and not a string.
            return (string)GetRegValue(regKey, def);
        }


        //-------------------------------------------------------------------------

        public static void About()
        {
            // Shown without blocking, so each call opens a new About window.
            AboutDlg dlg = new AboutDlg();
            dlg.Show();
        }
    }
}
