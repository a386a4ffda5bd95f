/*
 * Runs a page-by-page wizard that collects settings for a new virtual machine and asks the given
 * Datacenter to create it. The constructor fills the processor, core, datastore and network lists
 * from the Datacenter. After that, control runs through AfterSwitchPages, which skips pages the
 * current mode does not use and enables or disables Next. On the progress page it packs the
 * choices into a string dictionary and passes it to createNewVM. BeforeSwitchPages applies the
 * same skips in reverse when the user goes Back. The typical flag, set by the welcome page radio
 * buttons, decides which pages appear and which values are sent.
 */
namespace vSphereNodeManager
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class Form_CreateVM : Form
    {
        private Datacenter datacenter = null;
        /// <summary>
        /// Keys and values passed to createNewVM. Entries are added only once, on the progress
        /// page, and Dictionary.Add throws if a key is already present.
        /// </summary>
        private Dictionary<string, string> newVmConfig = new Dictionary<string, string>();
        /// <summary>
        /// True while the STANDARD option is selected, which is the designer default. It hides the
        /// processor and network pages and sends one CPU.
        /// </summary>
        private bool typical = true;

        public Form_CreateVM(Datacenter dc)
        {
            datacenter = dc;

            this.InitializeComponent();
            cmbCores.Items.Clear();
            // The processor list holds the strings "1" through datacenter.Cpu, and the core list
            // holds "1" through datacenter.Cores. calculateCores parses these strings back to
            // numbers.
            for (int i = 0; i < datacenter.Cpu; i++) cmbProcessors.Items.AddRange(new object[] { (i + 1).ToString() });
            cmbCores.Items.Clear();
            for (int i = 0; i < datacenter.Cores; i++) cmbCores.Items.AddRange(new object[] { (i + 1).ToString() });

            cmbDatastoreList.Items.Clear();
            for (int i = 0; i < datacenter.DatastoresList.Length; i++) cmbDatastoreList.Items.AddRange(new object[] { datacenter.DatastoresList[i] });

            cmbNetworkList.Items.Clear();
            for (int i = 0; i < datacenter.NetworksList.Length; i++) cmbNetworkList.Items.AddRange(new object[] { datacenter.NetworksList[i] });

            cmbCores.DropDownStyle = ComboBoxStyle.DropDownList;
            // Each list must hold at least one item here, or setting SelectedIndex to 0 throws.
            // Selecting a core count first raises calculateCores while no processor is chosen yet,
            // so calculateCores selects "1" in the processor list before it multiplies.
            cmbCores.SelectedIndex = 0;

            cmbProcessors.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbProcessors.SelectedIndex = 0;

            cmbDatastoreList.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDatastoreList.SelectedIndex = 0;

            cmbNetworkList.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbNetworkList.SelectedIndex = 0;

            cmbHDcapacity.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbHDcapacity.SelectedIndex = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void checkIAgree_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs when a page is entered. A page that does not apply to the current choices hides
        /// itself and calls Next, so the wizard passes straight on to the following page.
        /// </summary>
        private void createVMwizard_AfterSwitchPages(object sender, Wizard.Controls.Wizard.AfterSwitchPagesEventArgs e)
        {
            Wizard.Controls.WizardPage currentPage = this.createVMwizard.Pages[e.NewIndex];
           
            if (currentPage == pgName)
            {
                if (typical)
                {
                    chkAnnotations.Visible = false;
                    txtAnnotations.Visible = false;
                }
                else
                {
                    chkAnnotations.Visible = true;
                    txtAnnotations.Visible = chkAnnotations.Checked;
                }
                // Entering the name page with a blank name leaves Next disabled until
                // txtvmname_TextChanged enables it again.
                if (txtvmname.Text.Trim() == "") this.createVMwizard.NextEnabled = false;
            }

            if (currentPage == pgProcessor)
            {
                if (typical)
                {
                    pgProcessor.Hide();
                    this.createVMwizard.Next();
                }
                else
                {
                    // The total is processors times cores. For example, 2 processors with 4 cores
                    // each gives 8.
                    lblTotalProcessors.Text = (int.Parse(cmbProcessors.SelectedItem.ToString()) * int.Parse(cmbCores.SelectedItem.ToString())).ToString();
                }
            }

            if (currentPage == pgHardDiskProperties)
            {
                if (rbtnHDnone.Checked)
                {
                    pgHardDiskProperties.Hide();
                    this.createVMwizard.Next();
                }
                else
                {
                    grpDiskMode.Visible = !typical;
                    int x;
                    // Next stays enabled only if the capacity text parses as an int, so a value
                    // such as "20.5" or "abc" blocks the page. The disk size is later computed
                    // from this text.
                    createVMwizard.NextEnabled = int.TryParse(txtHDcapacity.Text.Trim(), out x);

                    // The available-space label always shows this fixed text.
                    lblHDsizeAvailable.Text = "350GB available";

                    if (txtHDcapacity.Text.Trim() == "") createVMwizard.NextEnabled = false;
                }
            }

            if (currentPage == pgNetworkAdapter)
            {
                if (typical)
                {
                    pgNetworkAdapter.Hide();
                    this.createVMwizard.Next();
                }
            }
            
            if (currentPage == pgNetworkAdapterProperties)
            {
                // Custom mode with "Don't add a NIC" skips the NIC properties page, and typical
                // mode always skips it.
                if (typical || rbtNAnone.Checked)
                {
                    pgNetworkAdapterProperties.Hide();
                    this.createVMwizard.Next();
                }
            }

            if (currentPage == pgReadyToComplete)
            {
                this.lblReportName.Text = txtvmname.Text.Trim();
                this.lblReportDatastore.Text = cmbDatastoreList.SelectedItem.ToString();

                // The note panel is shown only in custom mode when the note box is checked and the
                // note text is not blank.
                pnlAnnotations.Visible = !typical;
                if (!chkAnnotations.Checked) pnlAnnotations.Visible = false;
                else
                {
                    if (txtAnnotations.Text.Trim() != "")
                    {
                        lblReportAnnotations .Text= txtAnnotations.Text.Trim();
                    }
                    else
                    {
                        pnlAnnotations.Visible = false;
                    }
                }
                
                // The memory value is in MB, so the default of 1024 is shown as "1024 MB".
                this.lblReportMemory.Text = numMemory.Value.ToString() + " MB";
                this.lblReportProcessors.Text = lblTotalProcessors.Text;
                this.lblReportHardDisk.Text = txtHDcapacity.Text.Trim() + " " + cmbHDcapacity.SelectedItem.ToString();
                this.lblReportHardDiskIndependent.Visible = chkDiskIndependent .Checked;
                if (rbtNonPersistent.Checked) lblReportHardDiskIndependent.Text = "Non Persistent Mode";
                else lblReportHardDiskIndependent.Text = "Persistent Mode";
                pnlReportVN.Visible = !typical;
                lblReportVirtualNetwork.Text = cmbNetworkList.SelectedItem.ToString();
                // Renames the Next button on the summary page. BeforeSwitchPages sets the label
                // back when the user goes Back.
                this.createVMwizard.NextText = "Create";
            }

            if (currentPage == pgProgress)
            {
                this.createVMwizard.NextText = "Creating..";

                // All values are stored as strings. Typical mode sends an empty annotation and "1"
                // for cpus, whatever the processor page shows.
                newVmConfig.Add("name", txtvmname.Text.Trim());
                if (typical) newVmConfig.Add("annotation", "");
                else newVmConfig.Add("annotation", txtAnnotations.Text.Trim());
                if (typical) newVmConfig.Add("datastore", cmbDatastoreList.SelectedItem.ToString());
                else
                {
                    newVmConfig.Add("datastore", cmbDatastoreList.SelectedItem.ToString());
                }
                newVmConfig.Add("memory", numMemory.Value.ToString());
                if (typical) newVmConfig.Add("cpus", "1");
                else newVmConfig.Add("cpus", lblTotalProcessors.Text);
                if (!rbtnHDnone.Checked)
                {
                    // Converts the entered size to 1024 times its MB count. For example, 20 MB
                    // becomes 20480, and 20 GB becomes 20 × 1024 × 1024 = 20971520.
                    long dim = long.Parse(txtHDcapacity.Text.Trim()) * 1024;
                    if (cmbHDcapacity.SelectedItem.ToString() == "GB") dim *= 1024;
                    newVmConfig.Add("diskSize", dim.ToString());
                    // A diskMode entry is added only in custom mode with Independent checked.
                    // Otherwise the key is left out.
                    if (!typical)
                    {
                        if (chkDiskIndependent.Checked)
                        {
                            if (rbtPersistent.Checked)
                                newVmConfig.Add("diskMode", "independent_persistent");
                            else
                                newVmConfig.Add("diskMode", "independent_nonpersistent");
                        }
                    }
                }
                // In typical mode the "Add a new NIC" default stays checked, so a network entry is
                // still sent even though the NIC pages were skipped.
                if (!rbtNAnone.Checked)
                {
                    newVmConfig.Add("virtualNetwork", cmbNetworkList.SelectedItem.ToString());
                    newVmConfig.Add("virtualNetworkAuto", "true");
                }

                bool created = datacenter.createNewVM(newVmConfig);
                // On success, the timer animates the progress bar and then moves to the finish
                // page. On failure, the finish page gets an error description and the wizard moves
                // to it at once.
                timerTask.Enabled = false;
                if (created)
                {
                    timerTask.Enabled = true;
                }
                else
                {
                    this.pgFinish.Description = "There was an error during the creation of virtual machine. \nPlease retry.";
                    this.createVMwizard.Next();
                }
            
            }
            
            }

        /// <summary>
        /// Runs before a page change, while e.NewIndex can still be changed. When going Back it
        /// lowers the target index past pages that AfterSwitchPages would skip. The page order is 0
        /// welcome, 1 name, 2 memory, 3 processor, 4 disk, 5 disk properties, 6 NIC, 7 NIC
        /// properties, 8 summary, 9 progress, 10 finish.
        /// </summary>
        private void createVMwizard_BeforeSwitchPages(
            object sender,
            Wizard.Controls.Wizard.BeforeSwitchPagesEventArgs e)
        {
            Wizard.Controls.WizardPage currentPage = this.createVMwizard.Pages[e.OldIndex];

            if (currentPage == pgHardDisk && e.NewIndex < e.OldIndex)
            {
                if (typical)
                {
                    // In typical mode, going Back from the disk page (4) goes to memory (2)
                    // instead of the processor page (3).
                    e.NewIndex -= 1;
                }
            }
            if (currentPage == pgNetworkAdapter && e.NewIndex < e.OldIndex)
            {
                if (typical || rbtnHDnone .Checked)
                {
                    e.NewIndex -= 1;
                }
                else
                {
                    int x;
                    // Back to the disk properties page bypasses its AfterSwitchPages check, so
                    // Next is gated on the capacity text here instead.
                    createVMwizard.NextEnabled = int.TryParse(txtHDcapacity.Text.Trim(), out x);
                }
            }
            if (currentPage == pgReadyToComplete && e.NewIndex < e.OldIndex)
            {
                this.createVMwizard.NextText = "Next >";
                if (typical)
                {
                    if (rbtnHDnone.Checked)
                    {
                        // In typical mode with no disk, Back from the summary page goes to 7 - 4 =
                        // 3, the processor page. That page then passes itself on through Next.
                        // With a disk, it goes to 7 - 2 = 5, the disk properties page.
                        e.NewIndex = e.NewIndex - 4;
                    }
                    else
                    {
                        e.NewIndex = e.NewIndex - 2;
                    }
                }
                else
                {
                    if (rbtNAnone.Checked)
                    {
                        // In custom mode with no NIC, Back goes to the NIC choice page (6) instead
                        // of the NIC properties page (7).
                        e.NewIndex -= 1;
                    }
                }
            }
          }

        private void createVMwizard_Cancel(object sender, CancelEventArgs e)
        {
            // Pauses the progress timer while the confirmation is open and restores its earlier
            // state if the user chooses not to exit.
            bool flagCheckTask = timerTask.Enabled;
            timerTask.Enabled = false;

            if (MessageBox.Show("Are you sure you want to exit the \nCreate New VM Wizard?",
                    this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                e.Cancel = true;
                timerTask.Enabled = flagCheckTask;
            }
        }

        private void createVMwizard_Finish(object sender, EventArgs e)
        {
        }

        private void createVMwizard_Help(object sender, EventArgs e)
        {
            MessageBox.Show("This is a really cool wizard control!\n:-)", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// The designer leaves Interval and the progress bar settings at their defaults, which are
        /// 100 ms, a Maximum of 100 and a Step of 10. The bar therefore fills after 10 steps, and
        /// the eleventh tick, about 1.1 s after the start, moves on to the finish page.
        /// </summary>
        private void timerTask_Tick(object sender, EventArgs e)
        {
            if (prgCreating.Value == prgCreating.Maximum)
            {
                timerTask.Enabled = false;
                createVMwizard.Next();
            }
            else
            {
                prgCreating.PerformStep();
            }
        }

        private void rbtnTipical_CheckedChanged(object sender, System.EventArgs e)
        {
            // Both radio buttons raise CheckedChanged when the selection flips, so this handler
            // alone would keep typical correct. The Custom handler sets the same value.
            typical = rbtnTypical.Checked;
        }

        private void rbtnCustom_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbtnCustom.Checked)
            {
                typical = false;
            }
        }

        private void txtvmname_TextChanged(object sender, EventArgs e)
        {
            if (txtvmname.Text.Trim() == "")
            {
                this.createVMwizard.NextEnabled = false;
            }
            else
            {
                this.createVMwizard.NextEnabled = true;
            }
        }

        private void chkAnnotations_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAnnotations.Checked)
            {
                txtAnnotations.Visible = true;
            }
            else
            {
                txtAnnotations.Visible = false;
            }
        }

        private void trkMemory_Scroll(object sender, EventArgs e)
        {
            // Setting the TrackBar's Value from code does not raise Scroll, so the two memory
            // controls update each other without looping.
            numMemory.Value = trkMemory.Value;
        }

        private void numMemory_ValueChanged(object sender, EventArgs e)
        {
            trkMemory.Value = (int)numMemory.Value;
        }

        private void lbl1GB_Click(object sender, EventArgs e)
        {
            // Each preset sets the slider and then the numeric box, keeping both on the same MB
            // value. For example, 1 GB sets both to 1024.
            trkMemory.Value = 1024;
            numMemory.Value = trkMemory.Value;
        }

        private void lbl4GB_Click(object sender, EventArgs e)
        {
            trkMemory.Value = 4096;
            numMemory.Value = trkMemory.Value;
        }

        private void lbl8GB_Click(object sender, EventArgs e)
        {
            trkMemory.Value = 8192;
            numMemory.Value = trkMemory.Value;
        }

        private void lbl16GB_Click(object sender, EventArgs e)
        {
            trkMemory.Value = 16384;
            numMemory.Value = trkMemory.Value;
        }

        private void lbl32GB_Click(object sender, EventArgs e)
        {
            trkMemory.Value = 32768;
            numMemory.Value = trkMemory.Value;
        }

        private void cmbProcessors_SelectedIndexChanged(object sender, EventArgs e)
        {
            calculateCores();
        }

        private void cmbCores_SelectedIndexChanged(object sender, EventArgs e)
        {
            calculateCores();
        }

        private void calculateCores()
        {
            // Falls back to "1" when no item is selected, so the int.Parse calls below always get
            // a listed number.
            if (cmbProcessors.Text == "")
            {
                cmbProcessors.SelectedIndex = cmbProcessors.FindStringExact("1");
            }
            if (cmbCores.Text == "")
            {
                cmbCores.SelectedIndex = cmbCores.FindStringExact("1");
            }
            int numberProcessors = int.Parse(cmbProcessors.Text);
            int numberCores = int.Parse(cmbCores.Text);
            lblTotalProcessors.Text = (numberProcessors * numberCores).ToString();
        }

        private void chkDiskIndependent_CheckedChanged(object sender, EventArgs e)
        {
            // The persistent and nonpersistent choices can be changed only while the disk is
            // marked Independent.
            rbtPersistent.Enabled = chkDiskIndependent.Checked;
            rbtNonPersistent.Enabled = chkDiskIndependent.Checked;

        }

        private void txtHDcapacity_TextChanged(object sender, EventArgs e)
        {
            int x;
            createVMwizard.NextEnabled = int.TryParse(txtHDcapacity.Text.Trim(), out x);
        }

        private void chkNetworkConnect_CheckedChanged(object sender, EventArgs e)
        {
            // Updates the checkbox caption so it reads Yes or No to match its state.
            if (chkNetworkConnect.Checked) chkNetworkConnect.Text = "Yes";
            else chkNetworkConnect.Text = "No";
        }

    }
}
