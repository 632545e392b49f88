using Xunit;

namespace LanleNix.Tests
{
    // The registry value env picks the endpoints.
    public class EnvironmentTests
    {
        [Fact]
        public void SavedKeywordOrUrlPicksTheEndpoints()
        {
            Harness.Reset();
            DSToolbox.SetRegValueString("env", "eu1");
            APIItems.init();
            Assert.Equal("https://eu1.docusign.net/api/3.0/dsapi.asmx", APIItems.APIUrl);
            Assert.Equal("https://eu1.docusign.net/api/3.0/credential.asmx", APIItems.CredentialUrl);
            Assert.Equal("https://eu1.docusign.net/download/ink/", DSToolbox.serverurl);

            // A URL keeps only its site root.
            DSToolbox.SetRegValueString("env", "http://localhost:9000/api/3.0/dsapi.asmx");
            APIItems.init();
            Assert.Equal("http://localhost:9000/api/3.0/accountmanagement.asmx", APIItems.AccountAPIUrl);
            Assert.Equal("http://localhost:9000/download/ink/", DSToolbox.serverurl);
        }

        [Fact]
        public void UnknownKeywordDropsTheSavedSignInAndSavesProduction()
        {
            Harness.Reset();
            Harness.SignInAs("bob@example.com", "bob-pass", "2001");
            DSToolbox.SetRegValueString("env", "nowhere");
            APIItems.init();
            Assert.False(UserManager.RememberingUserInfo());
            Assert.Equal("https://www.docusign.net", DSToolbox.GetRegValueString("env", ""));
            Assert.Equal("https://www.docusign.net/api/3.0/dsapi.asmx", APIItems.APIUrl);
        }
    }
}
