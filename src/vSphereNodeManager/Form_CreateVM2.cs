/*
 * Collects the settings for a new virtual machine on the Datacenter given to the constructor and
 * passes them to its createNewVM as a string-keyed dictionary. The constructor fills the
 * processor, core, datastore and network lists from that Datacenter and selects the first entry of
 * each. The memory radio buttons write a megabyte figure into a hidden text box, and the processor
 * list keeps a total-core label current. buttonOk_Click checks every field, builds newVmConfig
 * from the controls, and closes the form only when creation succeeds.
 */
using System;
using Vim25Api;
using System.Web;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Collections.Generic;

namespace vSphereNodeManager
{
    public partial class Form_CreateVM2 : System.Windows.Forms.Form
    {
        //the data center o be used.
        private Datacenter datacenter;
        //data structure for creating a new VM.
        private Dictionary<string, string> newVmConfig = new Dictionary<string, string>();

        // Constructor for creating the Form and initializing the data
        public Form_CreateVM2(Datacenter dc)
        {
            InitializeComponent();
            // Registered right after the controls exist and before any printLog call, so the
            // validation messages in buttonOk_Click have outputCreate as their target.
            Utility.SystemLog.setTarget(ref outputCreate);
            datacenter = dc;
            // spinning wheel disable
            loading.Enabled = false;
            // The spinner stays hidden until an OK click passes validation.
            loading.Hide();
            
            // fill form drop down
            cmbCores.Items.Clear();
            // Offers the counts 1 through datacenter.Cpu as strings; for example, a Cpu of 2 gives
            // the items "1" and "2".
            for (int i = 0; i < datacenter.Cpu; i++)
                cmbProcessors.Items.AddRange(new object[] { (i + 1).ToString() });
            
            cmbProcessors.SelectedItem = 1;

            cmbCores.Items.Clear();
            // Offers 1 through datacenter.Cores in the same way, so the core count can never
            // exceed what the datacenter reports.
            for (int i = 0; i < datacenter.Cores; i++)
                cmbCores.Items.AddRange(new object[] { (i + 1).ToString() });
            
            cmbCores.SelectedItem = 1;
            
            cmbDatastoreList.Items.Clear();
            for (int i = 0; i < datacenter.DatastoresList.Length; i++)
                cmbDatastoreList.Items.AddRange(new object[] { datacenter.DatastoresList[i] });
            
            cmbNetworkList.Items.Clear();
            for (int i = 0; i < datacenter.NetworksList.Length; i++)
                cmbNetworkList.Items.AddRange(new object[] { datacenter.NetworksList[i] });
            
            // DropDownList blocks free typing, so SelectedItem is always a listed entry. Setting
            // SelectedIndex to 0 needs each list to hold at least one item; an empty datacenter
            // list makes that assignment throw.
            cmbCores.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCores.SelectedIndex = 0;

            cmbProcessors.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbProcessors.SelectedIndex = 0;

            cmbDatastoreList.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDatastoreList.SelectedIndex = 0;

            cmbNetworkList.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbNetworkList.SelectedIndex = 0;
            
            cmbHDcapacity.DropDownStyle = ComboBoxStyle.DropDownList;
            // Index 0 is "MB" from the designer's item list, so sizes default to megabytes.
            cmbHDcapacity.SelectedIndex = 0;
            
            //initialize value controls
            lblTotalProcessors.Text = (int.Parse(cmbProcessors.SelectedItem.ToString()) * int.Parse(cmbCores.SelectedItem.ToString())).ToString();
        }
        
        // creation of a new vm.
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Every check runs even after one fails, so all missing fields are logged in one pass
            // before the single warning box appears.
            bool isValidConfig = true;
            //check input values

            if (txtvmname.Text.Trim().Equals(""))
            {
                isValidConfig = false;
                Utility.SystemLog.printLog("You must specify the name of the new Virtual Machine.");
            }

            if (cmbDatastoreList.SelectedItem.Equals(""))
            {
                isValidConfig = false;
                Utility.SystemLog.printLog("You must specify the Datastore of the new Virtual Machine.");
            }

