/*
 * Wraps the SOAP calls the program makes: building and sending an envelope from local files,
 * getting a recipient signing URL or an authentication token, querying status, fetching PDFs and
 * voiding an envelope. Each method creates a fresh APIClient, points it at APIItems.APIUrl and
 * sets the credentials header before calling, so the endpoint in effect is whatever the last
 * SetDSEnv chose. Most methods turn failures into a returned message string, where an empty string
 * means success. The PDF fetchers return null instead, and CheckEnvelopeStatus lets exceptions
 * reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using LanleNix.DSApi;

namespace LanleNix
{
    class APIManager
    {
        /// <summary>
        /// Lower-case extensions accepted for upload; the list is also echoed verbatim in the
        /// rejection message.
        /// </summary>
        private static string[] supportedExt =
        {
            "as", "asl", "asp", "doc", "docm", "docx", "dot", "dotm", "dotx", "htm", "html", "pdf", "pdx", "rtf", "txt", "wpd", "wps", "wpt",
            "csv", "et", "ett", "xls", "xlsm", "xlsx", "xlt",
            "bmp", "cdr", "dcx", "gif", "ico", "jpg", "jpeg", "pct", "pic", "png", "rgb", "sam", "tga", "tif", "tiff", "wpg", "html", "htm",
            "dps", "dpt", "pot", "potx", "pps", "ppt", "pptm", "pptx", "rtf",
            "dwg", "dxf", "emz", "svg", "svgz", "vdx", "vsd", "vss", "vst"
        };

        /// <summary>
        /// Exact, case-sensitive match, so callers must lower-case first; an empty extension never
        /// matches.
        /// </summary>
        private static bool SupportedFileFormat(string ext)
        {
            foreach (string e in supportedExt)
                if (ext == e) return true;
            return false;
        }

        private static string SupportedFormatsMessage()
        {
            return String.Format("Only {0} formats are supported.", string.Join(", ", supportedExt));
        }

        /// <summary>
        /// Returns an empty string on success with the new envelope's ID in envelopId, or a message
        /// saying why nothing was sent; envelopId stays empty on failure.
        /// </summary>
        public static string DS_CreateAndSendEnvelope(string[] files, string folder, string userId, string signerName,
            string signerEmail, string signerPassword, string accountId, string subject, out string envelopId)
        {
            envelopId = "";
            Envelope env = new Envelope();

            // add attachments (documents)
            List<Document> docsList = new List<Document>();
            List<string> unsupportedFiles = new List<string>(); // (file names)
            // IDs are numbered over accepted files only: for a.pdf, b.exe and c.docx the two
            // accepted documents get IDs 1 and 2.
            int docId = 1;
            foreach (string fileName in files)
            {
                string fileExt = "";
                // The extension is the text after the last dot, lower-cased: "Report.Final.PDF"
                // gives "pdf", and a name with no dot gives "" and is rejected.
                if (fileName.Contains("."))
                    fileExt = fileName.Substring(fileName.LastIndexOf(".") + 1).ToLower();
                if (!SupportedFileFormat(fileExt))
                {
                    unsupportedFiles.Add(fileName);
                }
                else
                {
                    Document doc = new Document();
                    doc.ID = docId.ToString();
                    ++docId;
                    doc.Name = fileName;
                    // The read happens outside the try below, so a missing or unreadable file
                    // raises to the caller rather than becoming a returned message.
                    doc.PDFBytes = System.IO.File.ReadAllBytes(folder + @"\" + fileName);
                    doc.TransformPdfFields = false;
                    doc.FileExtension = fileExt;
                    docsList.Add(doc);
                }
            }
            // If every file was rejected, return before any service call; partial rejection only
            // warns and continues with the accepted files.
            if (docsList.Count == 0)
                return "None of the attachment(s) could be uploaded for signing. The file format(s) are not supported. " + SupportedFormatsMessage();
            if (unsupportedFiles.Count > 0)
            {
                string msg = "The following file(s) could not be uploaded for signing. The file format(s) are not supported:\n";
                foreach (string f in unsupportedFiles)
                    msg += "    " + f + "\n";
                msg += SupportedFormatsMessage();
                DSToolbox.MsgBox(msg, "Warning");
            }
            env.Documents = docsList.ToArray();

            // add signer (recipient)
            List<Recipient> signers = new List<Recipient>();
            int recipientId = 1;
            Recipient signer = new Recipient();
            signer.ID = recipientId.ToString();
            ++recipientId;
            signer.Email = signerEmail;
            signer.UserName = signerName;
            signer.Type = RecipientTypeCode.Signer;
            signer.RoutingOrder = 1;
            // RoutingOrderSpecified must be true or the XML serializer omits RoutingOrder from the
            // request.
            signer.RoutingOrderSpecified = true;
            signers.Add(signer);
            env.Recipients = signers.ToArray();

            // add extra custom fields
            List<CustomField> customFields = new List<CustomField>();
            // Two hidden, optional text fields tag the envelope with fixed values naming the
            // sending application and platform.
            CustomField field = new CustomField();
            field.Name = "AppName";
            field.Show = "false";
            field.Required = "false";
            field.Value = "DocuSignIt";
            field.CustomFieldType = CustomFieldType.Text;
            customFields.Add(field);
            field = new CustomField();
            field.Name = "PlatformName";
            field.Show = "false";
            field.Required = "false";
            field.Value = "Outlook";
            field.CustomFieldType = CustomFieldType.Text;
            customFields.Add(field);
            env.CustomFields = customFields.ToArray();

            // A null or whitespace-only subject falls back to the first accepted document's name;
            // the early return above guarantees that list is not empty.
            env.Subject = (subject == null || subject.Trim().Length == 0) ? docsList[0].Name : subject;

            string result = "";
            try
            {
                // make the call
                APIClient api = new APIClient();
                api.Url = APIItems.APIUrl;
                // The credentials header is built from userId with signerPassword.
                api.SetCredsHeader(userId, signerPassword);
                env.AccountId = accountId;
                EnvelopeStatus creationStatus = api.CreateAndSendEnvelope(env);
                // if successful, save the envelope id
                envelopId = creationStatus.EnvelopeID;
            }
            catch (Exception e)
            {
                result = e.Message;
            }
            return result;
        }

        /// <summary>
        /// Returns "" and the signing URL in url on success; only SystemException-derived failures
        /// become a returned message, and anything else propagates.
        /// </summary>
        public static string DS_RequestRecipientToken(string envelopeId, string name, string email, string userId, string password, out string url)
        {
            string result = "";
            url = "";
            try
            {
                APIClient api = new APIClient();
                api.Url = APIItems.APIUrl;
                api.SetCredsHeader(userId, password);
                RequestRecipientTokenAuthenticationAssertion assertion = new RequestRecipientTokenAuthenticationAssertion();
                assertion.AssertionID = "1";
                assertion.AuthenticationInstant = System.DateTime.Now;
                assertion.AuthenticationMethod = RequestRecipientTokenAuthenticationAssertionAuthenticationMethod.Email;
                assertion.SecurityDomain = "Outlook";
                RequestRecipientTokenClientURLs clientUrls = new RequestRecipientTokenClientURLs();

                string base_url = "https://www.docusign.net";
                // Return pages use the production host unless the API endpoint is on localhost,
                // whichever other environment is active.
                if (api.Url.ToLower().Contains("localhost")) base_url = "http://localhost";
                // Every event maps to the same page, differing only by the query string that names
                // the event.
                clientUrls.OnSigningComplete = base_url + "/Member/PatrWindows/PleaseWait.html?OnSigningComplete";
                clientUrls.OnViewingComplete = base_url + "/Member/PatrWindows/PleaseWait.html?OnViewingComplete";
                clientUrls.OnAccessCodeFailed = base_url + "/Member/PatrWindows/PleaseWait.html?OnAccessCodeFailed";
                clientUrls.OnDecline = base_url + "/Member/PatrWindows/PleaseWait.html?OnDecline";
                clientUrls.OnException = base_url + "/Member/PatrWindows/PleaseWait.html?OnException";
                clientUrls.OnFaxPending = base_url + "/Member/PatrWindows/PleaseWait.html?OnFaxPending";
                clientUrls.OnIdCheckFailed = base_url + "/Member/PatrWindows/PleaseWait.html?OnIdCheckFailed";
                clientUrls.OnTTLExpired = base_url + "/Member/PatrWindows/PleaseWait.html?OnTTLExpired";
                clientUrls.OnSessionTimeout = base_url + "/Member/PatrWindows/PleaseWait.html?OnSessionTimeout";
                clientUrls.OnCancel = base_url + "/Member/PatrWindows/PleaseWait.html?OnCancel";
                url = api.RequestRecipientToken(envelopeId, "", name, email, assertion, clientUrls);
            }
            catch (System.SystemException E)
            {
                result = E.Message;
            }
            return result;
        }

        /// <summary>
        /// Returns "" with the token result in url on success, or the exception message on failure.
        /// </summary>
        public static string GetAuthToken(string name, string email, string password, string userId, out string url)
        {
            url = "";
            try
            {
                APIClient api = new APIClient();
                api.Url = APIItems.APIUrl;
                api.SetCredsHeader(userId, password);
                url = api.GetAuthenticationToken("");

                return "";
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        /// <summary>
        /// Unlike the other wrappers there is no try here, so service or network failures reach the
        /// caller as exceptions.
        /// </summary>
        public static EnvelopeStatus CheckEnvelopeStatus(string envelopeId, string userId, string password)
        {
            APIClient api = new APIClient();
            api.Url = APIItems.APIUrl;
            api.SetCredsHeader(userId, password);
            return api.RequestStatus(envelopeId);
        }

        /// <summary>
        /// Any failure yields null, and the exception is discarded.
        /// </summary>
        public static EnvelopePDF DS_RequestPDF(string envelopeId, string userId, string password)
        {
            try
            {
                APIClient api = new APIClient();
                api.Url = APIItems.APIUrl;
                api.SetCredsHeader(userId, password);
                return api.RequestPDF(envelopeId);
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Returns null when the call throws.
        /// </summary>
        public static DocumentPDFs DS_RequestDocumentPDFs(string envelopeId, string userId, string password)
        {
            try
            {
                APIClient api = new APIClient();
                api.Url = APIItems.APIUrl;
                api.SetCredsHeader(userId, password);
                return api.RequestDocumentPDFs(envelopeId);
            }
            catch (Exception ex)
            {
                envelopeId = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Returns "" when voided, the base message alone when the service reports VoidSuccess
        /// false, or the base message plus the exception text on a second line when the call
        /// throws.
        /// </summary>
        public static string DS_VoidEnvelope(string envelopeId, string reason, string userId, string password)
        {
            string result = "";
            string baseMessage = "Unable to cancel/void envelope.";
            try
            {
                APIClient api = new APIClient();
                api.Url = APIItems.APIUrl;
                api.SetCredsHeader(userId, password);
                VoidEnvelopeStatus status = api.VoidEnvelope(envelopeId, reason);
                if (status.VoidSuccess == false)
                {
                    result = baseMessage;
                }
            }
            catch (Exception ex)
            {
                result = String.Format("{0}\r\nError: {1}", baseMessage, ex.Message);
            }

            return result;
        }
    }
}
