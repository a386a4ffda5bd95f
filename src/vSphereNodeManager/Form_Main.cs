/*
 * Main window that shows the host summary and a tree of virtual machines, and sends toolbar and
 * tab actions to them. Initialize must run before the form loads, because Form_Main_Load draws
 * from the datacenter and VM array it fills. Each action works on the VM selected in the tree.
 * Clone, rename, delete and the creation wizard reload the VM array from the connection, while the
 * power buttons only redraw the tree. Open VM tabs are keyed by VM Id.
 */
using System;
using System.Windows.Forms;

namespace vSphereNodeManager
{
    public partial class Form_Main : Form
    {
        private ESX_Connection esx_connection;
        private Datacenter datacenter;
        private VM[] vms;

        public Form_Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the datacenter and its virtual machines. The login calls it on a worker thread: it touches no control.
        /// </summary>
        public void Initialize()
        {
            esx_connection = new ESX_Connection();
            datacenter = esx_connection.getDatacenter;
            vms = esx_connection.getVM();
        }

        private void Form_Main_Load(object sender, EventArgs e)
        {
            // Makes textLog the destination of every SystemLog message.
            Utility.SystemLog.setTarget(ref textLog);
            drawHost();
            redrawTree(null);
        }

        private void drawHost()
        {
            // Memory is divided by 1024*1024 to show megabytes: 8589934592 becomes 8192. The usage
            // figures are shown as received.
            labelHost.Text = "Datacenter: " + datacenter.Name + "\nHost: " + datacenter.HostName
                + "\n" + datacenter.Vendor + " " + datacenter.Model + "\nCPU: " + datacenter.CpuModel
                + "\n" + datacenter.Cpu + " x " + datacenter.Cores + " cores, " + datacenter.TotalCpuMHz + " MHz"
                + "\nCPU usage: " + datacenter.CpuUsage + " MHz"
                + "\nMemory: " + datacenter.Memory / (1024 * 1024) + " MB\nMemory usage: " + datacenter.MemoryUsage + " MB"
                + "\nDatastores: " + String.Join(", ", datacenter.DatastoresList)
                + "\nNetworks: " + String.Join(", ", datacenter.NetworksList);
        }

        private void redrawTree(VM selected)
        {
            RedrawDel redraw = treeVM.Redraw;
            redraw(ref vms);
            // A redraw loses the selection, so the whole tree is searched for the node keyed by
            // the VM Id, and that node is reselected if it still exists.
            if (selected != null && treeVM.Nodes.Find(selected.Id, true).Length > 0)
                treeVM.SelectedNode = treeVM.Nodes.Find(selected.Id, true)[0];
        }

        private void loadVMs()
        {
            vms = esx_connection.getVM();
            redrawTree(null);
        }

        private void treeVM_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            VM vm = treeVM.getSelectedVirtualMachine(ref vms);
            if (vm == null)
                return;
            // There is one tab per VM, keyed by its Id, so a second double-click only switches to
            // the existing tab.
            if (!tabVMs.TabPages.ContainsKey(vm.Id))
            {
                tabDel addTab = tabVMs.TabPages.Add;
                addTab(new Design("tabPage").createTabPage(vm.Id, "tabVM", vm, this));
            }
            tabVMs.SelectedTab = tabVMs.TabPages[vm.Id];
        }

        private void toolPower_Click(object sender, EventArgs e)
        {
            VM vm = treeVM.getSelectedVirtualMachine(ref vms);
            if (vm == null)
                return;
            // One handler serves all three power buttons. Power on is the default, and the sender
            // chooses power off or suspend instead.
            powerFunctionsDelegate power = vm.powerOnVM;
            if (sender == toolPowerOff)
                power = vm.powerOffVM;
            else if (sender == toolSuspend)
                power = vm.suspendVM;
            power();
            redrawTree(vm);
        }

        private void toolDelete_Click(object sender, EventArgs e)
        {
            VM vm = treeVM.getSelectedVirtualMachine(ref vms);
            if (vm != null)
                deleteVM(vm);
        }

        public void buttonDeleteVM_TabClick(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            // Walks up from the clicked control to its enclosing tab page and reads that page's
            // Tag as the VM.
            while (!(control is TabPage))
                control = control.Parent;
            deleteVM((VM)control.Tag);
        }

        private void deleteVM(VM vm)
        {
            if (MessageBox.Show("Do you really want to delete " + vm.Name + "?", "Delete VM",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            vmManagementDel delete = datacenter.deleteVm;
            // The tab is closed and the list reloaded only when the datacenter reports success. A
            // declined confirmation or a failed delete changes nothing.
            if (delete(vm))
            {
                tabVMs.TabPages.RemoveByKey(vm.Id);
                loadVMs();
            }
        }

        private void toolRefresh_Click(object sender, EventArgs e)
        {
            // Rebuilds the connection, datacenter and VM array before redrawing both panels.
            Initialize();
            drawHost();
            redrawTree(null);
        }

        private void toolNewVM_Click(object sender, EventArgs e)
        {
            Form_CreateVM wizard = new Form_CreateVM(datacenter);
            // The wizard is modeless, so the VM list is reloaded only when it closes, whatever its
            // outcome.
            wizard.FormClosed += new FormClosedEventHandler(wizard_FormClosed);
            wizard.Show();
        }

        private void wizard_FormClosed(object sender, FormClosedEventArgs e)
        {
            loadVMs();
        }

        private void toolClone_Click(object sender, EventArgs e)
        {
            VM vm = treeVM.getSelectedVirtualMachine(ref vms);
            if (vm == null)
                return;
            // The clone's name comes from the trimmed toolbar text box, and the reload makes the
            // new VM appear.
            datacenter.CloneVM(vm, toolTextName.Text.Trim());
            loadVMs();
        }

        private void toolRename_Click(object sender, EventArgs e)
        {
            VM vm = treeVM.getSelectedVirtualMachine(ref vms);
            if (vm == null)
                return;
            // Uses the same text box, and the reload picks up the new name.
            vm.changeNameVM(toolTextName.Text.Trim());
            loadVMs();
        }

        private void toolReservation_Click(object sender, EventArgs e)
        {
            VM vm = treeVM.getSelectedVirtualMachine(ref vms);
            if (vm == null)
                return;
            try
            {
                // Int32.Parse throws on empty, non-numeric or out-of-range text. That error and
                // any failure of the change itself are caught and written to the log.
                vm.changeMemoryReservation(Int32.Parse(toolTextReservation.Text));
                Utility.SystemLog.printLog("Memory reservation of " + vm.Name + ": " + vm.Reservation_usage + " MB");
            }
            catch (Exception ex)
            {
                Utility.SystemLog.printLog("Can't change the memory reservation of " + vm.Name + ": " + ex.Message);
            }
        }

        private void Form_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disconnects from the server before ending the application.
            esx_connection.disconnect();
            Application.Exit();
        }
    }
}
