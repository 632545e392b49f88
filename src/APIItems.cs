/*
 * Holds the service endpoint URLs and per-environment settings as shared static state, and defines
 * three SOAP client wrappers that attach a credentials header to each request. init loads the
 * keyword-to-host table, reads the stored environment from the registry (defaulting to the
 * production keyword's URL) and hands it to SetDSEnv. SetDSEnv derives the API, account and
 * credential endpoint URLs, plus the download URL, from one base host. A client should get its Url
 * from these statics after init or SetDSEnv has run, and SetCredsHeader should be called before
 * its first request so each request carries the credentials.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security;
using LanleNix.DSApi;
using LanleNix.DSAccount;
using LanleNix.DSCredential;

namespace LanleNix
{
    public class Constants
    {
        /// <summary>
        /// Registry path that UserManager writes the saved sign-in values to.
        /// </summary>
        public static string regkey = "HKEY_CURRENT_USER\\Software\\DocuSign";
    }

    public class APIItems
    {
        public static string urlDocuSignDotCom = "https://www.docusign.com";
        public static string urlDocuSign = "https://www.docusign.net";
        /// <summary>
        /// Default endpoints; SetDSEnv overwrites all three from the chosen host, so these apply
        /// only before it runs.
        /// </summary>
        public static string APIUrl = "https://www.docusign.net/api/3.0/dsapi.asmx";
        public static string AccountAPIUrl = "https://www.docusign.net/api/3.0/accountmanagement.asmx";
        public static string CredentialUrl = "https://www.docusign.net/api/3.0/credential.asmx";
        public static string IntegratorKey = "YOUR_INTEGRATOR_KEY";
        /// <summary>
        /// Lower-cased copy of the active base host, set only by SetDSEnv and null until then.
        /// </summary>
        public static string dsEnv;
        /// <summary>
        /// distrib, distribpw and pgp are reset to these defaults on every SetDSEnv call, and then
        /// pgp is overridden for non-production hosts.
        /// </summary>
        public static string distrib = "DocuSignIt";
        public static string distribpw = "YOUR_DISTRIBUTOR_PASSWORD";
        public static string pgp = "YOUR_PGP_ID";

        // dictionary stores env keywords and corresponding urls
        public static Dictionary<string, string> sites = new Dictionary<string, string>();

        /// <summary>
        /// Must run before any client is built, since the endpoint statics only follow the chosen
        /// host after SetDSEnv; passing false keeps startup from rewriting the value it just read.
        /// </summary>
        public static void init()
        {
            // load the sites dictionary
            LoadSites();

            // load endpoint (env) setting from registry
            string urlStartup = DSToolbox.GetRegValueString("env", SiteUrl("prod"));
            // set the API endpoint urls
            SetDSEnv(urlStartup, false);
        }

        /// <summary>
        /// Rebuilds the table from scratch; the Clear first keeps a second call from throwing on
        /// duplicate keys from Dictionary.Add, and several keywords share one host.
        /// </summary>
        public static void LoadSites()
        {
            // sequentially load the keyword dictionary
            sites.Clear();
            sites.Add("prod", "https://www.docusign.net");
            sites.Add("na1", "https://www.docusign.net");
            sites.Add("na2", "https://na2.docusign.net");
            sites.Add("eu1", "https://eu1.docusign.net");
            sites.Add("test", "https://test.docusign.net");
            sites.Add("test1", "https://test1.docusign.net");
            sites.Add("test2", "https://test2.docusign.net");
            sites.Add("stage", "https://wwwstage.docusign.net");
            sites.Add("dev", "http://localhost");
            sites.Add("local", "http://localhost");
            sites.Add("demo", "https://demo.docusign.net");
        }

        /// <summary>
        /// Fills the table lazily if it is empty, so it works even before init; lookup is
        /// case-sensitive, and an unknown keyword such as "PROD" returns null rather than throwing.
        /// </summary>
        public static string SiteUrl(string site)
        {
            if (sites.Count == 0) LoadSites();
            if (sites.ContainsKey(site)) return sites[site];
            return null;
        }

        /// <summary>
        /// Accepts either a full URL or a site keyword and reduces it to a base host; saveEnv
        /// controls whether that host is written back to the registry as the env value.
        /// </summary>
        public static void SetDSEnv(string env, bool saveEnv)
        {
            // Reset to production defaults first so values from a previously selected environment
            // never carry over.
            urlDocuSign = SiteUrl("prod");
            distrib = "DocuSignIt";
            distribpw = "YOUR_DISTRIBUTOR_PASSWORD";
            pgp = "YOUR_PGP_ID";

            // set the proper urls based on either the value passed in or the registry
            if (env.StartsWith("https:") || env.StartsWith("http:"))
            {
                if (env.IndexOf("/", 8) != -1)
                    urlDocuSign = env.Substring(0, env.IndexOf("/", 8));
                else urlDocuSign = env;
            }
            else
            {
                urlDocuSign = SiteUrl(env);
                // An unrecognised keyword clears the stored user values, falls back to the
                // production host and forces saving, so the bad value is replaced in the registry.
                if (string.IsNullOrEmpty(urlDocuSign))
                {
                    UserManager.RemoveUserInfo();
                    urlDocuSign = "https://www.docusign.net";
                    saveEnv = true;
                }
            }

            dsEnv = urlDocuSign.ToLower();

            // Non-production hosts get their own pgp value; the branches are checked in order, so
            // a host containing both "test" and "demo" takes the test value.
            if (urlDocuSign.Contains("test") || urlDocuSign.Contains("wwwstage") || urlDocuSign.Contains("localhost") || urlDocuSign.Contains("demo"))
            {
                distrib = "DocuSignIt";
                if (urlDocuSign.Contains("test"))
                {
                    pgp = "YOUR_TEST_PGP_ID";
                }
                else if (urlDocuSign.Contains("wwwstage"))
                {
                    pgp = "YOUR_STAGE_PGP_ID";
                }
                else if (urlDocuSign.Contains("localhost"))
                {
                    pgp = "YOUR_LOCAL_PGP_ID";
                }
                else if (urlDocuSign.Contains("demo"))
                {
                    pgp = "YOUR_DEMO_PGP_ID";
                }
            }

            // All endpoints are derived from the one host, so they always point at the same
            // environment.
            APIUrl = urlDocuSign + "/api/3.0/dsapi.asmx";
            AccountAPIUrl = urlDocuSign + "/api/3.0/accountmanagement.asmx";
            CredentialUrl = urlDocuSign + "/api/3.0/credential.asmx";
            DSToolbox.serverurl = urlDocuSign + "/download/ink/";

            if (saveEnv)
            {
                // The resolved host URL is saved, not the keyword, so the next init takes the URL
                // branch above.
                DSToolbox.SetRegValueString("env", urlDocuSign);
            }
        }

        /// <summary>
        /// Builds the XML credentials header value; the password goes through
        /// SecurityElement.Escape so characters such as &lt; and &amp; stay text instead of
        /// breaking the XML.
        /// </summary>
        public static string APICreds(string userId, string password)
        {
            return string.Format("<DocuSignCredentials><Username>{0}</Username><Password>{1}</Password><IntegratorKey>{2}</IntegratorKey></DocuSignCredentials>",
                userId, SecurityElement.Escape(password), IntegratorKey);
        }
    }

    public class APIClient : APIService
    {
        private string _credsheader = "";
        /// <summary>
        /// Builds the header once; every later request from this instance reuses it until this is
        /// called again.
        /// </summary>
        public void SetCredsHeader(string userId, string password)
        {
            _credsheader = APIItems.APICreds(userId, password);
        }

        /// <summary>
        /// Every SOAP request is forced to POST through the system proxy with the user's default
        /// credentials. The auth header is added before the request stream is opened.
        /// </summary>
        protected override WebRequest GetWebRequest(Uri uri)
        {
            HttpWebRequest request = base.GetWebRequest(uri) as HttpWebRequest;
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.Proxy = WebRequest.GetSystemWebProxy();
            request.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
            if (_credsheader != null) request.Headers.Add("X-DocuSign-Authentication", _credsheader);
            // Headers must be set before this point, because HttpWebRequest rejects header changes
            // once the request stream has been obtained.
            request.GetRequestStream();
            return request;
        }
    }

    public class AccountAPIClient : AccountManagementService
    {
        private string _credsheader = "";
        /// <summary>
        /// Same header handling and request setup as APIClient, here for the account management
        /// endpoint.
        /// </summary>
        public void SetCredsHeader(string userId, string password)
        {
            _credsheader = APIItems.APICreds(userId, password);
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            HttpWebRequest request = base.GetWebRequest(uri) as HttpWebRequest;
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.Proxy = WebRequest.GetSystemWebProxy();
            request.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
            if (_credsheader != null) request.Headers.Add("X-DocuSign-Authentication", _credsheader);
            request.GetRequestStream();
            return request;
        }
    }

    public class CredentialClient : Credential
    {
        private string _credsheader = "";
        /// <summary>
        /// Same header handling and request setup as APIClient, here for the credential endpoint.
        /// </summary>
        public void SetCredsHeader(string userId, string password)
        {
            _credsheader = APIItems.APICreds(userId, password);
        }
        protected override WebRequest GetWebRequest(Uri uri)
        {
            HttpWebRequest request = base.GetWebRequest(uri) as HttpWebRequest;
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.Proxy = WebRequest.GetSystemWebProxy();
            request.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
            if (_credsheader != null) request.Headers.Add("X-DocuSign-Authentication", _credsheader);
            request.GetRequestStream();
            return request;
        }
    }
}
