namespace vSphereNodeManager
{
    partial class Form_CreateVM2
    {
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.ComboBox cmbDatastoreList;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox chkAnnotations;
        private System.Windows.Forms.TextBox txtAnnotations;
        private System.Windows.Forms.TextBox txtvmname;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbCores;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBoxProcessors;
        private System.Windows.Forms.Label lblTotalProcessors;
        private System.Windows.Forms.ComboBox cmbProcessors;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBoxName;
        private System.Windows.Forms.GroupBox groupBoxMemory;
        private System.Windows.Forms.RadioButton rbtnHDcreate;
        private System.Windows.Forms.GroupBox groupBoxVD;
        private System.Windows.Forms.RadioButton rbtnHDnone;
        private System.Windows.Forms.ComboBox cmbHDcapacity;
        private System.Windows.Forms.TextBox txtHDcapacity;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblHDsizeAvailable;
        private System.Windows.Forms.RadioButton rbtNAnone;
        private System.Windows.Forms.RadioButton rbtNAadd;
        private System.Windows.Forms.GroupBox grpNetwork;
        private System.Windows.Forms.CheckBox chkNetworkConnect;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbNetworkList;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.RadioButton rb32GB;
        private System.Windows.Forms.RadioButton rb16GB;
        private System.Windows.Forms.RadioButton rb8GB;
        private System.Windows.Forms.RadioButton rb4GB;
        private System.Windows.Forms.RadioButton rb2GB;
        private System.Windows.Forms.RadioButton rb1GB;
        private System.Windows.Forms.TextBox tbMemory;
        private System.Windows.Forms.PictureBox CPU;
        private System.Windows.Forms.PictureBox VM;
        private System.Windows.Forms.PictureBox Mem;
        private System.Windows.Forms.PictureBox HD;
        private System.Windows.Forms.PictureBox NIC;
        private System.Windows.Forms.ToolStripStatusLabel StatusBarName;
        private System.Windows.Forms.StatusStrip statusStrip1;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox loading;
        private System.Windows.Forms.TextBox outputCreate;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_CreateVM2));
            this.labelTitle = new System.Windows.Forms.Label();
            this.cmbDatastoreList = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.chkAnnotations = new System.Windows.Forms.CheckBox();
            this.txtAnnotations = new System.Windows.Forms.TextBox();
            this.txtvmname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbCores = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBoxProcessors = new System.Windows.Forms.GroupBox();
            this.CPU = new System.Windows.Forms.PictureBox();
            this.lblTotalProcessors = new System.Windows.Forms.Label();
            this.cmbProcessors = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBoxName = new System.Windows.Forms.GroupBox();
            this.VM = new System.Windows.Forms.PictureBox();
            this.groupBoxMemory = new System.Windows.Forms.GroupBox();
            this.Mem = new System.Windows.Forms.PictureBox();
            this.tbMemory = new System.Windows.Forms.TextBox();
            this.rb32GB = new System.Windows.Forms.RadioButton();
            this.rb16GB = new System.Windows.Forms.RadioButton();
            this.rb8GB = new System.Windows.Forms.RadioButton();
            this.rb4GB = new System.Windows.Forms.RadioButton();
            this.rb2GB = new System.Windows.Forms.RadioButton();
            this.rb1GB = new System.Windows.Forms.RadioButton();
            this.rbtnHDcreate = new System.Windows.Forms.RadioButton();
            this.groupBoxVD = new System.Windows.Forms.GroupBox();
            this.HD = new System.Windows.Forms.PictureBox();
            this.lblHDsizeAvailable = new System.Windows.Forms.Label();
            this.cmbHDcapacity = new System.Windows.Forms.ComboBox();
            this.txtHDcapacity = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.rbtnHDnone = new System.Windows.Forms.RadioButton();
            this.rbtNAnone = new System.Windows.Forms.RadioButton();
            this.rbtNAadd = new System.Windows.Forms.RadioButton();
            this.grpNetwork = new System.Windows.Forms.GroupBox();
            this.NIC = new System.Windows.Forms.PictureBox();
            this.chkNetworkConnect = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbNetworkList = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.StatusBarName = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.loading = new System.Windows.Forms.PictureBox();
            this.outputCreate = new System.Windows.Forms.TextBox();
            this.groupBoxProcessors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CPU)).BeginInit();
            this.groupBoxName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VM)).BeginInit();
            this.groupBoxMemory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Mem)).BeginInit();
            this.groupBoxVD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HD)).BeginInit();
            this.grpNetwork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NIC)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loading)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(221, 16);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Create a New Virtual Machine";
            // 
            // cmbDatastoreList
            // 
            this.cmbDatastoreList.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDatastoreList.FormattingEnabled = true;
            this.cmbDatastoreList.Location = new System.Drawing.Point(209, 36);
            this.cmbDatastoreList.Name = "cmbDatastoreList";
            this.cmbDatastoreList.Size = new System.Drawing.Size(170, 23);
            this.cmbDatastoreList.Sorted = true;
            this.cmbDatastoreList.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(206, 14);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 13);
            this.label17.TabIndex = 8;
            this.label17.Text = "&Datastore:";
            // 
            // chkAnnotations
            // 
            this.chkAnnotations.AutoSize = true;
            this.chkAnnotations.Location = new System.Drawing.Point(16, 66);
            this.chkAnnotations.Name = "chkAnnotations";
            this.chkAnnotations.Size = new System.Drawing.Size(49, 17);
            this.chkAnnotations.TabIndex = 3;
            this.chkAnnotations.Text = "Note";
            this.chkAnnotations.UseVisualStyleBackColor = true;
            this.chkAnnotations.CheckedChanged += new System.EventHandler(this.chkAnnotations_CheckedChanged);
            // 
            // txtAnnotations
            // 
            this.txtAnnotations.Enabled = false;
            this.txtAnnotations.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnnotations.Location = new System.Drawing.Point(16, 89);
            this.txtAnnotations.MaxLength = 200;
            this.txtAnnotations.Multiline = true;
            this.txtAnnotations.Name = "txtAnnotations";
            this.txtAnnotations.Size = new System.Drawing.Size(363, 158);
            this.txtAnnotations.TabIndex = 4;
            // 
            // txtvmname
            // 
            this.txtvmname.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtvmname.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvmname.Location = new System.Drawing.Point(16, 36);
            this.txtvmname.MaxLength = 30;
            this.txtvmname.Name = "txtvmname";
            this.txtvmname.Size = new System.Drawing.Size(164, 23);
            this.txtvmname.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 14);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(3);
            this.label3.Size = new System.Drawing.Size(64, 19);
            this.label3.TabIndex = 7;
            this.label3.Text = "VM  name:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(126, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "Select memory dimension";
            // 
            // cmbCores
            // 
            this.cmbCores.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCores.FormattingEnabled = true;
            this.cmbCores.Location = new System.Drawing.Point(133, 64);
            this.cmbCores.Name = "cmbCores";
            this.cmbCores.Size = new System.Drawing.Size(121, 23);
            this.cmbCores.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "# Cores x Processors:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(127, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Total # Processor Cores: ";
            // 
            // groupBoxProcessors
            // 
            this.groupBoxProcessors.Controls.Add(this.CPU);
            this.groupBoxProcessors.Controls.Add(this.lblTotalProcessors);
            this.groupBoxProcessors.Controls.Add(this.label7);
            this.groupBoxProcessors.Controls.Add(this.cmbCores);
            this.groupBoxProcessors.Controls.Add(this.label6);
            this.groupBoxProcessors.Controls.Add(this.cmbProcessors);
            this.groupBoxProcessors.Controls.Add(this.label5);
            this.groupBoxProcessors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxProcessors.Location = new System.Drawing.Point(15, 315);
            this.groupBoxProcessors.Name = "groupBoxProcessors";
            this.groupBoxProcessors.Size = new System.Drawing.Size(396, 129);
            this.groupBoxProcessors.TabIndex = 20;
            this.groupBoxProcessors.TabStop = false;
            this.groupBoxProcessors.Text = "Set Processors";
            // 
            // CPU
            // 
            this.CPU.Image = global::vSphereNodeManager.Properties.Resources.CPU1;
            this.CPU.Location = new System.Drawing.Point(367, 10);
            this.CPU.Name = "CPU";
            this.CPU.Size = new System.Drawing.Size(24, 25);
            this.CPU.TabIndex = 10;
            this.CPU.TabStop = false;
            // 
            // lblTotalProcessors
            // 
            this.lblTotalProcessors.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalProcessors.Location = new System.Drawing.Point(138, 97);
            this.lblTotalProcessors.Name = "lblTotalProcessors";
            this.lblTotalProcessors.Size = new System.Drawing.Size(124, 25);
            this.lblTotalProcessors.TabIndex = 5;
            this.lblTotalProcessors.Text = "#";
            // 
            // cmbProcessors
            // 
            this.cmbProcessors.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbProcessors.FormattingEnabled = true;
            this.cmbProcessors.Location = new System.Drawing.Point(133, 29);
            this.cmbProcessors.Name = "cmbProcessors";
            this.cmbProcessors.Size = new System.Drawing.Size(121, 23);
            this.cmbProcessors.TabIndex = 5;
            this.cmbProcessors.SelectedIndexChanged += new System.EventHandler(this.cmbProcessors_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(55, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "# Processors:";
            // 
            // groupBoxName
            // 
            this.groupBoxName.Controls.Add(this.VM);
            this.groupBoxName.Controls.Add(this.txtvmname);
            this.groupBoxName.Controls.Add(this.label3);
            this.groupBoxName.Controls.Add(this.txtAnnotations);
            this.groupBoxName.Controls.Add(this.chkAnnotations);
            this.groupBoxName.Controls.Add(this.label17);
            this.groupBoxName.Controls.Add(this.cmbDatastoreList);
            this.groupBoxName.Location = new System.Drawing.Point(15, 43);
            this.groupBoxName.Name = "groupBoxName";
            this.groupBoxName.Size = new System.Drawing.Size(396, 261);
            this.groupBoxName.TabIndex = 21;
            this.groupBoxName.TabStop = false;
            this.groupBoxName.Text = "Set Name";
            // 
            // VM
            // 
            this.VM.Image = global::vSphereNodeManager.Properties.Resources.Monitor;
            this.VM.Location = new System.Drawing.Point(367, 9);
            this.VM.Name = "VM";
            this.VM.Size = new System.Drawing.Size(24, 25);
            this.VM.TabIndex = 9;
            this.VM.TabStop = false;
            // 
            // groupBoxMemory
            // 
            this.groupBoxMemory.Controls.Add(this.Mem);
            this.groupBoxMemory.Controls.Add(this.tbMemory);
            this.groupBoxMemory.Controls.Add(this.rb32GB);
            this.groupBoxMemory.Controls.Add(this.rb16GB);
            this.groupBoxMemory.Controls.Add(this.rb8GB);
            this.groupBoxMemory.Controls.Add(this.rb4GB);
            this.groupBoxMemory.Controls.Add(this.rb2GB);
            this.groupBoxMemory.Controls.Add(this.rb1GB);
            this.groupBoxMemory.Controls.Add(this.label9);
            this.groupBoxMemory.Location = new System.Drawing.Point(423, 43);
            this.groupBoxMemory.Name = "groupBoxMemory";
            this.groupBoxMemory.Size = new System.Drawing.Size(381, 117);
            this.groupBoxMemory.TabIndex = 22;
            this.groupBoxMemory.TabStop = false;
            this.groupBoxMemory.Text = "Set Memory";
            // 
            // Mem
            // 
            this.Mem.Image = global::vSphereNodeManager.Properties.Resources.Memory1;
            this.Mem.Location = new System.Drawing.Point(352, 9);
            this.Mem.Name = "Mem";
            this.Mem.Size = new System.Drawing.Size(24, 25);
            this.Mem.TabIndex = 20;
            this.Mem.TabStop = false;
            // 
            // tbMemory
            // 
            this.tbMemory.Enabled = false;
            this.tbMemory.Location = new System.Drawing.Point(272, 33);
            this.tbMemory.Name = "tbMemory";
            this.tbMemory.Size = new System.Drawing.Size(100, 20);
            this.tbMemory.TabIndex = 19;
            this.tbMemory.Visible = false;
            // 
            // rb32GB
            // 
            this.rb32GB.AutoSize = true;
            this.rb32GB.Location = new System.Drawing.Point(314, 72);
            this.rb32GB.Name = "rb32GB";
            this.rb32GB.Size = new System.Drawing.Size(55, 17);
            this.rb32GB.TabIndex = 18;
            this.rb32GB.TabStop = true;
            this.rb32GB.Text = "32 GB";
            this.rb32GB.UseVisualStyleBackColor = true;
            this.rb32GB.CheckedChanged += new System.EventHandler(this.rb32GB_CheckedChanged);
            // 
            // rb16GB
            // 
            this.rb16GB.AutoSize = true;
            this.rb16GB.Location = new System.Drawing.Point(254, 72);
            this.rb16GB.Name = "rb16GB";
            this.rb16GB.Size = new System.Drawing.Size(55, 17);
            this.rb16GB.TabIndex = 17;
            this.rb16GB.TabStop = true;
            this.rb16GB.Text = "16 GB";
            this.rb16GB.UseVisualStyleBackColor = true;
            this.rb16GB.CheckedChanged += new System.EventHandler(this.rb16GB_CheckedChanged);
            // 
            // rb8GB
            // 
            this.rb8GB.AutoSize = true;
            this.rb8GB.Location = new System.Drawing.Point(194, 72);
            this.rb8GB.Name = "rb8GB";
            this.rb8GB.Size = new System.Drawing.Size(49, 17);
            this.rb8GB.TabIndex = 16;
            this.rb8GB.TabStop = true;
            this.rb8GB.Text = "8 GB";
            this.rb8GB.UseVisualStyleBackColor = true;
            this.rb8GB.CheckedChanged += new System.EventHandler(this.rb8GB_CheckedChanged);
            // 
            // rb4GB
            // 
            this.rb4GB.AutoSize = true;
            this.rb4GB.Location = new System.Drawing.Point(134, 72);
            this.rb4GB.Name = "rb4GB";
            this.rb4GB.Size = new System.Drawing.Size(49, 17);
            this.rb4GB.TabIndex = 15;
            this.rb4GB.TabStop = true;
            this.rb4GB.Text = "4 GB";
            this.rb4GB.UseVisualStyleBackColor = true;
            this.rb4GB.CheckedChanged += new System.EventHandler(this.rb4GB_CheckedChanged);
            // 
            // rb2GB
            // 
            this.rb2GB.AutoSize = true;
            this.rb2GB.Location = new System.Drawing.Point(74, 72);
            this.rb2GB.Name = "rb2GB";
            this.rb2GB.Size = new System.Drawing.Size(49, 17);
            this.rb2GB.TabIndex = 14;
            this.rb2GB.TabStop = true;
            this.rb2GB.Text = "2 GB";
            this.rb2GB.UseVisualStyleBackColor = true;
            this.rb2GB.CheckedChanged += new System.EventHandler(this.rb2GB_CheckedChanged);
            // 
            // rb1GB
            // 
            this.rb1GB.AutoSize = true;
            this.rb1GB.Location = new System.Drawing.Point(14, 72);
            this.rb1GB.Name = "rb1GB";
            this.rb1GB.Size = new System.Drawing.Size(49, 17);
            this.rb1GB.TabIndex = 13;
            this.rb1GB.TabStop = true;
            this.rb1GB.Text = "1 GB";
            this.rb1GB.UseVisualStyleBackColor = true;
            this.rb1GB.CheckedChanged += new System.EventHandler(this.rb1GB_CheckedChanged);
            // 
            // rbtnHDcreate
            // 
            this.rbtnHDcreate.AutoSize = true;
            this.rbtnHDcreate.Checked = true;
            this.rbtnHDcreate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnHDcreate.Location = new System.Drawing.Point(18, 68);
            this.rbtnHDcreate.Name = "rbtnHDcreate";
            this.rbtnHDcreate.Size = new System.Drawing.Size(169, 17);
            this.rbtnHDcreate.TabIndex = 10;
            this.rbtnHDcreate.TabStop = true;
            this.rbtnHDcreate.Text = "&Create a new Virtual Disk";
            this.rbtnHDcreate.UseVisualStyleBackColor = true;
            // 
            // groupBoxVD
            // 
            this.groupBoxVD.Controls.Add(this.HD);
            this.groupBoxVD.Controls.Add(this.lblHDsizeAvailable);
            this.groupBoxVD.Controls.Add(this.cmbHDcapacity);
            this.groupBoxVD.Controls.Add(this.txtHDcapacity);
            this.groupBoxVD.Controls.Add(this.label12);
            this.groupBoxVD.Controls.Add(this.rbtnHDnone);
            this.groupBoxVD.Controls.Add(this.rbtnHDcreate);
            this.groupBoxVD.Location = new System.Drawing.Point(423, 175);
            this.groupBoxVD.Name = "groupBoxVD";
            this.groupBoxVD.Size = new System.Drawing.Size(381, 129);
            this.groupBoxVD.TabIndex = 23;
            this.groupBoxVD.TabStop = false;
            this.groupBoxVD.Text = "Set Disk";
            // 
            // HD
            // 
            this.HD.Image = global::vSphereNodeManager.Properties.Resources.Hard_Disk;
            this.HD.Location = new System.Drawing.Point(352, 10);
            this.HD.Name = "HD";
            this.HD.Size = new System.Drawing.Size(24, 25);
            this.HD.TabIndex = 12;
            this.HD.TabStop = false;
            // 
            // lblHDsizeAvailable
            // 
            this.lblHDsizeAvailable.Enabled = false;
            this.lblHDsizeAvailable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHDsizeAvailable.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblHDsizeAvailable.Location = new System.Drawing.Point(208, 49);
            this.lblHDsizeAvailable.Name = "lblHDsizeAvailable";
            this.lblHDsizeAvailable.Size = new System.Drawing.Size(133, 23);
            this.lblHDsizeAvailable.TabIndex = 6;
            this.lblHDsizeAvailable.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbHDcapacity
            // 
            this.cmbHDcapacity.BackColor = System.Drawing.SystemColors.Window;
            this.cmbHDcapacity.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbHDcapacity.FormattingEnabled = true;
            this.cmbHDcapacity.Items.AddRange(new object[] {
            "MB",
            "GB"});
            this.cmbHDcapacity.Location = new System.Drawing.Point(211, 23);
            this.cmbHDcapacity.Name = "cmbHDcapacity";
            this.cmbHDcapacity.Size = new System.Drawing.Size(55, 23);
            this.cmbHDcapacity.TabIndex = 9;
            // 
            // txtHDcapacity
            // 
            this.txtHDcapacity.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHDcapacity.Location = new System.Drawing.Point(75, 23);
            this.txtHDcapacity.Name = "txtHDcapacity";
            this.txtHDcapacity.Size = new System.Drawing.Size(130, 23);
            this.txtHDcapacity.TabIndex = 8;
            this.txtHDcapacity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(18, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "Capacity:";
            // 
            // rbtnHDnone
            // 
            this.rbtnHDnone.AutoSize = true;
            this.rbtnHDnone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnHDnone.Location = new System.Drawing.Point(18, 92);
            this.rbtnHDnone.Name = "rbtnHDnone";
            this.rbtnHDnone.Size = new System.Drawing.Size(160, 17);
            this.rbtnHDnone.TabIndex = 11;
            this.rbtnHDnone.Text = "Don\'t add a Virtual Disk";
            this.rbtnHDnone.UseVisualStyleBackColor = true;
            // 
            // rbtNAnone
            // 
            this.rbtNAnone.AutoSize = true;
            this.rbtNAnone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtNAnone.Location = new System.Drawing.Point(161, 31);
            this.rbtNAnone.Name = "rbtNAnone";
            this.rbtNAnone.Size = new System.Drawing.Size(116, 17);
            this.rbtNAnone.TabIndex = 13;
            this.rbtNAnone.Text = "Don\'t add a NIC";
            this.rbtNAnone.UseVisualStyleBackColor = true;
            // 
            // rbtNAadd
            // 
            this.rbtNAadd.AutoSize = true;
            this.rbtNAadd.Checked = true;
            this.rbtNAadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtNAadd.Location = new System.Drawing.Point(15, 31);
            this.rbtNAadd.Name = "rbtNAadd";
            this.rbtNAadd.Size = new System.Drawing.Size(110, 17);
            this.rbtNAadd.TabIndex = 12;
            this.rbtNAadd.TabStop = true;
            this.rbtNAadd.Text = "Add a new NIC";
            this.rbtNAadd.UseVisualStyleBackColor = true;
            // 
            // grpNetwork
            // 
            this.grpNetwork.Controls.Add(this.NIC);
            this.grpNetwork.Controls.Add(this.chkNetworkConnect);
            this.grpNetwork.Controls.Add(this.label16);
            this.grpNetwork.Controls.Add(this.cmbNetworkList);
            this.grpNetwork.Controls.Add(this.label10);
            this.grpNetwork.Controls.Add(this.rbtNAnone);
            this.grpNetwork.Controls.Add(this.rbtNAadd);
            this.grpNetwork.Location = new System.Drawing.Point(423, 315);
            this.grpNetwork.Name = "grpNetwork";
            this.grpNetwork.Size = new System.Drawing.Size(381, 129);
            this.grpNetwork.TabIndex = 24;
            this.grpNetwork.TabStop = false;
            this.grpNetwork.Text = "Set Network";
            // 
            // NIC
            // 
            this.NIC.Image = global::vSphereNodeManager.Properties.Resources.network;
            this.NIC.Location = new System.Drawing.Point(352, 10);
            this.NIC.Name = "NIC";
            this.NIC.Size = new System.Drawing.Size(24, 25);
            this.NIC.TabIndex = 13;
            this.NIC.TabStop = false;
            // 
            // chkNetworkConnect
            // 
            this.chkNetworkConnect.AutoSize = true;
            this.chkNetworkConnect.Checked = true;
            this.chkNetworkConnect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNetworkConnect.Location = new System.Drawing.Point(151, 98);
            this.chkNetworkConnect.Name = "chkNetworkConnect";
            this.chkNetworkConnect.Size = new System.Drawing.Size(15, 14);
            this.chkNetworkConnect.TabIndex = 15;
            this.chkNetworkConnect.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(18, 98);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(112, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "&Connect at Power On:";
            // 
            // cmbNetworkList
            // 
            this.cmbNetworkList.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbNetworkList.FormattingEnabled = true;
            this.cmbNetworkList.Location = new System.Drawing.Point(151, 63);
            this.cmbNetworkList.Name = "cmbNetworkList";
            this.cmbNetworkList.Size = new System.Drawing.Size(182, 23);
            this.cmbNetworkList.Sorted = true;
            this.cmbNetworkList.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(18, 66);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(107, 13);
            this.label10.TabIndex = 5;
            this.label10.Text = "&Network Connection:";
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(634, 600);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 16;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Location = new System.Drawing.Point(723, 600);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(75, 23);
            this.buttonExit.TabIndex = 17;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // StatusBarName
            // 
            this.StatusBarName.BackColor = System.Drawing.SystemColors.Control;
            this.StatusBarName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusBarName.Name = "StatusBarName";
            this.StatusBarName.Size = new System.Drawing.Size(241, 17);
            this.StatusBarName.Text = "vSphere Node Manager - John Smith";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusBarName});
            this.statusStrip1.Location = new System.Drawing.Point(0, 630);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(816, 22);
            this.statusStrip1.TabIndex = 25;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // loading
            // 
            this.loading.Image = global::vSphereNodeManager.Properties.Resources.loading;
            this.loading.Location = new System.Drawing.Point(607, 457);
            this.loading.Name = "loading";
            this.loading.Size = new System.Drawing.Size(208, 136);
            this.loading.TabIndex = 27;
            this.loading.TabStop = false;
            // 
            // outputCreate
            // 
            this.outputCreate.ForeColor = System.Drawing.Color.DarkRed;
            this.outputCreate.Location = new System.Drawing.Point(15, 457);
            this.outputCreate.Multiline = true;
            this.outputCreate.Name = "outputCreate";
            this.outputCreate.ReadOnly = true;
            this.outputCreate.Size = new System.Drawing.Size(586, 166);
            this.outputCreate.TabIndex = 28;
            // 
            // Form_CreateVM2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Khaki;
            this.ClientSize = new System.Drawing.Size(816, 652);
            this.Controls.Add(this.outputCreate);
            this.Controls.Add(this.loading);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.grpNetwork);
            this.Controls.Add(this.groupBoxVD);
            this.Controls.Add(this.groupBoxMemory);
            this.Controls.Add(this.groupBoxName);
            this.Controls.Add(this.groupBoxProcessors);
            this.Controls.Add(this.labelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_CreateVM2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form_CreateVM2_Load);
            this.groupBoxProcessors.ResumeLayout(false);
            this.groupBoxProcessors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CPU)).EndInit();
            this.groupBoxName.ResumeLayout(false);
            this.groupBoxName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VM)).EndInit();
            this.groupBoxMemory.ResumeLayout(false);
            this.groupBoxMemory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Mem)).EndInit();
            this.groupBoxVD.ResumeLayout(false);
            this.groupBoxVD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HD)).EndInit();
            this.grpNetwork.ResumeLayout(false);
            this.grpNetwork.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NIC)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