            if (chkAnnotations.Checked && txtAnnotations.Text.Trim().Equals(""))
            {
                isValidConfig = false;
                Utility.SystemLog.printLog("You must specify the annotations of the new Virtual Machine.");
            }

            if (cmbProcessors.SelectedItem.Equals("") || cmbCores.SelectedItem.Equals(""))
            {
                isValidConfig = false;
                Utility.SystemLog.printLog("You must specify the number of processors and cores of the new Virtual Machine.");
            }

            // tbMemory is hidden and is filled only by the memory radio buttons, none of which
            // starts checked, so this check fails until the user picks a size.
            if (tbMemory.Text.Trim().Equals(""))
            {
                isValidConfig = false;
                Utility.SystemLog.printLog("You must specify the memory of the new Virtual Machine.");
            }

            // Capacity is required only when a new disk is requested; "Don't add a Virtual Disk"
            // skips it.
            if (txtHDcapacity.Text.Trim().Equals("") && rbtnHDcreate.Checked)
            {
                isValidConfig = false;
                Utility.SystemLog.printLog("You must specify the harddisk capacity of the new Virtual Machine.");
            }

            if (cmbNetworkList.SelectedItem.Equals("") && rbtNAadd.Checked )
            {
                isValidConfig = false;
                Utility.SystemLog.printLog("You must specify the network of the new Virtual Machine.");
            }

            if (isValidConfig)
            {
                //spinning wheel enable
                loading.Enabled = true;
                loading.Show();

                // Dictionary.Add throws on a duplicate key, and an earlier failed attempt leaves
                // its keys here, so the map is emptied before it is refilled.
                newVmConfig.Clear();
                //setting config
                newVmConfig.Add("name", txtvmname.Text);
                // The annotation is added whatever the checkbox state, so text typed before
                // unchecking is still sent.
                newVmConfig.Add("annotation", txtAnnotations.Text);
                newVmConfig.Add("datastore", cmbDatastoreList.SelectedItem.ToString());
                newVmConfig.Add("memory", tbMemory.Text);
                // The label holds processors times cores; for example, 2 processors with 4 cores
                // sends "8".
                newVmConfig.Add("cpus", lblTotalProcessors.Text);
                if (!rbtnHDnone.Checked)
                {
                    // The entered figure is multiplied by 1024, and by 1024 again for GB: 20 MB
                    // gives 20480 and 20 GB gives 20971520. The text must be a whole number,
                    // because long.Parse throws otherwise.
                    long diskSize = long.Parse(txtHDcapacity.Text.Trim()) * 1024;
                    if (cmbHDcapacity.SelectedItem.ToString() == "GB")
                        diskSize *= 1024;
                    newVmConfig.Add("diskSize", diskSize.ToString());
                    newVmConfig.Add("diskMode", "independent_persistent");
                }
                if (!rbtNAnone.Checked)
                {
                    newVmConfig.Add("virtualNetwork", cmbNetworkList.SelectedItem.ToString());
                    // Both the disk mode and the auto flag are fixed strings, not read from any
                    // control.
                    newVmConfig.Add("virtualNetworkAuto", "true");
                }

                // On success the form closes. On failure it stays open with its inputs intact so
                // the user can retry, and the spinner is hidden again.
                bool result = datacenter.createNewVM(newVmConfig);
                
                if (result)
                {
                    // closing window
                    Close();
                }
                else
                {
                    MessageBox.Show("Error creating Virtual Machine [" + txtvmname.Text.Trim() + "]",
                                    "Error Create VM",
                                   MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);

                    //spinning wheel disable
                    loading.Enabled = false;
                    loading.Hide();
                }
            }
            else
            {
                MessageBox.Show("Attention: field setting is not complete!",
                                "Error Create VM",
                               MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }

        private void cmbProcessors_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The total is recomputed from both combos; each already has a selection because the
            // constructor set index 0.
            lblTotalProcessors.Text = (int.Parse(cmbProcessors.SelectedItem.ToString()) * 
                                       int.Parse(cmbCores.SelectedItem.ToString())).ToString();
        }

