/*
 * Runs the create-VM wizard and the toolbar jobs (clone, rename, memory reservation) and checks
 * the results on the host. The wizard is driven by calling its Next method: pressing Next on the
 * ready page creates the VM and shows the finish page, and pressing Next there closes the wizard.
 * Values typed into hidden pages are found by name, as Find searches the whole form. Host-side
 * checks read the VM through ESX_Connection rather than through the window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Vim25Api;
using Xunit;

namespace vSphereNodeManager.Tests
{
    public class VmJobsTests : IDisposable
    {
        public void Dispose()
        {
            TestUi.DisposeForms();
        }

        private static Form_CreateVM OpenWizard(Form_Main main, out Wizard.Controls.Wizard wizard)
        {
            TestUi.Tool(main, "toolNewVM");
            // Takes the newest wizard form, in case an earlier one is still open.
            Form_CreateVM form = Application.OpenForms.OfType<Form_CreateVM>().Last();
            wizard = TestUi.Find<Wizard.Controls.Wizard>(form, "createVMwizard");
            return form;
        }

        private static void Create(Form_CreateVM form, Wizard.Controls.Wizard wizard)
        {
            // Pressed on the ready page, Next starts the creation; the finish page shows only once
            // it has ended.
            wizard.Next();
            TestUi.Pump(() => TestUi.Find<Wizard.Controls.WizardPage>(form, "pgFinish").Visible, "the finish page");
        }

        private static Form_CreateVM CreateWithNoDisk(Form_Main main, string name, out Wizard.Controls.Wizard wizard)
        {
            Form_CreateVM form = OpenWizard(main, out wizard);
            wizard.Next();
            TestUi.Find<TextBox>(form, "txtvmname").Text = name;
            // Set while the name page is showing; from there this path needs four presses of Next
            // to reach the finish page, where the typical test below needs five.
            TestUi.Find<RadioButton>(form, "rbtnHDnone").Checked = true;
            wizard.Next();
            wizard.Next();
            wizard.Next();
            Create(form, wizard);
            return form;
        }

        [Fact]
        public void TheTypicalWizardCreatesAPoweredOffVmWithItsMemoryAndDisk()
        {
            Form_Main main = TestUi.LogIn();
            Wizard.Controls.Wizard wizard;
            Form_CreateVM form = OpenWizard(main, out wizard);
            Assert.Equal(new[] { "datastore1", "datastore2" }, TestUi.Find<ComboBox>(form, "cmbDatastoreList").Items.Cast<string>());
            Assert.Equal(8, TestUi.Find<ComboBox>(form, "cmbCores").Items.Count);

            wizard.Next();
            // Next stays disabled until the name box holds text.
            Assert.False(wizard.NextEnabled);
            TestUi.Find<TextBox>(form, "txtvmname").Text = "TypicalVM";
            Assert.True(wizard.NextEnabled);
            wizard.Next();
            TestUi.Find<NumericUpDown>(form, "numMemory").Value = 768;
            wizard.Next();
            wizard.Next();
            TextBox capacity = TestUi.Find<TextBox>(form, "txtHDcapacity");
            capacity.Text = "20";
            capacity.Text = "2x";
            Assert.False(wizard.NextEnabled);
            capacity.Text = "2";
            TestUi.Find<ComboBox>(form, "cmbHDcapacity").SelectedItem = "GB";
            wizard.Next();
            Assert.True(TestUi.Find<Wizard.Controls.WizardPage>(form, "pgReadyToComplete").Visible);
            Create(form, wizard);
            // The finish page is the last one, so Next raises Finish and closes the form, which is
            // then disposed.
            wizard.Next();
            TestUi.Pump(() => form.IsDisposed, "the wizard to close");

            Assert.Equal("Powered Off", TestUi.Group(main, "TypicalVM"));
            TabControl tabs = TestUi.OpenTab(main, "TypicalVM");
            Assert.Equal("768 MB", TestUi.Find<Label>(tabs, "lblTypicalVMMemoryValue").Text);
            Assert.Equal("Hard disk 1", TestUi.Find<Label>(tabs, "lblTypicalVMHD0").Text);
            Assert.Equal("2,097,152 KB", TestUi.Find<Label>(tabs, "lblTypicalVMHDValue0").Text);
        }

        [Fact]
        public void TheCustomWizardGivesTheVmItsProcessorsAnnotationDiskModeAndNetwork()
        {
            Form_Main main = TestUi.LogIn();
            Wizard.Controls.Wizard wizard;
            Form_CreateVM form = OpenWizard(main, out wizard);

            TestUi.Find<RadioButton>(form, "rbtnCustom").Checked = true;
            wizard.Next();
            TestUi.Find<TextBox>(form, "txtvmname").Text = "CustomVM";
            TestUi.Find<ComboBox>(form, "cmbDatastoreList").SelectedItem = "datastore2";
            TestUi.Find<CheckBox>(form, "chkAnnotations").Checked = true;
            TestUi.Find<TextBox>(form, "txtAnnotations").Text = "build server";
            wizard.Next();
            wizard.Next();
            TestUi.Find<ComboBox>(form, "cmbProcessors").SelectedItem = "2";
            TestUi.Find<ComboBox>(form, "cmbCores").SelectedItem = "2";
            wizard.Next();
            wizard.Next();
            TestUi.Find<TextBox>(form, "txtHDcapacity").Text = "1";
            TestUi.Find<CheckBox>(form, "chkDiskIndependent").Checked = true;
            TestUi.Find<RadioButton>(form, "rbtNonPersistent").Checked = true;
            wizard.Next();
            wizard.Next();
            TestUi.Find<ComboBox>(form, "cmbNetworkList").SelectedItem = "Backup Network";
            wizard.Next();
            Create(form, wizard);
            wizard.Next();

            VM vm = TestUi.HostVm("CustomVM");
            Assert.Equal("4", vm.Processors);
            Assert.Equal("build server", vm.Annotation);
            Assert.StartsWith("[datastore2]", vm.Location);
            // Each network entry is an array of the adapter label and the network name.
            Assert.Equal(new[] { "Network adapter 1", "Backup Network" }, (string[])vm.VirtualNetwork.Single());
            // Reads the VM's device list by property path, as the host reports it.
            VirtualDevice[] devices = (VirtualDevice[])vm.Datacenter.getObjectProperty(vm.MOR, "config.hardware.device");
            Assert.Equal("independent_nonpersistent", ((VirtualDiskFlatVer2BackingInfo)devices.OfType<VirtualDisk>().Single().backing).diskMode);
        }

        [Fact]
        public void AVmWithNoDiskIsCreatedWithItsNetworkAdapterOnly()
        {
            Form_Main main = TestUi.LogIn();
            Wizard.Controls.Wizard wizard;
            Form_CreateVM form = CreateWithNoDisk(main, "DisklessVM", out wizard);
            // Next on the finish page closes the wizard.
            wizard.Next();

            VM vm = TestUi.HostVm("DisklessVM");
            Assert.Empty(vm.HD);
            Assert.Single(vm.VirtualNetwork);
        }

        [Fact]
        public void ANameAlreadyUsedEndsTheWizardWithAnErrorAndNoNewVm()
        {
            Form_Main main = TestUi.LogIn();
            Wizard.Controls.Wizard wizard;
            // "Database" already exists on the host, so creation fails and the finish page shows
            // the error instead.
            Form_CreateVM form = CreateWithNoDisk(main, "Database", out wizard);

            Assert.StartsWith("There was an error during the creation of virtual machine.",
                TestUi.Find<Wizard.Controls.WizardPage>(form, "pgFinish").Description);
            // The failed attempt must leave exactly one VM with that name.
            Assert.Single(new ESX_Connection().getVM(), vm => vm.Name == "Database");
            wizard.Next();
        }

        [Fact]
        public void CloneMakesAPoweredOffCopyWithTheSourcesMemoryAndDevices()
        {
            Form_Main main = TestUi.LogIn();
            TestUi.Select(main, "WebServer");
            // The clone takes its name from the toolbar text box.
            TestUi.Type(main, "toolTextName", "WebServerClone");

            TestUi.Tool(main, "toolClone");

            Assert.Equal("Powered Off", TestUi.Group(main, "WebServerClone"));
            VM clone = TestUi.HostVm("WebServerClone"), source = TestUi.HostVm("WebServer");
            Assert.Equal(source.Memory, clone.Memory);
            // Disk and adapter entries are compared value by value, so the clone has the source's
            // disk size and network.
            Assert.Equal((string[])source.HD.Single(), (string[])clone.HD.Single());
            Assert.Equal((string[])source.VirtualNetwork.Single(), (string[])clone.VirtualNetwork.Single());

            TestUi.Select(main, "WebServer");
            TestUi.Type(main, "toolTextName", "Database");
            // Cloning to a name already in use is refused, and the host's message is logged.
            TestUi.Tool(main, "toolClone");
            Assert.Contains("Can't clone WebServer: The name 'Database' already exists.", TestUi.Log(main));
        }

        [Fact]
        public void RenameShowsTheNewNameInTheTree()
        {
            Form_Main main = TestUi.LogIn();
            TestUi.CreateVm("RenameMe");
            TestUi.Tool(main, "toolRefresh");
            TestUi.Select(main, "RenameMe");
            TestUi.Type(main, "toolTextName", "Renamed");

            TestUi.Tool(main, "toolRename");

            Assert.Null(TestUi.Node(main, "RenameMe"));
            Assert.Equal("Powered Off", TestUi.Group(main, "Renamed"));

            TestUi.Select(main, "Renamed");
            TestUi.Type(main, "toolTextName", "Database");
            TestUi.Tool(main, "toolRename");
            Assert.Contains("Can't rename Renamed: The name 'Database' already exists.", TestUi.Log(main));
            VM vm = TestUi.HostVm("Renamed");
            // Renames the VM object in place and must leave the datacenter's own name unchanged.
            vm.Datacenter.changeNameVM(vm, "RenamedAgain");
            Assert.Equal("RenamedAgain", vm.Name);
            Assert.Equal("ha-datacenter", new ESX_Connection().getDatacenter.Name);
        }

        [Fact]
        public void TheReservationIsSetAndOneAboveTheVmsMemoryIsLogged()
        {
            Form_Main main = TestUi.LogIn();
            // The VM is made with 512 MB of memory, which sets the limit for the reservation.
            TestUi.CreateVm("ReserveTest");
            TestUi.Tool(main, "toolRefresh");
            TestUi.Select(main, "ReserveTest");

            TestUi.Type(main, "toolTextReservation", "256");
            TestUi.Tool(main, "toolReservation");
            TestUi.Type(main, "toolTextReservation", "1024");
            TestUi.Tool(main, "toolReservation");

            Assert.Contains("Memory reservation of ReserveTest: 256 MB", TestUi.Log(main));
            Assert.Contains("Can't change the memory reservation of ReserveTest: A specified parameter was not correct", TestUi.Log(main));
            Assert.Equal("256", TestUi.HostVm("ReserveTest").Reservation_usage);
        }
    }
}
