/*
 * Tests signing a selected mail's attachments. StartSigning resets the harness, signs a member in,
 * selects a message and runs SignAttachments until DSToolbox.consoleDlg is set. It then returns
 * the service's envelope for currentSigningData.envelopeId. The tests drive the signing window by
 * posting the signing page and calling OnNavigating with the envelope's client return urls. They
 * check the envelope status, the reply built from the signed PDFs, and that consoleDlg and
 * howItWorksDlg are cleared when their windows close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Xunit;
using Envelope = SigningService.Envelope;

namespace LanleNix.Tests
{
    // Sign a message's attachments, finish or end the signing, and the browser windows.
    public class SigningTests
    {
        /// <summary>
        /// A web page window holds a single TextBox showing its address; Single fails the test if
        /// there is not exactly one.
        /// </summary>
        private static string Address(WebPageDlg window)
        {
            return Harness.Controls<TextBox>(window).Single().Text;
        }

        // Alice signs the selected message's attachments, all picked; the signing window opens.
        private static Envelope StartSigning(string subject, params string[] attachments)
        {
            // Reset comes first so that envelopes and windows from earlier tests cannot leak into
            // this one.
            Harness.Reset();
            Harness.SignInAs("alice@example.com", "alice-pass", "1001");
            Harness.Select(subject, attachments);
            // The predicate lets Run stop once the signing window exists. The OK answers the
            // attachment picker with every file still checked.
            Harness.Run(DSToolbox.SignAttachments, () => DSToolbox.consoleDlg != null, Harness.Press("OK"));
            return Harness.Service.Envelopes[DSToolbox.currentSigningData.envelopeId];
        }

        [Fact]
        public void SignAttachmentsSendsThePickedSupportedFilesAndOpensTheSigningWindow()
        {
            Harness.Reset();
            string subject = "Sign " + Guid.NewGuid();
            // The bracketed logo is left out of the picker's list below, while the unsupported
            // b.zip is still listed.
            Harness.Select(subject, "a.pdf", "[logo.png]", "b.zip", "c.xlsm", "d.txt");

            // Signed out: the ribbon's button signs in through the welcome dialog and its account picker.
            List<string> dialogs = Harness.Run(Harness.Addin.Ribbon.Items[0].PerformClick, () => DSToolbox.consoleDlg != null,
                Harness.Password("alice-pass", "Sign In"),
                form =>
                {
                    ((SelectAccount)form).listBoxAccounts.SelectedIndex = 1;
                    Harness.Press("OK")(form);
                },
                form =>
                {
                    CheckedListBox files = Harness.Controls<CheckedListBox>(form).Single();
                    Assert.Equal(new[] { "a.pdf", "b.zip", "c.xlsm", "d.txt" }, files.Items.Cast<string>());
                    files.SetItemChecked(3, false);
                    Harness.Press("OK")(form);
                });
            // b.zip was picked but refused, so the warning lists it. d.txt is not named, because
            // it was unchecked rather than refused.
            Assert.StartsWith("Warning: The following file(s) could not be uploaded for signing. The file format(s) are not supported:\n    b.zip\n", dialogs[3]);
            Assert.Equal("Sign Out", Harness.SignInOutButton);

            Envelope envelope = Harness.Service.Envelopes.Values.Single(e => e.Subject == subject);
            // Documents are numbered from 1 in the order kept: with b.zip refused and d.txt
            // unchecked, c.xlsm becomes document 2.
            Assert.Equal(new[] { "1 a.pdf", "2 c.xlsm" }, envelope.Documents.Select(d => d.Id + " " + d.Name));
            // The harness writes each file's name as its content, so this shows the bytes sent are
            // that attachment's own.
            Assert.Equal("c.xlsm", Encoding.UTF8.GetString(envelope.Documents[1].Bytes));
            Assert.Equal(new[] { "Alice Smith", "alice@example.com" }, envelope.Recipients.Single());
            // 1002 is the account chosen at index 1 in the picker, not the member's first account
            // 1001.
            Assert.Equal("1002", envelope.AccountId);

            Assert.True(DSToolbox.consoleDlg.IsSigning());
            Assert.StartsWith(Harness.Service.Root + "/signing/", Address(DSToolbox.consoleDlg));
            // The window's address is the same url GetSignUrl answers.
            Assert.Equal(DSToolbox.GetSignUrl(), Address(DSToolbox.consoleDlg));
        }

        [Fact]
        public void FinishedSigningRepliesToTheSenderWithTheSignedPdfs()
        {
            string subject = "Sign " + Guid.NewGuid();
            Harness.Reset();
            Harness.SignInAs("alice@example.com", "alice-pass", "1001");
            // An Exchange sender: the reply goes to the SMTP address the address book gives.
            MailItem message = Harness.Select(subject, "a.pdf", "b.txt");
            // An Exchange-type sender address is not an SMTP address, so the reply must resolve it
            // through the address book entry set below.
            message.SenderEmailType = "EX";
            message.SenderEmailAddress = "/o=Host/cn=Bob Jones";
            Harness.App.Session.AddressBook["Bob Jones"] = "bob@example.com";
            Harness.Run(DSToolbox.SignAttachments, () => DSToolbox.consoleDlg != null, Harness.Press("OK"));
            WebPageDlg window = DSToolbox.consoleDlg;
            Envelope envelope = Harness.Service.Envelopes[DSToolbox.currentSigningData.envelopeId];

            // Posting Finish completes the envelope on the service. The OnSigningComplete return
            // url then makes the window build the reply, and Run waits until prepareEmailDlg is
            // gone.
            Harness.PostSigningPage(Address(window), "Finish");
            Harness.Run(() => Assert.True(window.OnNavigating(envelope.ClientUrls["OnSigningComplete"])), () => DSToolbox.prepareEmailDlg == null);

            MailItem reply = Harness.App.CreatedItems.Single();
            Assert.Equal("bob@example.com", reply.Recipients.Single().Address);
            Assert.Equal("Re: " + subject, reply.Subject);
            // Signed documents come back as PDFs: a.pdf keeps its name, while b.txt gets .pdf
            // appended.
            Assert.Equal(new[] { "a.pdf", "b.txt.pdf" }, reply.Attachments.Cast<Attachment>().Select(a => a.FileName));
            Assert.Equal("a.pdf", Encoding.UTF8.GetString(reply.Attachments.Cast<Attachment>().First().Data));
            Assert.Equal("Completed", envelope.Status);
            // After completion, the window is disposed and the toolbox no longer holds it.
            Assert.True(window.IsDisposed);
            Assert.Null(DSToolbox.consoleDlg);
        }

        [Fact]
        public void EndingTheSessionUnfinishedVoidsTheEnvelopeAndOtherEventsAreNamed()
        {
            // Cancel: voided, nothing to show.
            Envelope envelope = StartSigning("Cancel", "a.pdf", "b.txt");
            WebPageDlg window = DSToolbox.consoleDlg;
            // A cancelled session is voided without any dialog, so Run collects an empty list.
            Assert.Empty(Harness.Run(() => window.OnNavigating(envelope.ClientUrls["OnCancel"])));
            Assert.Equal("Voided", envelope.Status);
            Assert.Null(DSToolbox.consoleDlg);

            // Closed after the page was finished elsewhere: the service refuses the void, and says so.
            envelope = StartSigning("Close", "a.pdf", "b.txt");
            Harness.PostSigningPage(Address(DSToolbox.consoleDlg), "Finish");
            // Closing the window tries a void, which the service refuses because the envelope was
            // already finished. Only the first line of the void error is shown, and the status
            // stays Completed.
            Assert.Equal(new[] { "Sign Documents: Unable to cancel/void envelope." }, Harness.Run(DSToolbox.consoleDlg.Close));
            Assert.Equal("Completed", envelope.Status);

            // Declined: the session ended, with a message naming what happened.
            envelope = StartSigning("Decline", "a.pdf", "b.txt");
            window = DSToolbox.consoleDlg;
            Harness.PostSigningPage(Address(window), "Decline");
            // Return events other than complete and cancel end the session with a message naming
            // the event.
            Assert.Equal(new[] { "Sign Documents: The signing session ended: OnDecline." }, Harness.Run(() => window.OnNavigating(envelope.ClientUrls["OnDecline"])));
            Assert.Equal("Declined", envelope.Status);
            // A url that is not one of the envelope's return urls is not handled, so OnNavigating
            // answers false.
            Assert.False(window.OnNavigating(Harness.Service.Root + "/signing/other"));
        }

        [Fact]
        public void ConsoleAndMySignaturesOpenTheMembersPagesThroughAToken()
        {
            Harness.Reset();
            Harness.SignInAs("alice@example.com", "alice-pass", "1001");
            // The console page is reached through a token url, and fetching that address shows the
            // signed-in member's email.
            DSToolbox.ShowConsole();
            WebPageDlg console = DSToolbox.consoleDlg;
            Assert.Equal("DocuSign", console.Text);
            Assert.False(console.IsSigning());
            Assert.Contains("alice@example.com", Harness.Get(Address(console)));

            DSToolbox.ShowMySignatures();
            // ShowMySignatures reuses the open window, changing its title and address, instead of
            // opening a second one.
            Assert.Same(console, DSToolbox.consoleDlg);
            Assert.Equal("Manage Identity", console.Text);
            Assert.StartsWith(Harness.Service.Root + "/member/", Address(console));
            console.Close();
            // Closing the window clears consoleDlg, so the next call opens a fresh one.
            Assert.Null(DSToolbox.consoleDlg);
        }

        [Fact]
        public void HowItWorksOpensOneWindowOnThePage()
        {
            Harness.Reset();
            DSToolbox.ShowHowItWorks();
            WebPageDlg window = DSToolbox.howItWorksDlg;
            Assert.Equal("https://www.signservice.example/partner/outlook-windows", Address(window));
            // A second call keeps the window already open instead of creating another.
            DSToolbox.ShowHowItWorks();
            Assert.Same(window, DSToolbox.howItWorksDlg);
            window.Close();
            // Closing the window clears howItWorksDlg.
            Assert.Null(DSToolbox.howItWorksDlg);
        }
    }
}