        private void cmbCores_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblTotalProcessors.Text = (int.Parse(cmbProcessors.SelectedItem.ToString()) * 
                                       int.Parse(cmbCores.SelectedItem.ToString())).ToString();
        }

        private void txtHDcapacity_TextChanged(object sender, EventArgs e)
        {
            int val;
            // Blank text is accepted so the field can be cleared. Non-integer text shows an error
            // and is reset to "", which raises TextChanged again with empty text that passes.
            bool isNumeric = int.TryParse(txtHDcapacity.Text.Trim(), out val);
            if (!isNumeric && txtHDcapacity.Text.Trim() != "") {
                MessageBox.Show("The value of HD Capacity is incorret",
                                "Error HD Capacity",
                               MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                txtHDcapacity.Text = "";
            }
        }

        private void rb1GB_CheckedChanged(object sender, EventArgs e)
        {
            // Each memory button stores its size in megabytes as GB × 1024; for example, 4 GB
            // becomes "4096".
            tbMemory.Text = "1024";
        }

        private void rb2GB_CheckedChanged(object sender, EventArgs e)
        {
            tbMemory.Text = "2048";
        }

        private void rb4GB_CheckedChanged(object sender, EventArgs e)
        {
            tbMemory.Text = "4096";
        }

        private void rb8GB_CheckedChanged(object sender, EventArgs e)
        {
            tbMemory.Text = "8192";
        }

        private void rb16GB_CheckedChanged(object sender, EventArgs e)
        {
            tbMemory.Text = "16384";
        }

        private void rb32GB_CheckedChanged(object sender, EventArgs e)
        {
            tbMemory.Text = "32768";
        }

        // HandleExpandCollapseAnnotation
        private void chkAnnotations_CheckedChanged(object sender, EventArgs e)
        {
            // The note box is editable only while the checkbox is ticked; unchecking disables it
            // but does not clear its text.
            if( chkAnnotations.Checked)
            {
                txtAnnotations.Enabled = true;
            }
            else
            {
                txtAnnotations.Enabled = false;
            }
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Do you really want to Exit?",
                                                   "Confirm Exit",
	                                               MessageBoxButtons.YesNo,
		                                           MessageBoxIcon.Question);
            // With YesNo buttons, only Yes closes the form; No leaves it open.
            if (!(result == DialogResult.No))
                Close();
        }

        private void Form_CreateVM2_Load(object sender, EventArgs e)
        {
            // A new ToolTip is built on each load. Delays are in milliseconds: 1000 before
            // showing, 5000 visible, and 500 between controls.
            ToolTip toolTipNamePassword = new ToolTip();

            // Set up the delays for the ToolTip.
            toolTipNamePassword.AutoPopDelay = 5000;
            toolTipNamePassword.InitialDelay = 1000;
            toolTipNamePassword.ReshowDelay = 500;
            toolTipNamePassword.ShowAlways = true;
            
            // Set up the ToolTip text for the Button and Checkbox.
            toolTipNamePassword.SetToolTip(this.txtvmname," Enter name of new VM");
            toolTipNamePassword.SetToolTip(this.cmbDatastoreList, "Select storage");
            toolTipNamePassword.SetToolTip(this.chkAnnotations, " Select if you want insert note");
            toolTipNamePassword.SetToolTip(this.txtAnnotations, " If you want,insert note ");
            toolTipNamePassword.SetToolTip(this.txtHDcapacity, "Set HD dimension");
            toolTipNamePassword.SetToolTip(this.cmbProcessors, " Select number of processors ");
            toolTipNamePassword.SetToolTip(this.cmbCores, " Select number of cores ");
            toolTipNamePassword.SetToolTip(this.cmbNetworkList, " Select NIC ");
            toolTipNamePassword.SetToolTip(this.chkNetworkConnect, " Select if you want connect VM power on");
            toolTipNamePassword.SetToolTip(this.buttonOk, " Click OK to create a new VM ");
            toolTipNamePassword.SetToolTip(this.buttonExit, " Click to exit ");
        }
    }
}
