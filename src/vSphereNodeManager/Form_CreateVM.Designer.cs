namespace vSphereNodeManager
{
    using System;
    using System.Drawing;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    partial class Form_CreateVM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_CreateVM));
            this.timerTask = new System.Windows.Forms.Timer(this.components);
            this.createVMwizard = new Wizard.Controls.Wizard();
            this.pageWelcome = new Wizard.Controls.WizardPage();
            this.grpConfiguration = new System.Windows.Forms.GroupBox();
            this.rbtnCustom = new System.Windows.Forms.RadioButton();
            this.rbtnTypical = new System.Windows.Forms.RadioButton();
            this.pgFinish = new Wizard.Controls.WizardPage();
            this.pgProgress = new Wizard.Controls.WizardPage();
            this.labelProgress = new System.Windows.Forms.Label();
            this.prgCreating = new System.Windows.Forms.ProgressBar();
            this.pgReadyToComplete = new Wizard.Controls.WizardPage();
            this.pnlReportHD = new System.Windows.Forms.Panel();
            this.lblReportHardDiskIndependent = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label22 = new System.Windows.Forms.Label();
            this.lblReportHardDisk = new System.Windows.Forms.Label();
            this.pnlReportProcessors = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.lblReportProcessors = new System.Windows.Forms.Label();
            this.pnlReportVN = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.lblReportVirtualNetwork = new System.Windows.Forms.Label();
            this.lblReportVN = new System.Windows.Forms.Label();
            this.pnlReportMemory = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.lblReportMemory = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlAnnotations = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lblReportAnnotations = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblReportDatastore = new System.Windows.Forms.Label();
            this.lblReportName = new System.Windows.Forms.Label();
            this.pgNetworkAdapterProperties = new Wizard.Controls.WizardPage();
            this.chkNetworkConnect = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbNetworkList = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pgNetworkAdapter = new Wizard.Controls.WizardPage();
            this.grpNetwork = new System.Windows.Forms.GroupBox();
            this.rbtNAnone = new System.Windows.Forms.RadioButton();
            this.rbtNAadd = new System.Windows.Forms.RadioButton();
            this.pgHardDiskProperties = new Wizard.Controls.WizardPage();
            this.grpDiskMode = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.rbtNonPersistent = new System.Windows.Forms.RadioButton();
            this.rbtPersistent = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.chkDiskIndependent = new System.Windows.Forms.CheckBox();
            this.lblHDsizeAvailable = new System.Windows.Forms.Label();
            this.cmbHDcapacity = new System.Windows.Forms.ComboBox();
            this.txtHDcapacity = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pgHardDisk = new Wizard.Controls.WizardPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtnHDnone = new System.Windows.Forms.RadioButton();
            this.rbtnHDcreate = new System.Windows.Forms.RadioButton();
            this.pgProcessor = new Wizard.Controls.WizardPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblTotalProcessors = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbCores = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbProcessors = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pgMemory = new Wizard.Controls.WizardPage();
            this.lbl16GB = new System.Windows.Forms.Label();
            this.lbl8GB = new System.Windows.Forms.Label();
            this.lbl4GB = new System.Windows.Forms.Label();
            this.lbl1GB = new System.Windows.Forms.Label();
            this.lbl32GB = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.numMemory = new System.Windows.Forms.NumericUpDown();
            this.trkMemory = new System.Windows.Forms.TrackBar();
            this.pgName = new Wizard.Controls.WizardPage();
            this.cmbDatastoreList = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.chkAnnotations = new System.Windows.Forms.CheckBox();
            this.txtAnnotations = new System.Windows.Forms.TextBox();
            this.txtvmname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.createVMwizard.SuspendLayout();
            this.pageWelcome.SuspendLayout();
            this.grpConfiguration.SuspendLayout();
            this.pgProgress.SuspendLayout();
            this.pgReadyToComplete.SuspendLayout();
            this.pnlReportHD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.pnlReportProcessors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.pnlReportVN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.pnlReportMemory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlAnnotations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.pgNetworkAdapterProperties.SuspendLayout();
            this.pgNetworkAdapter.SuspendLayout();
            this.grpNetwork.SuspendLayout();
            this.pgHardDiskProperties.SuspendLayout();
            this.grpDiskMode.SuspendLayout();
            this.pgHardDisk.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pgProcessor.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pgMemory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMemory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkMemory)).BeginInit();
            this.pgName.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerTask
            // 
            this.timerTask.Tick += new System.EventHandler(this.timerTask_Tick);
            // 
            // createVMwizard
            // 
            this.createVMwizard.Controls.Add(this.pageWelcome);
            this.createVMwizard.Controls.Add(this.pgName);
            this.createVMwizard.Controls.Add(this.pgFinish);
            this.createVMwizard.Controls.Add(this.pgProgress);
            this.createVMwizard.Controls.Add(this.pgReadyToComplete);
            this.createVMwizard.Controls.Add(this.pgNetworkAdapterProperties);
            this.createVMwizard.Controls.Add(this.pgNetworkAdapter);
            this.createVMwizard.Controls.Add(this.pgHardDiskProperties);
            this.createVMwizard.Controls.Add(this.pgHardDisk);
            this.createVMwizard.Controls.Add(this.pgProcessor);
            this.createVMwizard.Controls.Add(this.pgMemory);
            this.createVMwizard.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.createVMwizard.HeaderImage = global::vSphereNodeManager.Properties.Resources.vmware;
            this.createVMwizard.HeaderTitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.createVMwizard.Location = new System.Drawing.Point(0, 0);
            this.createVMwizard.Name = "createVMwizard";
            this.createVMwizard.Pages.AddRange(new Wizard.Controls.WizardPage[] {
            this.pageWelcome,
            this.pgName,
            this.pgMemory,
            this.pgProcessor,
            this.pgHardDisk,
            this.pgHardDiskProperties,
            this.pgNetworkAdapter,
            this.pgNetworkAdapterProperties,
            this.pgReadyToComplete,
            this.pgProgress,
            this.pgFinish});
            this.createVMwizard.Size = new System.Drawing.Size(528, 350);
            this.createVMwizard.TabIndex = 0;
            this.createVMwizard.WelcomeFont = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.createVMwizard.WelcomeImage = global::vSphereNodeManager.Properties.Resources.vmware;
            this.createVMwizard.WelcomeTitleFont = new System.Drawing.Font("Calibri", 18.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.createVMwizard.Cancel += new System.ComponentModel.CancelEventHandler(this.createVMwizard_Cancel);
            this.createVMwizard.Finish += new System.EventHandler(this.createVMwizard_Finish);
            this.createVMwizard.Help += new System.EventHandler(this.createVMwizard_Help);
            this.createVMwizard.AfterSwitchPages += new Wizard.Controls.Wizard.AfterSwitchPagesEventHandler(this.createVMwizard_AfterSwitchPages);
            this.createVMwizard.BeforeSwitchPages += new Wizard.Controls.Wizard.BeforeSwitchPagesEventHandler(this.createVMwizard_BeforeSwitchPages);
            // 
            // pageWelcome
            // 
            this.pageWelcome.Controls.Add(this.grpConfiguration);
            this.pageWelcome.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageWelcome.Location = new System.Drawing.Point(0, 0);
            this.pageWelcome.Name = "pageWelcome";
            this.pageWelcome.Size = new System.Drawing.Size(528, 302);
            this.pageWelcome.Style = Wizard.Controls.WizardPageStyle.Welcome;
            this.pageWelcome.TabIndex = 9;
            this.pageWelcome.Title = "Virtual Machine Wizard";
            // 
            // grpConfiguration
            // 
            this.grpConfiguration.BackColor = System.Drawing.Color.Transparent;
            this.grpConfiguration.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grpConfiguration.Controls.Add(this.rbtnCustom);
            this.grpConfiguration.Controls.Add(this.rbtnTypical);
            this.grpConfiguration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpConfiguration.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpConfiguration.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grpConfiguration.Location = new System.Drawing.Point(0, -11);
            this.grpConfiguration.Name = "grpConfiguration";
            this.grpConfiguration.Size = new System.Drawing.Size(501, 313);
            this.grpConfiguration.TabIndex = 3;
            this.grpConfiguration.TabStop = false;
            // 
            // rbtnCustom
            // 
            this.rbtnCustom.AutoSize = true;
            this.rbtnCustom.Location = new System.Drawing.Point(188, 212);
            this.rbtnCustom.Name = "rbtnCustom";
            this.rbtnCustom.Size = new System.Drawing.Size(76, 18);
            this.rbtnCustom.TabIndex = 2;
            this.rbtnCustom.Text = "AVANZATA";
            this.rbtnCustom.UseVisualStyleBackColor = true;
            this.rbtnCustom.CheckedChanged += new System.EventHandler(this.rbtnCustom_CheckedChanged);
            // 
            // rbtnTypical
            // 
            this.rbtnTypical.AutoSize = true;
            this.rbtnTypical.Checked = true;
            this.rbtnTypical.Location = new System.Drawing.Point(188, 137);
            this.rbtnTypical.Name = "rbtnTypical";
            this.rbtnTypical.Size = new System.Drawing.Size(165, 18);
            this.rbtnTypical.TabIndex = 1;
            this.rbtnTypical.TabStop = true;
            this.rbtnTypical.Text = "STANDARD (reccomended)";
            this.rbtnTypical.UseVisualStyleBackColor = true;
            this.rbtnTypical.CheckedChanged += new System.EventHandler(this.rbtnTipical_CheckedChanged);
            // 
            // pgFinish
            // 
            this.pgFinish.Description = "OK to Exit.";
            this.pgFinish.Location = new System.Drawing.Point(0, 0);
            this.pgFinish.Name = "pgFinish";
            this.pgFinish.Size = new System.Drawing.Size(528, 302);
            this.pgFinish.Style = Wizard.Controls.WizardPageStyle.Finish;
            this.pgFinish.TabIndex = 12;
            this.pgFinish.Title = "The Process is finished";
            // 
            // pgProgress
            // 
            this.pgProgress.Controls.Add(this.labelProgress);
            this.pgProgress.Controls.Add(this.prgCreating);
            this.pgProgress.Location = new System.Drawing.Point(0, 0);
            this.pgProgress.Name = "pgProgress";
            this.pgProgress.Size = new System.Drawing.Size(428, 208);
            this.pgProgress.TabIndex = 10;
            this.pgProgress.Title = "Create Virtual Machine";
            // 
            // labelProgress
            // 
            this.labelProgress.Location = new System.Drawing.Point(30, 159);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(68, 17);
            this.labelProgress.TabIndex = 1;
            this.labelProgress.Text = "Wait........";
            // 
            // prgCreating
            // 
            this.prgCreating.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.prgCreating.Location = new System.Drawing.Point(33, 191);
            this.prgCreating.Name = "prgCreating";
            this.prgCreating.Size = new System.Drawing.Size(209, 24);
            this.prgCreating.TabIndex = 0;
            // 
            // pgReadyToComplete
            // 
            this.pgReadyToComplete.Controls.Add(this.pnlReportHD);
            this.pgReadyToComplete.Controls.Add(this.pnlReportProcessors);
            this.pgReadyToComplete.Controls.Add(this.pnlReportVN);
            this.pgReadyToComplete.Controls.Add(this.pnlReportMemory);
            this.pgReadyToComplete.Controls.Add(this.panel1);
            this.pgReadyToComplete.Location = new System.Drawing.Point(0, 0);
            this.pgReadyToComplete.Name = "pgReadyToComplete";
            this.pgReadyToComplete.Size = new System.Drawing.Size(428, 208);
            this.pgReadyToComplete.TabIndex = 21;
            this.pgReadyToComplete.Title = "Virtual Machine Summary";
            // 
            // pnlReportHD
            // 
            this.pnlReportHD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReportHD.Controls.Add(this.lblReportHardDiskIndependent);
            this.pnlReportHD.Controls.Add(this.pictureBox5);
            this.pnlReportHD.Controls.Add(this.label22);
            this.pnlReportHD.Controls.Add(this.lblReportHardDisk);
            this.pnlReportHD.Location = new System.Drawing.Point(12, 212);
            this.pnlReportHD.Name = "pnlReportHD";
            this.pnlReportHD.Size = new System.Drawing.Size(211, 66);
            this.pnlReportHD.TabIndex = 16;
            // 
            // lblReportHardDiskIndependent
            // 
            this.lblReportHardDiskIndependent.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblReportHardDiskIndependent.Location = new System.Drawing.Point(5, 35);
            this.lblReportHardDiskIndependent.Name = "lblReportHardDiskIndependent";
            this.lblReportHardDiskIndependent.Size = new System.Drawing.Size(201, 23);
            this.lblReportHardDiskIndependent.TabIndex = 17;
            this.lblReportHardDiskIndependent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(19, 9);
            this.pictureBox5.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(20, 20);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 16;
            this.pictureBox5.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(42, 11);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(63, 14);
            this.label22.TabIndex = 14;
            this.label22.Text = "Hard Disk:";
            // 
            // lblReportHardDisk
            // 
            this.lblReportHardDisk.BackColor = System.Drawing.SystemColors.Control;
            this.lblReportHardDisk.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportHardDisk.Location = new System.Drawing.Point(106, 5);
            this.lblReportHardDisk.Name = "lblReportHardDisk";
            this.lblReportHardDisk.Size = new System.Drawing.Size(79, 24);
            this.lblReportHardDisk.TabIndex = 15;
            this.lblReportHardDisk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlReportProcessors
            // 
            this.pnlReportProcessors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReportProcessors.Controls.Add(this.pictureBox2);
            this.pnlReportProcessors.Controls.Add(this.label21);
            this.pnlReportProcessors.Controls.Add(this.lblReportProcessors);
            this.pnlReportProcessors.Location = new System.Drawing.Point(237, 164);
            this.pnlReportProcessors.Name = "pnlReportProcessors";
            this.pnlReportProcessors.Size = new System.Drawing.Size(211, 38);
            this.pnlReportProcessors.TabIndex = 17;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(16, 6);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 20);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 14;
            this.pictureBox2.TabStop = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(39, 10);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(68, 14);
            this.label21.TabIndex = 12;
            this.label21.Text = "Processors:";
            // 
            // lblReportProcessors
            // 
            this.lblReportProcessors.BackColor = System.Drawing.SystemColors.Control;
            this.lblReportProcessors.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportProcessors.Location = new System.Drawing.Point(108, 4);
            this.lblReportProcessors.Name = "lblReportProcessors";
            this.lblReportProcessors.Size = new System.Drawing.Size(79, 24);
            this.lblReportProcessors.TabIndex = 13;
            this.lblReportProcessors.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlReportVN
            // 
            this.pnlReportVN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReportVN.Controls.Add(this.pictureBox6);
            this.pnlReportVN.Controls.Add(this.lblReportVirtualNetwork);
            this.pnlReportVN.Controls.Add(this.lblReportVN);
            this.pnlReportVN.Location = new System.Drawing.Point(237, 212);
            this.pnlReportVN.Name = "pnlReportVN";
            this.pnlReportVN.Size = new System.Drawing.Size(211, 66);
            this.pnlReportVN.TabIndex = 16;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(16, 5);
            this.pictureBox6.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(20, 20);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 14;
            this.pictureBox6.TabStop = false;
            // 
            // lblReportVirtualNetwork
            // 
            this.lblReportVirtualNetwork.BackColor = System.Drawing.SystemColors.Control;
            this.lblReportVirtualNetwork.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportVirtualNetwork.Location = new System.Drawing.Point(-1, 29);
            this.lblReportVirtualNetwork.Name = "lblReportVirtualNetwork";
            this.lblReportVirtualNetwork.Size = new System.Drawing.Size(207, 24);
            this.lblReportVirtualNetwork.TabIndex = 11;
            this.lblReportVirtualNetwork.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblReportVN
            // 
            this.lblReportVN.AutoSize = true;
            this.lblReportVN.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportVN.Location = new System.Drawing.Point(38, 7);
            this.lblReportVN.Name = "lblReportVN";
            this.lblReportVN.Size = new System.Drawing.Size(68, 14);
            this.lblReportVN.TabIndex = 6;
            this.lblReportVN.Text = "Virtual NIC:";
            // 
            // pnlReportMemory
            // 
            this.pnlReportMemory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReportMemory.Controls.Add(this.pictureBox1);
            this.pnlReportMemory.Controls.Add(this.label20);
            this.pnlReportMemory.Controls.Add(this.lblReportMemory);
            this.pnlReportMemory.Location = new System.Drawing.Point(12, 164);
            this.pnlReportMemory.Name = "pnlReportMemory";
            this.pnlReportMemory.Size = new System.Drawing.Size(211, 38);
            this.pnlReportMemory.TabIndex = 15;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(24, 8);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(47, 11);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 14);
            this.label20.TabIndex = 3;
            this.label20.Text = "Memory:";
            // 
            // lblReportMemory
            // 
            this.lblReportMemory.BackColor = System.Drawing.SystemColors.Control;
            this.lblReportMemory.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportMemory.Location = new System.Drawing.Point(99, 6);
            this.lblReportMemory.Name = "lblReportMemory";
            this.lblReportMemory.Size = new System.Drawing.Size(79, 24);
            this.lblReportMemory.TabIndex = 8;
            this.lblReportMemory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pnlAnnotations);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.lblReportDatastore);
            this.panel1.Controls.Add(this.lblReportName);
            this.panel1.Location = new System.Drawing.Point(12, 65);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(436, 90);
            this.panel1.TabIndex = 14;
            // 
            // pnlAnnotations
            // 
            this.pnlAnnotations.Controls.Add(this.pictureBox4);
            this.pnlAnnotations.Controls.Add(this.lblReportAnnotations);
            this.pnlAnnotations.Controls.Add(this.label19);
            this.pnlAnnotations.Location = new System.Drawing.Point(241, 3);
            this.pnlAnnotations.Name = "pnlAnnotations";
            this.pnlAnnotations.Size = new System.Drawing.Size(190, 82);
            this.pnlAnnotations.TabIndex = 16;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(0, 5);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(20, 20);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 17;
            this.pictureBox4.TabStop = false;
            // 
            // lblReportAnnotations
            // 
            this.lblReportAnnotations.BackColor = System.Drawing.SystemColors.Control;
            this.lblReportAnnotations.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportAnnotations.Location = new System.Drawing.Point(22, 25);
            this.lblReportAnnotations.Name = "lblReportAnnotations";
            this.lblReportAnnotations.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblReportAnnotations.Size = new System.Drawing.Size(163, 51);
            this.lblReportAnnotations.TabIndex = 16;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(22, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(39, 14);
            this.label19.TabIndex = 15;
            this.label19.Text = "Note :";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(6, 38);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 12;
            this.pictureBox3.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "Name:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(29, 38);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(64, 14);
            this.label18.TabIndex = 1;
            this.label18.Text = "Datastore:";
            // 
            // lblReportDatastore
            // 
            this.lblReportDatastore.BackColor = System.Drawing.SystemColors.Control;
            this.lblReportDatastore.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblReportDatastore.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportDatastore.Location = new System.Drawing.Point(30, 54);
            this.lblReportDatastore.Name = "lblReportDatastore";
            this.lblReportDatastore.Size = new System.Drawing.Size(177, 25);
            this.lblReportDatastore.TabIndex = 12;
            // 
            // lblReportName
            // 
            this.lblReportName.BackColor = System.Drawing.SystemColors.Control;
            this.lblReportName.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportName.Location = new System.Drawing.Point(42, 4);
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Size = new System.Drawing.Size(185, 21);
            this.lblReportName.TabIndex = 7;
            this.lblReportName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pgNetworkAdapterProperties
            // 
            this.pgNetworkAdapterProperties.Controls.Add(this.chkNetworkConnect);
            this.pgNetworkAdapterProperties.Controls.Add(this.label16);
            this.pgNetworkAdapterProperties.Controls.Add(this.cmbNetworkList);
            this.pgNetworkAdapterProperties.Controls.Add(this.label10);
            this.pgNetworkAdapterProperties.Location = new System.Drawing.Point(0, 0);
            this.pgNetworkAdapterProperties.Name = "pgNetworkAdapterProperties";
            this.pgNetworkAdapterProperties.Size = new System.Drawing.Size(428, 208);
            this.pgNetworkAdapterProperties.TabIndex = 20;
            this.pgNetworkAdapterProperties.Title = "Virtual Machine NIC Properties";
            // 
            // chkNetworkConnect
            // 
            this.chkNetworkConnect.AutoSize = true;
            this.chkNetworkConnect.Checked = true;
            this.chkNetworkConnect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNetworkConnect.Location = new System.Drawing.Point(145, 139);
            this.chkNetworkConnect.Name = "chkNetworkConnect";
            this.chkNetworkConnect.Size = new System.Drawing.Size(44, 17);
            this.chkNetworkConnect.TabIndex = 3;
            this.chkNetworkConnect.Text = "Yes";
            this.chkNetworkConnect.UseVisualStyleBackColor = true;
            this.chkNetworkConnect.CheckedChanged += new System.EventHandler(this.chkNetworkConnect_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 139);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(112, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "&Connect at Power On:";
            // 
            // cmbNetworkList
            // 
            this.cmbNetworkList.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbNetworkList.FormattingEnabled = true;
            this.cmbNetworkList.Location = new System.Drawing.Point(145, 90);
            this.cmbNetworkList.Name = "cmbNetworkList";
            this.cmbNetworkList.Size = new System.Drawing.Size(182, 23);
            this.cmbNetworkList.Sorted = true;
            this.cmbNetworkList.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 93);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(107, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "&Network Connection:";
            // 
            // pgNetworkAdapter
            // 
            this.pgNetworkAdapter.Controls.Add(this.grpNetwork);
            this.pgNetworkAdapter.Location = new System.Drawing.Point(0, 0);
            this.pgNetworkAdapter.Name = "pgNetworkAdapter";
            this.pgNetworkAdapter.Size = new System.Drawing.Size(428, 208);
            this.pgNetworkAdapter.TabIndex = 19;
            this.pgNetworkAdapter.Title = "Virtual Machine NIC";
            // 
            // grpNetwork
            // 
            this.grpNetwork.Controls.Add(this.rbtNAnone);
            this.grpNetwork.Controls.Add(this.rbtNAadd);
            this.grpNetwork.Location = new System.Drawing.Point(29, 89);
            this.grpNetwork.Name = "grpNetwork";
            this.grpNetwork.Size = new System.Drawing.Size(402, 125);
            this.grpNetwork.TabIndex = 1;
            this.grpNetwork.TabStop = false;
            // 
            // rbtNAnone
            // 
            this.rbtNAnone.AutoSize = true;
            this.rbtNAnone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtNAnone.Location = new System.Drawing.Point(15, 82);
            this.rbtNAnone.Name = "rbtNAnone";
            this.rbtNAnone.Size = new System.Drawing.Size(116, 17);
            this.rbtNAnone.TabIndex = 1;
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
            this.rbtNAadd.TabIndex = 0;
            this.rbtNAadd.TabStop = true;
            this.rbtNAadd.Text = "Add a new NIC";
            this.rbtNAadd.UseVisualStyleBackColor = true;
            // 
            // pgHardDiskProperties
            // 
            this.pgHardDiskProperties.Controls.Add(this.grpDiskMode);
            this.pgHardDiskProperties.Controls.Add(this.lblHDsizeAvailable);
            this.pgHardDiskProperties.Controls.Add(this.cmbHDcapacity);
            this.pgHardDiskProperties.Controls.Add(this.txtHDcapacity);
            this.pgHardDiskProperties.Controls.Add(this.label12);
            this.pgHardDiskProperties.Location = new System.Drawing.Point(0, 0);
            this.pgHardDiskProperties.Name = "pgHardDiskProperties";
            this.pgHardDiskProperties.Size = new System.Drawing.Size(428, 208);
            this.pgHardDiskProperties.TabIndex = 18;
            this.pgHardDiskProperties.Title = "Virtual Machine HD Properties";
            // 
            // grpDiskMode
            // 
            this.grpDiskMode.Controls.Add(this.label15);
            this.grpDiskMode.Controls.Add(this.label14);
            this.grpDiskMode.Controls.Add(this.rbtNonPersistent);
            this.grpDiskMode.Controls.Add(this.rbtPersistent);
            this.grpDiskMode.Controls.Add(this.label13);
            this.grpDiskMode.Controls.Add(this.chkDiskIndependent);
            this.grpDiskMode.Location = new System.Drawing.Point(15, 140);
            this.grpDiskMode.Name = "grpDiskMode";
            this.grpDiskMode.Size = new System.Drawing.Size(433, 159);
            this.grpDiskMode.TabIndex = 4;
            this.grpDiskMode.TabStop = false;
            this.grpDiskMode.Text = "Disk mode";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(69, 120);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(354, 32);
            this.label15.TabIndex = 5;
            this.label15.Text = "Changes to this disk will be discarded when you power off the virtual machine or " +
    "restore a snapshot.";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(69, 81);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(354, 23);
            this.label14.TabIndex = 4;
            this.label14.Text = "Changes to this disk will be saved permanently.";
            // 
            // rbtNonPersistent
            // 
            this.rbtNonPersistent.AutoSize = true;
            this.rbtNonPersistent.Enabled = false;
            this.rbtNonPersistent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtNonPersistent.Location = new System.Drawing.Point(52, 100);
            this.rbtNonPersistent.Name = "rbtNonPersistent";
            this.rbtNonPersistent.Size = new System.Drawing.Size(103, 17);
            this.rbtNonPersistent.TabIndex = 3;
            this.rbtNonPersistent.Text = "Nonpersistent";
            this.rbtNonPersistent.UseVisualStyleBackColor = true;
            // 
            // rbtPersistent
            // 
            this.rbtPersistent.AutoSize = true;
            this.rbtPersistent.Checked = true;
            this.rbtPersistent.Enabled = false;
            this.rbtPersistent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtPersistent.Location = new System.Drawing.Point(52, 61);
            this.rbtPersistent.Name = "rbtPersistent";
            this.rbtPersistent.Size = new System.Drawing.Size(81, 17);
            this.rbtPersistent.TabIndex = 2;
            this.rbtPersistent.TabStop = true;
            this.rbtPersistent.Text = "Persistent";
            this.rbtPersistent.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(29, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(379, 23);
            this.label13.TabIndex = 1;
            this.label13.Text = "Independent disks are not affected by snapshots.";
            // 
            // chkDiskIndependent
            // 
            this.chkDiskIndependent.AutoSize = true;
            this.chkDiskIndependent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDiskIndependent.Location = new System.Drawing.Point(13, 20);
            this.chkDiskIndependent.Name = "chkDiskIndependent";
            this.chkDiskIndependent.Size = new System.Drawing.Size(97, 17);
            this.chkDiskIndependent.TabIndex = 0;
            this.chkDiskIndependent.Text = "Independent";
            this.chkDiskIndependent.UseVisualStyleBackColor = true;
            this.chkDiskIndependent.CheckedChanged += new System.EventHandler(this.chkDiskIndependent_CheckedChanged);
            // 
            // lblHDsizeAvailable
            // 
            this.lblHDsizeAvailable.Enabled = false;
            this.lblHDsizeAvailable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHDsizeAvailable.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblHDsizeAvailable.Location = new System.Drawing.Point(75, 106);
            this.lblHDsizeAvailable.Name = "lblHDsizeAvailable";
            this.lblHDsizeAvailable.Size = new System.Drawing.Size(133, 23);
            this.lblHDsizeAvailable.TabIndex = 3;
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
            this.cmbHDcapacity.Location = new System.Drawing.Point(205, 81);
            this.cmbHDcapacity.Name = "cmbHDcapacity";
            this.cmbHDcapacity.Size = new System.Drawing.Size(55, 23);
            this.cmbHDcapacity.TabIndex = 2;
            // 
            // txtHDcapacity
            // 
            this.txtHDcapacity.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHDcapacity.Location = new System.Drawing.Point(69, 81);
            this.txtHDcapacity.Name = "txtHDcapacity";
            this.txtHDcapacity.Size = new System.Drawing.Size(130, 23);
            this.txtHDcapacity.TabIndex = 0;
            this.txtHDcapacity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHDcapacity.TextChanged += new System.EventHandler(this.txtHDcapacity_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 85);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Capacity:";
            // 
            // pgHardDisk
            // 
            this.pgHardDisk.Controls.Add(this.groupBox2);
            this.pgHardDisk.Location = new System.Drawing.Point(0, 0);
            this.pgHardDisk.Name = "pgHardDisk";
            this.pgHardDisk.Size = new System.Drawing.Size(428, 208);
            this.pgHardDisk.TabIndex = 17;
            this.pgHardDisk.Title = "Virtual Machine Hark Disk";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtnHDnone);
            this.groupBox2.Controls.Add(this.rbtnHDcreate);
            this.groupBox2.Location = new System.Drawing.Point(27, 88);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(352, 125);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // rbtnHDnone
            // 
            this.rbtnHDnone.AutoSize = true;
            this.rbtnHDnone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnHDnone.Location = new System.Drawing.Point(15, 82);
            this.rbtnHDnone.Name = "rbtnHDnone";
            this.rbtnHDnone.Size = new System.Drawing.Size(160, 17);
            this.rbtnHDnone.TabIndex = 1;
            this.rbtnHDnone.Text = "Don\'t add a Virtual Disk";
            this.rbtnHDnone.UseVisualStyleBackColor = true;
            // 
            // rbtnHDcreate
            // 
            this.rbtnHDcreate.AutoSize = true;
            this.rbtnHDcreate.Checked = true;
            this.rbtnHDcreate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnHDcreate.Location = new System.Drawing.Point(15, 31);
            this.rbtnHDcreate.Name = "rbtnHDcreate";
            this.rbtnHDcreate.Size = new System.Drawing.Size(169, 17);
            this.rbtnHDcreate.TabIndex = 0;
            this.rbtnHDcreate.TabStop = true;
            this.rbtnHDcreate.Text = "&Create a new Virtual Disk";
            this.rbtnHDcreate.UseVisualStyleBackColor = true;
            // 
            // pgProcessor
            // 
            this.pgProcessor.Controls.Add(this.groupBox1);
            this.pgProcessor.Location = new System.Drawing.Point(0, 0);
            this.pgProcessor.Name = "pgProcessor";
            this.pgProcessor.Size = new System.Drawing.Size(428, 208);
            this.pgProcessor.TabIndex = 14;
            this.pgProcessor.Title = "Virtual Machine Processor";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblTotalProcessors);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cmbCores);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cmbProcessors);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(12, 78);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(367, 199);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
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
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(127, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Total # Processor Cores: ";
            // 
            // cmbCores
            // 
            this.cmbCores.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCores.FormattingEnabled = true;
            this.cmbCores.Location = new System.Drawing.Point(141, 64);
            this.cmbCores.Name = "cmbCores";
            this.cmbCores.Size = new System.Drawing.Size(121, 23);
            this.cmbCores.TabIndex = 3;
            this.cmbCores.SelectedIndexChanged += new System.EventHandler(this.cmbCores_SelectedIndexChanged);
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
            // cmbProcessors
            // 
            this.cmbProcessors.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbProcessors.FormattingEnabled = true;
            this.cmbProcessors.Location = new System.Drawing.Point(141, 23);
            this.cmbProcessors.Name = "cmbProcessors";
            this.cmbProcessors.Size = new System.Drawing.Size(121, 23);
            this.cmbProcessors.TabIndex = 1;
            this.cmbProcessors.SelectedIndexChanged += new System.EventHandler(this.cmbProcessors_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "# Processors:";
            // 
            // pgMemory
            // 
            this.pgMemory.Controls.Add(this.lbl16GB);
            this.pgMemory.Controls.Add(this.lbl8GB);
            this.pgMemory.Controls.Add(this.lbl4GB);
            this.pgMemory.Controls.Add(this.lbl1GB);
            this.pgMemory.Controls.Add(this.lbl32GB);
            this.pgMemory.Controls.Add(this.label9);
            this.pgMemory.Controls.Add(this.numMemory);
            this.pgMemory.Controls.Add(this.trkMemory);
            this.pgMemory.Location = new System.Drawing.Point(0, 0);
            this.pgMemory.Name = "pgMemory";
            this.pgMemory.Size = new System.Drawing.Size(428, 208);
            this.pgMemory.TabIndex = 15;
            this.pgMemory.Title = " Virtual Machine Memory";
            // 
            // lbl16GB
            // 
            this.lbl16GB.AutoSize = true;
            this.lbl16GB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl16GB.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl16GB.Location = new System.Drawing.Point(216, 193);
            this.lbl16GB.Name = "lbl16GB";
            this.lbl16GB.Size = new System.Drawing.Size(39, 15);
            this.lbl16GB.TabIndex = 11;
            this.lbl16GB.Text = "16 GB";
            this.lbl16GB.Click += new System.EventHandler(this.lbl16GB_Click);
            // 
            // lbl8GB
            // 
            this.lbl8GB.AutoSize = true;
            this.lbl8GB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl8GB.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl8GB.Location = new System.Drawing.Point(118, 193);
            this.lbl8GB.Name = "lbl8GB";
            this.lbl8GB.Size = new System.Drawing.Size(32, 15);
            this.lbl8GB.TabIndex = 11;
            this.lbl8GB.Text = "8 GB";
            this.lbl8GB.Click += new System.EventHandler(this.lbl8GB_Click);
            // 
            // lbl4GB
            // 
            this.lbl4GB.AutoSize = true;
            this.lbl4GB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl4GB.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl4GB.Location = new System.Drawing.Point(68, 193);
            this.lbl4GB.Name = "lbl4GB";
            this.lbl4GB.Size = new System.Drawing.Size(32, 15);
            this.lbl4GB.TabIndex = 11;
            this.lbl4GB.Text = "4 GB";
            this.lbl4GB.Click += new System.EventHandler(this.lbl4GB_Click);
            // 
            // lbl1GB
            // 
            this.lbl1GB.AutoSize = true;
            this.lbl1GB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl1GB.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1GB.Location = new System.Drawing.Point(32, 193);
            this.lbl1GB.Name = "lbl1GB";
            this.lbl1GB.Size = new System.Drawing.Size(32, 15);
            this.lbl1GB.TabIndex = 11;
            this.lbl1GB.Text = "1 GB";
            this.lbl1GB.Click += new System.EventHandler(this.lbl1GB_Click);
            // 
            // lbl32GB
            // 
            this.lbl32GB.AutoSize = true;
            this.lbl32GB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl32GB.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl32GB.Location = new System.Drawing.Point(418, 193);
            this.lbl32GB.Name = "lbl32GB";
            this.lbl32GB.Size = new System.Drawing.Size(39, 15);
            this.lbl32GB.TabIndex = 2;
            this.lbl32GB.Text = "32 GB";
            this.lbl32GB.Click += new System.EventHandler(this.lbl32GB_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(118, 101);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(242, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Selezionare la dimensione voluta per la nuova VM";
            // 
            // numMemory
            // 
            this.numMemory.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numMemory.Increment = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numMemory.Location = new System.Drawing.Point(121, 117);
            this.numMemory.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.numMemory.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numMemory.Name = "numMemory";
            this.numMemory.Size = new System.Drawing.Size(72, 23);
            this.numMemory.TabIndex = 0;
            this.numMemory.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numMemory.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numMemory.ValueChanged += new System.EventHandler(this.numMemory_ValueChanged);
            // 
            // trkMemory
            // 
            this.trkMemory.LargeChange = 512;
            this.trkMemory.Location = new System.Drawing.Point(24, 160);
            this.trkMemory.Maximum = 32768;
            this.trkMemory.Minimum = 4;
            this.trkMemory.Name = "trkMemory";
            this.trkMemory.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.trkMemory.Size = new System.Drawing.Size(239, 45);
            this.trkMemory.SmallChange = 4;
            this.trkMemory.TabIndex = 1;
            this.trkMemory.TickFrequency = 1024;
            this.trkMemory.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trkMemory.Value = 1024;
            this.trkMemory.Scroll += new System.EventHandler(this.trkMemory_Scroll);
            // 
            // pgName
            // 
            this.pgName.Controls.Add(this.cmbDatastoreList);
            this.pgName.Controls.Add(this.label17);
            this.pgName.Controls.Add(this.chkAnnotations);
            this.pgName.Controls.Add(this.txtAnnotations);
            this.pgName.Controls.Add(this.txtvmname);
            this.pgName.Controls.Add(this.label3);
            this.pgName.Location = new System.Drawing.Point(0, 0);
            this.pgName.Name = "pgName";
            this.pgName.Size = new System.Drawing.Size(528, 302);
            this.pgName.TabIndex = 11;
            this.pgName.Title = " Virtual Machine Name";
            // 
            // cmbDatastoreList
            // 
            this.cmbDatastoreList.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDatastoreList.FormattingEnabled = true;
            this.cmbDatastoreList.Location = new System.Drawing.Point(208, 94);
            this.cmbDatastoreList.Name = "cmbDatastoreList";
            this.cmbDatastoreList.Size = new System.Drawing.Size(164, 23);
            this.cmbDatastoreList.Sorted = true;
            this.cmbDatastoreList.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(205, 72);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "&Datastore:";
            // 
            // chkAnnotations
            // 
            this.chkAnnotations.AutoSize = true;
            this.chkAnnotations.Location = new System.Drawing.Point(15, 133);
            this.chkAnnotations.Name = "chkAnnotations";
            this.chkAnnotations.Size = new System.Drawing.Size(49, 17);
            this.chkAnnotations.TabIndex = 4;
            this.chkAnnotations.Text = "Note";
            this.chkAnnotations.UseVisualStyleBackColor = true;
            this.chkAnnotations.Visible = false;
            this.chkAnnotations.CheckedChanged += new System.EventHandler(this.chkAnnotations_CheckedChanged);
            // 
            // txtAnnotations
            // 
            this.txtAnnotations.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnnotations.Location = new System.Drawing.Point(15, 156);
            this.txtAnnotations.MaxLength = 200;
            this.txtAnnotations.Multiline = true;
            this.txtAnnotations.Name = "txtAnnotations";
            this.txtAnnotations.Size = new System.Drawing.Size(357, 130);
            this.txtAnnotations.TabIndex = 5;
            this.txtAnnotations.Visible = false;
            // 
            // txtvmname
            // 
            this.txtvmname.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtvmname.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvmname.Location = new System.Drawing.Point(15, 94);
            this.txtvmname.MaxLength = 30;
            this.txtvmname.Name = "txtvmname";
            this.txtvmname.Size = new System.Drawing.Size(164, 23);
            this.txtvmname.TabIndex = 0;
            this.txtvmname.TextChanged += new System.EventHandler(this.txtvmname_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 72);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(3);
            this.label3.Size = new System.Drawing.Size(64, 19);
            this.label3.TabIndex = 0;
            this.label3.Text = "VM  name:";
            // 
            // Form_CreateVM
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(528, 350);
            this.Controls.Add(this.createVMwizard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_CreateVM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.createVMwizard.ResumeLayout(false);
            this.pageWelcome.ResumeLayout(false);
            this.grpConfiguration.ResumeLayout(false);
            this.grpConfiguration.PerformLayout();
            this.pgProgress.ResumeLayout(false);
            this.pgReadyToComplete.ResumeLayout(false);
            this.pnlReportHD.ResumeLayout(false);
            this.pnlReportHD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.pnlReportProcessors.ResumeLayout(false);
            this.pnlReportProcessors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pnlReportVN.ResumeLayout(false);
            this.pnlReportVN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.pnlReportMemory.ResumeLayout(false);
            this.pnlReportMemory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlAnnotations.ResumeLayout(false);
            this.pnlAnnotations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.pgNetworkAdapterProperties.ResumeLayout(false);
            this.pgNetworkAdapterProperties.PerformLayout();
            this.pgNetworkAdapter.ResumeLayout(false);
            this.grpNetwork.ResumeLayout(false);
            this.grpNetwork.PerformLayout();
            this.pgHardDiskProperties.ResumeLayout(false);
            this.pgHardDiskProperties.PerformLayout();
            this.grpDiskMode.ResumeLayout(false);
            this.grpDiskMode.PerformLayout();
            this.pgHardDisk.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pgProcessor.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pgMemory.ResumeLayout(false);
            this.pgMemory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMemory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkMemory)).EndInit();
            this.pgName.ResumeLayout(false);
            this.pgName.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Wizard.Controls.WizardPage pgName;
        private Wizard.Controls.WizardPage pgFinish;
        private Wizard.Controls.WizardPage pageWelcome;
        private Wizard.Controls.WizardPage pgProgress;
        private Wizard.Controls.Wizard createVMwizard;
        private System.Windows.Forms.ProgressBar prgCreating;
        private System.Windows.Forms.Label labelProgress;
        private System.Windows.Forms.Timer timerTask;
        private System.Windows.Forms.RadioButton rbtnCustom;
        private System.Windows.Forms.RadioButton rbtnTypical;
        private System.Windows.Forms.GroupBox grpConfiguration;
        private System.Windows.Forms.TextBox txtvmname;
        private System.Windows.Forms.Label label3;
        private Wizard.Controls.WizardPage pgProcessor;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbCores;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbProcessors;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblTotalProcessors;
        private Wizard.Controls.WizardPage pgMemory;
        private System.Windows.Forms.TrackBar trkMemory;
        private System.Windows.Forms.NumericUpDown numMemory;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbl32GB;
        private System.Windows.Forms.Label lbl16GB;
        private System.Windows.Forms.Label lbl8GB;
        private System.Windows.Forms.Label lbl4GB;
        private System.Windows.Forms.Label lbl1GB;
        private System.Windows.Forms.CheckBox chkAnnotations;
        private System.Windows.Forms.TextBox txtAnnotations;
        private Wizard.Controls.WizardPage pgHardDisk;
        private Wizard.Controls.WizardPage pgNetworkAdapter;
        private Wizard.Controls.WizardPage pgHardDiskProperties;
        private Wizard.Controls.WizardPage pgNetworkAdapterProperties;
        private Wizard.Controls.WizardPage pgReadyToComplete;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbtnHDnone;
        private System.Windows.Forms.RadioButton rbtnHDcreate;
        private System.Windows.Forms.ComboBox cmbHDcapacity;
        private System.Windows.Forms.TextBox txtHDcapacity;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblHDsizeAvailable;
        private System.Windows.Forms.GroupBox grpDiskMode;
        private System.Windows.Forms.RadioButton rbtNonPersistent;
        private System.Windows.Forms.RadioButton rbtPersistent;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkDiskIndependent;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox grpNetwork;
        private System.Windows.Forms.RadioButton rbtNAnone;
        private System.Windows.Forms.RadioButton rbtNAadd;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbNetworkList;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chkNetworkConnect;
        private System.Windows.Forms.ComboBox cmbDatastoreList;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblReportDatastore;
        private System.Windows.Forms.Label lblReportVirtualNetwork;
        private System.Windows.Forms.Label lblReportMemory;
        private System.Windows.Forms.Label lblReportName;
        private System.Windows.Forms.Label lblReportVN;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlReportMemory;
        private System.Windows.Forms.Panel pnlReportVN;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Panel pnlReportProcessors;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblReportProcessors;
        private System.Windows.Forms.Panel pnlReportHD;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblReportHardDisk;
        private System.Windows.Forms.Label lblReportHardDiskIndependent;
        private System.Windows.Forms.Panel pnlAnnotations;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label lblReportAnnotations;
        private System.Windows.Forms.Label label19;
    }
}
