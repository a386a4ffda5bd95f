/*
 * A tree view that groups virtual machines under three state headings: powered on, powered off and
 * suspended. Redraw rebuilds every node from a VM array and stores each machine's Id in its node's
 * Name. getSelectedVirtualMachine uses that Id to map the selected node back to its VM in the same
 * array. Image indexes refer to whatever ImageList is assigned to the control.
 */
using System;
using System.Windows.Forms;

using Vim25Api;

namespace vSphereNodeManager
{
    public class VirtualMachineTreeview : System.Windows.Forms.TreeView
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        public VirtualMachineTreeview()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            //
            // Call the OnPaint method of the base class.
            //
            base.OnPaint(pe);
        }

        /// <summary>
        /// Clears the tree first, so nodes never accumulate across calls. The headings are built
        /// only for a non-empty array; an empty one logs a message and leaves the tree blank.
        /// Reading Name, Id and Status may each trigger a server fetch for a VM's first draw, but
        /// Status is cached after its first read here.
        /// </summary>
        public void Redraw(ref VM[] vms)
        {
            Nodes.Clear();
            
            if (vms.Length > 0)
            {
                // The heading images use indexes 4, 6 and 5, apart from the machine images 0 to 2
                // set by drawNodeImage.
                TreeNode poweronNode = new TreeNode("Powered On", 4, 4);
                Nodes.Add(poweronNode);

                TreeNode poweroffNode = new TreeNode("Powered Off", 6, 6);
                Nodes.Add(poweroffNode);

                TreeNode suspendedNode = new TreeNode("Suspended", 5, 5);
                Nodes.Add(suspendedNode);

                foreach (VM vm in vms)
                {
                    TreeNode subnode = new TreeNode(vm.Name);
                    subnode.Name = vm.Id;
                    drawNodeImage(ref subnode, vm.Status);

                    // A machine whose status is none of the three cases is added under no heading,
                    // so it does not appear in the tree.
                    switch (vm.Status)
                    {
                        case "poweredOn":
                            {
                                poweronNode.Nodes.Add(subnode);
                                break;
                            }
                        case "poweredOff":
                            {
                                poweroffNode.Nodes.Add(subnode);
                                break;
                            }
                        case "suspended":
                            {
                                suspendedNode.Nodes.Add(subnode);
                                break;
                            }
                    }
                }
                // Only the powered-on group starts expanded; the other two stay collapsed.
                poweronNode.Expand();
                Refresh();
            }
            else
            {
                Utility.SystemLog.printLog("vms is empty!");
            }
        }

        /// <summary>
        /// Image, selected image and state image get the same index, so the icon does not change
        /// when the node is selected. An unmatched state leaves the node's default indexes.
        /// </summary>
        private void drawNodeImage(ref TreeNode node, String state)
        {
            switch (state)
            {
                case "poweredOn":
                    {
                        node.ImageIndex = 0;
                        node.SelectedImageIndex = 0;
                        node.StateImageIndex = 0;
                        break;
                    }
                case "poweredOff":
                    {
                        node.ImageIndex = 1;
                        node.SelectedImageIndex = 1;
                        node.StateImageIndex = 1;
                        break;
                    }
                case "suspended":
                    {
                        node.ImageIndex = 2;
                        node.SelectedImageIndex = 2;
                        node.StateImageIndex = 2;
                        break;
                    }
            }
        }

        /// <summary>
        /// A linear search comparing the selected node's Name with each VM's Id; the first match
        /// wins. Returns null when nothing is selected. Heading nodes get no Name, so selecting one
        /// finds no VM and also returns null.
        /// </summary>
        public VM getSelectedVirtualMachine(ref VM[] vms)
        {
            TreeNode node = SelectedNode;
            if (node != null)
            {
                for (int i = 0; i < vms.Length; i++)
                {
                    if (vms[i].Id == node.Name)
                    {
                        return vms[i];
                    }
                }
            }
            return null;
        }


    }
}
