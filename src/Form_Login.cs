/*
 * Runs the login window. The constructor pre-fills the credential boxes, loads previously used
 * hosts from a plain-text file named "hosts" into the address combo box, and points
 * Utility.SystemLog at the read-only output box. On login it disables the inputs and opens a
 * connection on the UI thread. If that succeeds, it records the host and starts the main form's
 * Initialize through the delegate's BeginInvoke, whose callback later shows the main form and
 * hides this one. If the connection throws, the inputs are re-enabled so the user can retry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Web.Services.Protocols;

namespace vSphereNodeManager
{
    public partial class Form_Login : Form
    {
        /// <summary>
        /// Each login attempt replaces this with a new connection object.
        /// </summary>
        private ESX_Connection esx_connection;
        public Form_Login()
        {
            // Must run first, because every following line uses controls that it creates.
            InitializeComponent();
            textUser.Text = "root";
            textPswd.Text = "password";
            loading.Enabled = false;
            loading.Hide();
            getLastHosts();
            // Passes outputLogin to Utility.SystemLog, so the connection messages printed during
            // login can appear on this form.
            Utility.SystemLog.setTarget(ref outputLogin);
        }

        /// <summary>
        /// Reads the "hosts" file in the working directory one line per entry and binds the list to
        /// comboIP as its DataSource. The do-while adds the first ReadLine before testing Peek, so
        /// an empty file gives one null entry. Any exception, such as a missing file, is swallowed
        /// and leaves the combo box unfilled.
        /// </summary>
        public void getLastHosts()
        {
            try
            {
                TextReader fileinput = new StreamReader("hosts");
                List<string> hosts = new List<string>();
                do
                {
                    hosts.Add(fileinput.ReadLine());
                } while (fileinput.Peek() != -1);
                fileinput.Close();
                comboIP.DataSource = hosts;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Appends the host only when the combo box does not already list it, so picking an
        /// existing entry writes nothing. The line written is comboIP.Text, which is the value
        /// buttonLogin_Click passes as host.
        /// </summary>
        public void saveHost(string host)
        {
            if (!comboIP.Items.Contains(host))
            {
                using (StreamWriter w = File.AppendText("hosts"))
                {
                    w.WriteLine(comboIP.Text);
                }
            }
        }

        private void buttonLogin_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the blocking connection calls below, which run on the UI
            // thread.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            //disable textbox and button in order to prevent multiple connection
            comboIP.Enabled = false;
            textUser.Enabled = false;
            textPswd.Enabled = false;
            buttonLogin.Enabled = false;

            //show connection status
            Utility.SystemLog.printLog("Connecting, please wait...");
            // Forces a repaint so the disabled controls and the "Connecting" message show before
            // the synchronous connection calls block the message loop.
            this.Refresh();
            string URL = comboIP.Text;
            Utility.SystemLog.printLog("Host: [" + URL + "]");
            string username = textUser.Text;
            string passwd = textPswd.Text;

            try
            {
                // openConnection and initDatacenterMOR run in this order. An exception from either
                // skips the rest of the block and falls into the catch blocks.
                esx_connection = new ESX_Connection();
                esx_connection.openConnection(URL, username, passwd);
                esx_connection.initDatacenterMOR();

                if (esx_connection.isConnected())
                {
                    saveHost(URL);
                    Utility.SystemLog.printLog("Connected!");
                    Utility.SystemLog.printLog("Loading Datacenter...");
                    loading.Show();
                    loading.Enabled = true;
                    // The output box starts at x=14 and is 708 wide, so it reaches 722 and covers
                    // the loading image at x=524. A width of 500 makes it end at 514, which leaves
                    // the image visible.
                    outputLogin.Width = 500;
                    StartBackgroundWork();
                    Form_Main f_main = new Form_Main();
                    // Initialize runs on a thread-pool thread, so the datacenter load does not
                    // freeze this window. Form_Load_Callback fires when it ends.
                    generalFormDel f_mainInitialize = f_main.Initialize;
                    f_mainInitialize.BeginInvoke(new AsyncCallback(Form_Load_Callback), null);
                }
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                // Both catch blocks log the message and re-enable the four inputs so another
                // attempt can be made.
                Utility.SystemLog.printLog("Can't Connect: " + soapEx.Message);
                comboIP.Enabled = true;
                textUser.Enabled = true;
                textPswd.Enabled = true;
                buttonLogin.Enabled = true;
            }
            catch (Exception ex)
            {
                Utility.SystemLog.printLog("Can't Connect: " + ex.Message);
                comboIP.Enabled = true;
                textUser.Enabled = true;
                textPswd.Enabled = true;
                buttonLogin.Enabled = true;
            }
        }
        /// <summary>
        /// Runs on the thread-pool thread. It recovers the delegate from the AsyncResult, takes the
        /// Form_Main it was bound to from Target, and calls EndInvoke, which rethrows any exception
        /// from Initialize here. Show and Hide go through this.Invoke because controls must be
        /// touched on the thread that created them. The main form is shown before the login form is
        /// hidden.
        /// </summary>
        private void Form_Load_Callback(IAsyncResult ar)
        {
            System.Runtime.Remoting.Messaging.AsyncResult result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
            generalFormDel del = (generalFormDel)result.AsyncDelegate;
            Form_Main f_main = (Form_Main)del.Target;
            del.EndInvoke(ar);
            generalFormDel f_mainShow = f_main.Show;
            this.Invoke(f_mainShow);
            generalFormDel f_loginHide = this.Hide;
            this.Invoke(f_loginHide);
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            // Closes every open form and ends the message loop, whether or not a connection was
            // made.
            Application.Exit();
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

        }

        private void StartBackgroundWork()
        {
            // RunWorkerAsync throws InvalidOperationException if the worker is already busy. Here
            // it is reached only after a successful connect, while the login button stays
            // disabled.
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// The tooltip timings are in milliseconds: a 1000 ms hover before the tip appears, 5000 ms
        /// on screen, and 500 ms between tips when moving across controls. ShowAlways lets tips
        /// appear even while the form is inactive.
        /// </summary>
        private void Form_Login_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolTip toolTip1 = new System.Windows.Forms.ToolTip();
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 1000;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            toolTip1.SetToolTip(buttonLogin, "Login");
            toolTip1.SetToolTip(comboIP, "Select the server IP address");
            toolTip1.SetToolTip(textUser, "Insert Username");
            toolTip1.SetToolTip(textPswd, "Insert Password");
        }
    }
}
