/*
 * Helpers that let the tests work the program's windows by control name, in the same process and
 * on the test thread. Pump runs the message loop until a condition holds or 30 seconds pass. LogIn
 * builds on TryLogin and waits for a new main window; Node, Group, Select and OpenTab find VMs in
 * the tree, whose top nodes are the power-state groups. Answer must be called before the action
 * that opens a message box, and CreateVm and HostVm go straight to the host through
 * ESX_Connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace vSphereNodeManager.Tests
{
    /// <summary>Drives the program's forms as a user would: by the controls' names.</summary>
    static class TestUi
    {
        public static void Pump(Func<bool> done, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            // The condition is tested before the deadline, so one that already holds returns at
            // once even after a long wait.
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                // Lets queued window messages, timers and clicks run while the test waits.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Disposes the windows a test left open, so that no finalizer lays out their toolbar when the runner ends.</summary>
        public static void DisposeForms()
        {
            // Copies the list first, because disposing a form removes it from
            // Application.OpenForms while it is being walked.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants, hidden pages included; Single throws when no control, or
            // more than one, has the name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static Form_Login TryLogin(string host, string password)
        {
            Form_Login login = new Form_Login();
            login.Show();
            Find<ComboBox>(login, "comboIP").Text = host;
            Find<TextBox>(login, "textPswd").Text = password;
            // Returns as soon as the click is handled, without waiting for the main window.
            Find<Button>(login, "buttonLogin").PerformClick();
            return login;
        }

        public static Form_Main LogIn()
        {
            Form_Login login;
            return LogIn(out login);
        }

        public static Form_Main LogIn(out Form_Login login)
        {
            // Remembers the main windows already open, so that one left by an earlier login is not
            // taken for the new one.
            List<Form_Main> before = Application.OpenForms.OfType<Form_Main>().ToList();
            Form_Login form = login = TryLogin("localhost", "password");
            Func<Form_Main> main = () => Application.OpenForms.OfType<Form_Main>().FirstOrDefault(f => f.Visible && !before.Contains(f));
            // Done only when a new visible main window exists and the login window has been
            // hidden.
            Pump(() => main() != null && !form.Visible, "the main window");
            return main();
        }

        public static string Log(Form_Main main)
        {
            return Find<TextBox>(main, "textLog").Text;
        }

        public static TreeNode Node(Form_Main main, string vmName)
        {
            // Looks at the VM nodes under every group node and returns the first with that name,
            // or null when none has it.
            return Find<VirtualMachineTreeview>(main, "treeVM").Nodes.Cast<TreeNode>()
                .SelectMany(group => group.Nodes.Cast<TreeNode>()).FirstOrDefault(n => n.Text == vmName);
        }

        public static string Group(Form_Main main, string vmName)
        {
            TreeNode node = Node(main, vmName);
            // Gives the name of the VM's group, such as "Powered On", or null when the VM is not
            // in the tree.
            return node == null ? null : node.Parent.Text;
        }

        public static void Select(Form_Main main, string vmName)
        {
            Find<VirtualMachineTreeview>(main, "treeVM").SelectedNode = Node(main, vmName);
        }

        public static void Tool(Form_Main main, string name)
        {
            // Items is indexed here by the item's Name, not its text.
            Find<ToolStrip>(main, "toolStrip1").Items[name].PerformClick();
        }

        public static void Type(Form_Main main, string box, string text)
        {
            // Puts the text into a toolbar text box, which the next tool command reads.
            Find<ToolStrip>(main, "toolStrip1").Items[box].Text = text;
        }

        public static TabControl OpenTab(Form_Main main, string vmName)
        {
            VirtualMachineTreeview tree = Find<VirtualMachineTreeview>(main, "treeVM");
            tree.SelectedNode = Node(main, vmName);
            // OnNodeMouseDoubleClick is protected, so it is called by reflection with a
            // left-button, two-click event on the selected node, which raises NodeMouseDoubleClick
            // as a real double click would.
            typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(tree.SelectedNode, MouseButtons.Left, 2, 0, 0) });
            return Find<TabControl>(main, "tabVMs");
        }

        /// <summary>Presses the button of the next message box that opens.</summary>
        public static void Answer(string button)
        {
            // A Windows Forms timer ticks on the UI thread, and the loop of a modal box keeps
            // dispatching its ticks, so the handler runs while the box is open.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    // Ignores the mnemonic marker in the button text, so "&Yes" matches "Yes".
                    Button yes = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button);
                    if (yes != null)
                    {
                        // Stops after the first matching press; if no box with that button turns
                        // up, the timer keeps looking every 100 ms.
                        timer.Stop();
                        yes.PerformClick();
                    }
                }
            };
            timer.Start();
        }

        /// <summary>Makes a VM on the host through the program's own Datacenter, as the wizard does.</summary>
        public static void CreateVm(string name)
        {
            Dictionary<string, string> config = new Dictionary<string, string>();
            config.Add("name", name);
            config.Add("annotation", "");
            config.Add("memory", "512");
            config.Add("cpus", "1");
            config.Add("diskSize", "1048576");
            config.Add("virtualNetwork", "VM Network");
            // createNewVM must return true, or the test fails here.
            Assert.True(new ESX_Connection().getDatacenter.createNewVM(config));
        }

        public static VM HostVm(string name)
        {
            // Null when the host has no VM of that name; SingleOrDefault throws if it has two.
            return new ESX_Connection().getVM().SingleOrDefault(vm => vm.Name == name);
        }
    }
}
