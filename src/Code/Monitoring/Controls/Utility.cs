/*
 * Waits for server tasks by polling their state, and writes log lines into a shared text box from
 * any thread. The log target is static and is set by the main form when it loads.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Vim25Api;

namespace vSphereNodeManager {
    public class Utility {
        //Attributi Privati
        private VimService _service;
        private ServiceContent _sic;

        public Utility(ref VimService service, ref ServiceContent sic) {
            _service = service;
            _sic = sic;
        }

        /// <summary>
        /// Attende la fine del task: restituisce "sucess" oppure il messaggio di errore del task.
        /// </summary>
        public String WaitForTask(ManagedObjectReference task) {
            Collector taskCollector = new Collector(ref _service, ref _sic, task);
            String state = taskCollector.getProperty("info.state");
            // Polls every 500 ms while the task is queued or running. Any other state ends the
            // loop, including null when the property cannot be read, and every state except
            // success returns the task's error message.
            while (state == "queued" || state == "running") {
                Thread.Sleep(500);
                state = taskCollector.getProperty("info.state");
            }
            if (state == "success")
                return "sucess";
            return taskCollector.getProperty("info.error.localizedMessage");
        }

        /// <summary>
        /// Log di sistema: scrive nella TextBox indicata, anche da un thread secondario.
        /// </summary>
        public static class SystemLog {
            private static TextBox target;

            public static void setTarget(ref TextBox box) {
                target = box;
            }

            public static void printLog(String msg) {
                // The target is copied to a local so the null check, the disposal check and the
                // write all use the same box. BeginInvoke queues the append on the UI thread
                // without blocking the caller, and messages sent with no target are dropped.
                TextBox box = target;
                if (box == null || box.IsDisposed)
                    return;
                if (box.InvokeRequired)
                    box.BeginInvoke(new MethodInvoker(delegate { box.AppendText(msg + Environment.NewLine); }));
                else
                    box.AppendText(msg + Environment.NewLine);
            }
        }
    }
}
