namespace vSphereNodeManager
{
    partial class Form_Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolPowerOn = new System.Windows.Forms.ToolStripButton();
            this.toolPowerOff = new System.Windows.Forms.ToolStripButton();
            this.toolSuspend = new System.Windows.Forms.ToolStripButton();
            this.toolDelete = new System.Windows.Forms.ToolStripButton();
            this.toolRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolNewVM = new System.Windows.Forms.ToolStripButton();
            this.toolClone = new System.Windows.Forms.ToolStripButton();
            this.toolRename = new System.Windows.Forms.ToolStripButton();
            this.toolReservation = new System.Windows.Forms.ToolStripButton();
            this.toolTextName = new System.Windows.Forms.ToolStripTextBox();
            this.toolTextReservation = new System.Windows.Forms.ToolStripTextBox();
            this.toolTextName.TextBox.MinimumSize = new System.Drawing.Size(120, 0);
            this.toolTextReservation.TextBox.MinimumSize = new System.Drawing.Size(60, 0);
            this.labelHost = new System.Windows.Forms.Label();
            this.treeVM = new vSphereNodeManager.VirtualMachineTreeview();
            this.tabVMs = new System.Windows.Forms.TabControl();
            this.textLog = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolPowerOn,
            this.toolPowerOff,
            this.toolSuspend,
            this.toolDelete,
            this.toolRefresh,
            this.toolNewVM,
            this.toolTextName,
            this.toolClone,
            this.toolRename,
            this.toolTextReservation,
            this.toolReservation});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1124, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolPowerOn
            // 
            this.toolPowerOn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolPowerOn.Name = "toolPowerOn";
            this.toolPowerOn.Text = "Power On";
            this.toolPowerOn.Click += new System.EventHandler(this.toolPower_Click);
            // 
            // toolPowerOff
            // 
            this.toolPowerOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolPowerOff.Name = "toolPowerOff";
            this.toolPowerOff.Text = "Power Off";
            this.toolPowerOff.Click += new System.EventHandler(this.toolPower_Click);
            // 
            // toolSuspend
            // 
            this.toolSuspend.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolSuspend.Name = "toolSuspend";
            this.toolSuspend.Text = "Suspend";
            this.toolSuspend.Click += new System.EventHandler(this.toolPower_Click);
            // 
            // toolDelete
            // 
            this.toolDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolDelete.Name = "toolDelete";
            this.toolDelete.Text = "Delete";
            this.toolDelete.Click += new System.EventHandler(this.toolDelete_Click);
            // 
            // toolRefresh
            // 
            this.toolRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolRefresh.Name = "toolRefresh";
            this.toolRefresh.Text = "Refresh";
            this.toolRefresh.Click += new System.EventHandler(this.toolRefresh_Click);
            // 
            // toolNewVM
            // 
            this.toolNewVM.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolNewVM.Name = "toolNewVM";
            this.toolNewVM.Text = "New VM";
            this.toolNewVM.Click += new System.EventHandler(this.toolNewVM_Click);
            // 
            // toolClone
            // 
            this.toolClone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolClone.Name = "toolClone";
            this.toolClone.Text = "Clone";
            this.toolClone.Click += new System.EventHandler(this.toolClone_Click);
            // 
            // toolRename
            // 
            this.toolRename.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolRename.Name = "toolRename";
            this.toolRename.Text = "Rename";
            this.toolRename.Click += new System.EventHandler(this.toolRename_Click);
            // 
            // toolReservation
            // 
            this.toolReservation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolReservation.Name = "toolReservation";
            this.toolReservation.Text = "Reservation";
            this.toolReservation.Click += new System.EventHandler(this.toolReservation_Click);
            // 
            // toolTextName
            // 
            this.toolTextName.Name = "toolTextName";
            this.toolTextName.Size = new System.Drawing.Size(120, 25);
            this.toolTextName.ToolTipText = "Name of the clone or new name of the VM";
            // 
            // toolTextReservation
            // 
            this.toolTextReservation.Name = "toolTextReservation";
            this.toolTextReservation.Size = new System.Drawing.Size(60, 25);
            this.toolTextReservation.ToolTipText = "Memory reservation (MB)";
            // 
            // labelHost
            // 
            this.labelHost.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHost.Location = new System.Drawing.Point(12, 32);
            this.labelHost.Name = "labelHost";
            this.labelHost.Size = new System.Drawing.Size(250, 190);
            this.labelHost.TabIndex = 1;
            // 
            // treeVM
            // 
            this.treeVM.HideSelection = false;
            this.treeVM.Location = new System.Drawing.Point(12, 228);
            this.treeVM.Name = "treeVM";
            this.treeVM.Size = new System.Drawing.Size(250, 320);
            this.treeVM.TabIndex = 2;
            this.treeVM.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeVM_NodeMouseDoubleClick);
            // 
            // tabVMs
            // 
            this.tabVMs.Location = new System.Drawing.Point(268, 32);
            this.tabVMs.Name = "tabVMs";
            this.tabVMs.SelectedIndex = 0;
            this.tabVMs.Size = new System.Drawing.Size(849, 516);
            this.tabVMs.TabIndex = 3;
            // 
            // textLog
            // 
            this.textLog.ForeColor = System.Drawing.Color.DarkRed;
            this.textLog.Location = new System.Drawing.Point(12, 556);
            this.textLog.Multiline = true;
            this.textLog.Name = "textLog";
            this.textLog.ReadOnly = true;
            this.textLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textLog.Size = new System.Drawing.Size(1105, 130);
            this.textLog.TabIndex = 4;
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1124, 694);
            this.Controls.Add(this.textLog);
            this.Controls.Add(this.tabVMs);
            this.Controls.Add(this.treeVM);
            this.Controls.Add(this.labelHost);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_Main";
            this.Text = "vSphere Node Manager";
            this.Load += new System.EventHandler(this.Form_Main_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Main_FormClosed);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolPowerOn;
        private System.Windows.Forms.ToolStripButton toolPowerOff;
        private System.Windows.Forms.ToolStripButton toolSuspend;
        private System.Windows.Forms.ToolStripButton toolDelete;
        private System.Windows.Forms.ToolStripButton toolRefresh;
        private System.Windows.Forms.ToolStripButton toolNewVM;
        private System.Windows.Forms.ToolStripButton toolClone;
        private System.Windows.Forms.ToolStripButton toolRename;
        private System.Windows.Forms.ToolStripButton toolReservation;
        private System.Windows.Forms.ToolStripTextBox toolTextName;
        private System.Windows.Forms.ToolStripTextBox toolTextReservation;
        private System.Windows.Forms.Label labelHost;
        private vSphereNodeManager.VirtualMachineTreeview treeVM;
        private System.Windows.Forms.TabControl tabVMs;
        private System.Windows.Forms.TextBox textLog;
    }
}
