/*
 * Exercises the service wrappers directly against the harness's signing service. Each test calls
 * Harness.Reset first, so members and envelopes start from a known state. Most calls report
 * success as the empty string and failure as a specific message, with their out values emptied on
 * failure. Two calls differ: the PDF request answers null for an unknown envelope, and the status
 * check throws instead of answering text.
 */
using System;
using System.IO;
using System.Net;
using LanleNix.DSApi;
using Xunit;

namespace LanleNix.Tests
{
    // The service calls that the jobs rest on, and their error contracts.
    public class ServiceTests
    {
        [Fact]
        public void EnvelopeIsSentAndReadBackAndOneWithNoSupportedFileIsNot()
        {
            Harness.Reset();
            SigningService.Member alice = Harness.FindMember("alice@example.com");
            File.WriteAllText(Path.Combine(Harness.Folder, "x.docx"), "x");
            string envelopeId;
            // The subject passed here is a single space, so whitespace counts as blank, not only
            // the empty string.
            string err = APIManager.DS_CreateAndSendEnvelope(new[] { "x.docx" }, Harness.Folder, alice.UserId, "Alice Smith",
                "alice@example.com", "alice-pass", "1001", " ", out envelopeId);
            Assert.Equal("", err);
            EnvelopeStatus status = APIManager.CheckEnvelopeStatus(envelopeId, alice.UserId, "alice-pass");
            Assert.Equal(envelopeId, status.EnvelopeID);
            // A blank subject falls back to the first document's name.
            Assert.Equal("x.docx", status.Subject);

            // Neither name is a file written above, and one has no extension at all. No document
            // is uploaded, so the call answers a message starting with a fixed sentence and sets
            // the envelope id to empty.
            err = APIManager.DS_CreateAndSendEnvelope(new[] { "x.zip", "noextension" }, Harness.Folder, alice.UserId, "Alice Smith",
                "alice@example.com", "alice-pass", "1001", "S", out envelopeId);
            Assert.StartsWith("None of the attachment(s) could be uploaded for signing.", err);
            Assert.Equal("", envelopeId);
        }

        [Fact]
        public void LoginAnswersTheAccountOrTheServicesMessage()
        {
            Harness.Reset();
            string name, userId, accountId;
            // DS_Login takes the password as a SecureString, built here from plain text through
            // NetworkCredential. On success it answers the empty string and fills the name, user
            // id and account id.
            Assert.Equal("", CredentialManager.DS_Login("bob@example.com", new NetworkCredential("", "bob-pass").SecurePassword, false, out name, out userId, out accountId));
            Assert.Equal(new[] { "Bob Jones", Harness.FindMember("bob@example.com").UserId, "2001" }, new[] { name, userId, accountId });

            // A wrong password answers the service's message and leaves the user id empty.
            Assert.Equal("The email or the password is not correct.",
                CredentialManager.DS_Login("bob@example.com", new NetworkCredential("", "wrong").SecurePassword, true, out name, out userId, out accountId));
            Assert.Equal("", userId);
            // A known member whose account is not yet activated gets its own message, distinct
            // from the wrong-password one.
            Assert.Equal("The account of carol@example.com has not been activated yet.",
                CredentialManager.DS_Login("carol@example.com", new NetworkCredential("", "carol-pass").SecurePassword, true, out name, out userId, out accountId));
        }

        [Fact]
        public void FailedCallsAnswerTheirErrorText()
        {
            Harness.Reset();
            string bob = Harness.FindMember("bob@example.com").UserId;
            // A failed void answers two lines joined by CRLF: a fixed first line, then the
            // service's error naming the envelope.
            Assert.Equal("Unable to cancel/void envelope.\r\nError: Envelope 'none' was not found.", APIManager.DS_VoidEnvelope("none", "r", bob, "bob-pass"));

            string url;
            // This message speaks of the user name rather than the email, and the url out value is
            // emptied on failure.
            Assert.Equal("The user name or the password is not correct.", APIManager.GetAuthToken("Bob Jones", "bob@example.com", "wrong", bob, out url));
            Assert.Equal("", url);
            // An unknown envelope makes the PDF request answer null, while the status check below
            // throws, so callers of the two need different handling.
            Assert.Null(APIManager.DS_RequestDocumentPDFs("none", bob, "bob-pass"));
            Assert.Throws<System.Web.Services.Protocols.SoapException>(() => APIManager.CheckEnvelopeStatus("none", bob, "bob-pass"));
        }
    }
}
