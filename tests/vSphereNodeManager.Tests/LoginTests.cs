/*
 * Drives the login window end to end against the in-process ESX host. A good login opens the main
 * window with the VMs grouped by power state and stores the host in the "hosts" file. A wrong
 * password or an unreachable host is logged and leaves the fields usable. The certificate policy
 * lets a request with a certificate problem go ahead and logs the problem. A second login ends the
 * earlier session, and Exit closes the window.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace vSphereNodeManager.Tests
{
    public class LoginTests : IDisposable
    {
        public void Dispose()
        {
            TestUi.DisposeForms();
        }

        [Fact]
        public void LoginShowsTheHostsVmsByPowerStateAndRemembersTheHost()
        {
            File.Delete("hosts");
            Form_Login login;
            Form_Main main = TestUi.LogIn(out login);

            string log = TestUi.Find<TextBox>(login, "outputLogin").Text;
            Assert.Contains("Connected!", log);
            Assert.Contains("Loading Datacenter...", log);
            Assert.Equal("Powered On", TestUi.Group(main, "WebServer"));
            Assert.Equal("Powered Off", TestUi.Group(main, "Database"));
            Assert.Equal("Suspended", TestUi.Group(main, "TestDesktop"));
            Assert.Equal(new[] { "localhost" }, File.ReadAllLines("hosts"));
            // A new login window fills its host list from the file written by the login above.
            Assert.Contains("localhost", TestUi.Find<ComboBox>(new Form_Login(), "comboIP").Items.Cast<string>());
        }

        [Theory]
        [InlineData("localhost", "wrong", "Can't Connect: Cannot complete login due to an incorrect user name or password.")]
        [InlineData("esx.example.invalid", "password", "Can't Connect: Unable to connect to the remote server")]
        public void AFailedLoginIsLoggedAndTheFieldsCanBeUsedAgain(string host, string password, string message)
        {
            // The second case works because VimService only accepts local host names:
            // "esx.example.invalid" makes it throw a WebException with ConnectFailure, whose
            // message the window logs.
            Form_Login login = TestUi.TryLogin(host, password);

            Assert.Contains(message, TestUi.Find<TextBox>(login, "outputLogin").Text);
            Assert.True(TestUi.Find<Button>(login, "buttonLogin").Enabled);
            Assert.True(TestUi.Find<ComboBox>(login, "comboIP").Enabled);
            Assert.True(TestUi.Find<TextBox>(login, "textPswd").Enabled);
        }

        [Fact]
        public void ACertificateProblemIsLoggedAndTheRequestGoesOn()
        {
            TextBox log = new TextBox();
            Utility.SystemLog.setTarget(ref log);
            CertPolicy policy = new CertPolicy();
            WebRequest request = WebRequest.Create("https://localhost/sdk/vimService");

            // A nonzero problem code and zero both return true, so the request goes ahead either
            // way; only the problem code leaves a message in the log.
            Assert.True(policy.CheckValidationResult(null, null, request, unchecked((int)0x800B0101)));
            Assert.True(policy.CheckValidationResult(null, null, request, 0));
            Assert.Contains("A required certificate is not within its validity period.", log.Text);
        }

        [Fact]
        public void LoggingInAgainStartsANewSessionEvenWhenTheOldOneIsBroken()
        {
            Form_Login login;
            TestUi.LogIn();
            // The first login's session is still open, so this one must end it first and logs
            // that.
            TestUi.LogIn(out login);
            Assert.Contains("Forced disconnection executed.", TestUi.Find<TextBox>(login, "outputLogin").Text);

            ESX_Connection connection = new ESX_Connection();
            // Points the shared service at an unreachable host, so the next login cannot
            // disconnect it, logs that, and still connects; afterwards the service's Url names
            // localhost again.
            connection.getService().Url = "https://esx.example.invalid/sdk/vimService";
            TestUi.LogIn(out login);
            string log = TestUi.Find<TextBox>(login, "outputLogin").Text;
            Assert.Contains("Service is not null but You can't disconnect!", log);
            Assert.Contains("Connected!", log);
            Assert.Equal("https://localhost/sdk/vimService", connection.getService().Url);
        }

        [Fact]
        public void ExitClosesTheProgram()
        {
            Form_Login login = new Form_Login();
            login.Show();

            TestUi.Find<Button>(login, "buttonExit").PerformClick();
            // Exit closes the window without blocking, so the test pumps messages until the window
            // is hidden.
            TestUi.Pump(() => !login.Visible, "the login window to close");
        }
    }
}
