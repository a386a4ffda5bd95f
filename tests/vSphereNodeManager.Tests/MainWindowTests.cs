/*
 * Checks the main window after a login: the host summary, the VM tab opened by a double click, the
 * power, delete and refresh commands, and logging out when the window closes. VMs made for a test
 * are created straight on the host and only appear in the tree after a refresh. Refused commands
 * are checked through the log and the unchanged tree group.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace vSphereNodeManager.Tests
{
    public class MainWindowTests : IDisposable
    {
        public void Dispose()
        {
            TestUi.DisposeForms();
        }

        [Fact]
        public void TheHostSummaryShowsTheHostAndItsResources()
        {
            Form_Main main = TestUi.LogIn();
            string summary = TestUi.Find<Label>(main, "labelHost").Text;

            Assert.Contains("Datacenter: ha-datacenter", summary);
            // The expected values are those of the host's hardware as EsxHost reports it.
            Assert.Contains("2 x 8 cores, 4800 MHz", summary);
            Assert.Contains("Memory: 16384 MB", summary);
            Assert.Contains("Datastores: datastore1, datastore2", summary);
            Assert.Contains("Networks: VM Network, Backup Network", summary);
        }

        [Fact]
        public void DoubleClickOpensTheVmTabOnceWithItsDevices()
        {
            Form_Main main = TestUi.LogIn();

            TabControl tabs = TestUi.OpenTab(main, "Database");
            TestUi.OpenTab(main, "Database");

            TabPage tab = tabs.TabPages.Cast<TabPage>().Single(t => t.Text == "Database");
            Assert.Same(tab, tabs.SelectedTab);
            Assert.Equal("poweredOff", TestUi.Find<Label>(tab, "lblDatabaseStateValue").Text);
            Assert.Equal("[datastore2] Database/Database.vmx", TestUi.Find<Label>(tab, "lblDatabaseLocationValue").Text);
            Assert.Equal("Hard disk 1", TestUi.Find<Label>(tab, "lblDatabaseHD0").Text);
            // 20,971,520 KB is 20 × 1024 × 1024 KB, that is 20 GB.
            Assert.Equal("20,971,520 KB", TestUi.Find<Label>(tab, "lblDatabaseHDValue0").Text);
            Assert.Equal("Network adapter 1", TestUi.Find<Label>(tab, "lblDatabaseVN0").Text);
            Assert.Equal("VM Network", TestUi.Find<Label>(tab, "lblDatabaseVNValue0").Text);

            TabControl webServer = TestUi.OpenTab(main, "WebServer");
            // 2.4f is turned into text the same way the program does, so the expected string uses
            // the current culture's decimal separator; the two labels differ only in the case of
            // the x.
            Assert.Equal("1 X " + 2.4f + "GHz", TestUi.Find<Label>(webServer, "lblWebServermaxProcessor").Text);
            Assert.Equal("1 x " + 2.4f + "GHz", TestUi.Find<Label>(webServer, "lblWebServerProcessorsValue").Text);
        }

        [Fact]
        public void PowerCommandsRedrawTheTreeAndARefusedOneKeepsTheState()
        {
            Form_Main main = TestUi.LogIn();
            TestUi.CreateVm("PowerTest");
            // The VM was made directly on the host, so the tree shows it only after this refresh.
            TestUi.Tool(main, "toolRefresh");
            TestUi.Select(main, "PowerTest");

            TestUi.Tool(main, "toolPowerOn");
            Assert.Equal("Powered On", TestUi.Group(main, "PowerTest"));
            // A VM that is already on cannot be powered on again: the host refuses, the log says
            // so and the tree group stays.
            TestUi.Tool(main, "toolPowerOn");
            Assert.Equal("Powered On", TestUi.Group(main, "PowerTest"));
            Assert.Contains("Can't power on PowerTest", TestUi.Log(main));

            TestUi.Tool(main, "toolSuspend");
            Assert.Equal("Suspended", TestUi.Group(main, "PowerTest"));
            // Powering off a suspended VM is refused as well, so it stays in the Suspended group
            // until it is powered on again below.
            TestUi.Tool(main, "toolPowerOff");
            Assert.Equal("Suspended", TestUi.Group(main, "PowerTest"));
            Assert.Contains("Can't power off PowerTest", TestUi.Log(main));

            TestUi.Tool(main, "toolPowerOn");
            TestUi.Tool(main, "toolPowerOff");
            Assert.Equal("Powered Off", TestUi.Group(main, "PowerTest"));
        }

        [Fact]
        public void DeleteInTheVmTabClosesItAndTheHostRefusesAVmThatIsOn()
        {
            Form_Main main = TestUi.LogIn();
            TestUi.CreateVm("DeleteTest");
            TestUi.Tool(main, "toolRefresh");
            TabControl tabs = TestUi.OpenTab(main, "DeleteTest");
            TestUi.Tool(main, "toolPowerOn");

            // Arms the answer before the click, because the confirmation box is modal and the
            // click does not return until the box is closed.
            TestUi.Answer("Yes");
            TestUi.Tool(main, "toolDelete");
            // The host refuses to delete a VM that is powered on, so its node stays in the tree.
            Assert.Contains("Can't Delete : DeleteTest", TestUi.Log(main));
            Assert.NotNull(TestUi.Node(main, "DeleteTest"));

            TestUi.Tool(main, "toolPowerOff");
            TestUi.Answer("Yes");
            // Calls the tab's public delete handler directly, with the tab's delete label as
            // sender, as a click on it would.
            main.buttonDeleteVM_TabClick(TestUi.Find<Label>(tabs, "lblDeleteTestDelete"), EventArgs.Empty);
            Assert.Null(TestUi.Node(main, "DeleteTest"));
            Assert.DoesNotContain(tabs.TabPages.Cast<TabPage>(), t => t.Text == "DeleteTest");
            Assert.Null(TestUi.HostVm("DeleteTest"));
        }

        [Fact]
        public void RefreshReadsTheHostAgain()
        {
            Form_Main main = TestUi.LogIn();
            Label summary = TestUi.Find<Label>(main, "labelHost");
            Datacenter old = new ESX_Connection().getDatacenter;
            int oldUsage = old.CpuUsage;
            TestUi.CreateVm("RefreshTest");
            // Powers the VM on at the host, behind the program's back, so only a refresh can show
            // the new state.
            TestUi.HostVm("RefreshTest").powerOnVM();
            string before = summary.Text;

            TestUi.Tool(main, "toolRefresh");

            Assert.Equal("Powered On", TestUi.Group(main, "RefreshTest"));
            Assert.NotEqual(before, summary.Text);
            Assert.Equal(oldUsage, old.CpuUsage);
            // EsxHost.Instance is one host for all the tests, so the VM is powered off again.
            TestUi.HostVm("RefreshTest").powerOffVM();
        }

        [Fact]
        public void ClosingTheMainWindowLogsOut()
        {
            Form_Main main = TestUi.LogIn();
            TextBox log = TestUi.Find<TextBox>(main, "textLog");

            main.Close();

            Assert.Contains("LOGGED OUT", log.Text);
            // After logging out, a new ESX_Connection sees no service and no connection.
            Assert.Null(new ESX_Connection().getService());
            Assert.False(new ESX_Connection().isConnected());
        }
    }
}
