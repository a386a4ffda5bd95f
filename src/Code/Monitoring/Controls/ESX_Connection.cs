/*
 * Manages a login session to a vSphere endpoint and hands out the datacenter and its virtual
 * machines. openConnection installs CertPolicy as the process-wide certificate policy, builds the
 * service-instance reference and the endpoint URL, then calls connect. connect retrieves the
 * service content, logs in and raises AfterConnect. The service, content and folder references are
 * static, so all instances share one session. initDatacenterMOR must run after a successful
 * connect before getDatacenter or getVM can work on the datacenter; disconnect logs out and clears
 * the shared references.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Vim25Api;

namespace vSphereNodeManager {
    public class ESX_Connection {
        //Attributi Privati
        private static VimService _service;
        private static ServiceContent _sic;
        protected Vim25Api.ManagedObjectReference _svcRef;
        protected ConnectionState _state = ConnectionState.Disconnected;
        private static ManagedObjectReference _propCol;
        private static ManagedObjectReference _rootFolder;
        private static ManagedObjectReference _datacenter;
        /// <summary>
        /// Cached by initDatacenterMOR and by the getDatacenter getter; disconnect clears it.
        /// </summary>
        private Datacenter datacenter;



        public enum ConnectionState { Connected, Disconnected }; //Stati di connessione
        public ESX_Connection() {

        }
        public class ConnectionEventArgs : EventArgs {
            public ConnectionEventArgs() { }
        }
        public delegate void ConnectionEventHandler(object sender, ConnectionEventArgs e);
        /// <summary>
        /// Evento di connessione. Da usare come listener di eventi
        /// </summary>
        public event ConnectionEventHandler AfterConnect;

        #region Metodi di Gestione Connessione
        public void openConnection(string hostName, string userName, string password) {
            CreateServiceRef("ServiceInstance");
            string url = "https://";
            if (!hostName.Contains("http://") && !hostName.Contains("https://"))
                url += hostName + "/sdk/vimService";
            else url = hostName + "/sdk/vimService";
            Utility.SystemLog.printLog("You're going to connect to: " + url);
            try {
                this.connect(url, userName, password);
            } catch (Exception e) {
                Utility.SystemLog.printLog("ATTENTION!!!! You have the following connection error : " + e.Message);
                // On failure the shared service is disposed and cleared before the exception is
                // rethrown, so later calls find no service object.
                if (_service != null) {
                    _service.Dispose();
                    _service = null;
                }
                _sic = null;
                throw e;
            }
        }
        private void connect(String url, String userName, String password) {
            //Se esiste gia service, allora voglio che il client si disconnetta
            if (_service != null) {
                // An existing shared session is logged out first; if that logout fails, the error
                // is only logged and the old service is replaced anyway.
                try {
                    Utility.SystemLog.printLog("Service is not null, I force a disconnect...");
                    _service.Logout(_sic.sessionManager);
                    _state = ConnectionState.Disconnected;
                    _service = null;
                    _sic = null;
                    _propCol = null;
                    _rootFolder = null;
                    _datacenter = null;
                    Utility.SystemLog.printLog("Forced disconnection executed.");
                } catch (Exception e) {
                    Utility.SystemLog.printLog("Service is not null but You can't disconnect!" + e.Message);
                }
            }

            //Instanzio un manager per la connessione
            _service = new VimService();
            _service.Url = url;
            // Timeout is in milliseconds: 600000 is ten minutes per SOAP call.
            _service.Timeout = 600000;
            // The cookie container keeps the session cookie from Login, so later calls on this
            // service belong to the same session.
            _service.CookieContainer = new System.Net.CookieContainer();

            try {
                _sic = _service.RetrieveServiceContent(_svcRef);
                _propCol = _sic.propertyCollector;
                _rootFolder = _sic.rootFolder;
            } catch (Exception e) {
                Utility.SystemLog.printLog("Service content not found: " + e.Message);
                _service = null; _sic = null; _propCol = null;
                _rootFolder = null; _datacenter = null; _svcRef = null;
                _state = ConnectionState.Disconnected;
                throw e;
            }

            // Login runs only when the content offers a session manager, and only a successful
            // login sets _state to Connected.
            if (_sic.sessionManager != null) {
                try {
                    _service.Login(_sic.sessionManager, userName, password, null);
                    _state = ConnectionState.Connected;
                } catch (Exception e) {
                    Utility.SystemLog.printLog("ATTENTION!!! Login Error: " + e.Message);
                    _service = null; _sic = null; _propCol = null;
                    _rootFolder = null; _datacenter = null; _svcRef = null;
                    throw e;
                }
            }//fine if(_sic)

            // Listeners run synchronously, and only after content retrieval and login have both
            // succeeded.
            if (AfterConnect != null) {
                AfterConnect(this, new ConnectionEventArgs());
            }

        }//connect


        /// <summary>
        /// If Logout throws, for example when no service exists, the error is logged and every
        /// field keeps its value, so isConnected still reports the old state.
        /// </summary>
        public void disconnect() {
            Utility.SystemLog.printLog("LOGGING OUT...");
            try {
                _service.Logout(_sic.sessionManager);
                Utility.SystemLog.printLog("LOGGED OUT ");
                _state = ConnectionState.Disconnected;
                _service = null;
                _sic = null;
                _propCol = null;
                _rootFolder = null;
                _datacenter = null;
                _svcRef = null;
                datacenter = null;
            } catch (Exception e) {
                Utility.SystemLog.printLog("ATTENTION!!!! Can't LOG OUT!!!! " + e.Message);
            }
        }//disconnect
        #endregion

        /// <summary>
        /// Reflects only _state, which connect sets after login and disconnect clears; no server
        /// call is made.
        /// </summary>
        public bool isConnected() {
            if (_state == ConnectionState.Disconnected) {
                return false;
            } else {
                return true;
            }
        }//isConnected
        public VimService getService() { return _service; }

        #region Metodi di Supporto
        private void CreateServiceRef(String svcRefVal) {
            // Replaces the process-wide ServicePointManager policy with CertPolicy, whose
            // CheckValidationResult returns true in every branch; this applies to every web
            // request in the process.
            ServicePointManager.CertificatePolicy = new CertPolicy();
            _svcRef = new Vim25Api.ManagedObjectReference();
            _svcRef.type = "ServiceInstance";
            _svcRef.Value = svcRefVal;
        }
        #endregion


        /// <summary>
        /// Needs a live connection: it reads the root folder to find the datacenter and builds a
        /// Datacenter, which runs all its lookups immediately. On failure the reference is cleared
        /// and the exception is rethrown with its stack intact.
        /// </summary>
        public void initDatacenterMOR() {
            Collector collector;
            try {
                collector = new Collector(ref _service, ref _sic, _rootFolder);
                _datacenter = collector.getDatacenterMor();
                datacenter = new Datacenter(ref _service, ref _sic, _datacenter);
            } catch (Exception e) {
                Utility.SystemLog.printLog(e.StackTrace);
                _datacenter = null;
                throw;
            }
        }


        /// <summary>
        /// Lazily builds the Datacenter from the stored reference when none is cached; after
        /// disconnect clears the cache, the next read rebuilds it.
        /// </summary>
        public Datacenter getDatacenter {
            get
            {
                if (datacenter != null)
                    return datacenter;
                else {
                    datacenter = new Datacenter(ref _service, ref _sic, _datacenter);
                    return datacenter;
                }
               
            }
        }

        /// <summary>
        /// Errors while collecting are logged and swallowed, so the result may be empty or hold
        /// only the VMs read before the failure. Each VM receives the cached datacenter, the same
        /// object dc holds after the getter runs.
        /// </summary>
        public VM[] getVM() {
            List<VM> vmArray = new List<VM>();
            Datacenter dc = this.getDatacenter;
            String nomeDatacenter = dc.Name;
            try {
                Utility.SystemLog.printLog("Wait...recovery VM from Datacenter: " + nomeDatacenter);
                Collector collector = new Collector(ref _service, ref _sic, dc.mor);
                ObjectContent[] vmObj = collector.getVmObj();
                if (vmObj != null) {
                    for (int i = 0; i < vmObj.Length; i++) {
                        ManagedObjectReference vmmor = vmObj[i].obj;
                        vmArray.Add(new VM(ref _service, ref _sic, vmmor, datacenter));
                        Utility.SystemLog.printLog("\t Retrieved VM : " + vmmor.Value);
                    }

                }
            } catch (Exception e) {
                Utility.SystemLog.printLog(e.StackTrace);
            }
            return vmArray.ToArray();
        }//getVM



        /// <summary>
        /// A null prop_Name defaults to childEntity. A null objMor throws before anything is
        /// logged, and a missing result throws, is logged and is rethrown.
        /// </summary>
        public ManagedObjectReference getMOR_Prop(ManagedObjectReference objMor, String prop_Name) {
            if (objMor == null)
                throw new Exception("Need an Object Reference to get Contents from.");
            try {
                if (prop_Name == null) {
                    prop_Name = "childEntity";
                }
                Collector collector = new Collector(ref _service, ref _sic, objMor);
                Utility.SystemLog.printLog("Requested object with property name: " + prop_Name);
                ManagedObjectReference childEntityMor = collector.getMOR_Prop(prop_Name);
                if (childEntityMor == null)
                    throw new Exception("Did not find " + prop_Name + " in " + objMor.type);
                Utility.SystemLog.printLog("Retrieved:\n\t - value: " + childEntityMor.Value + "\n\t - type: " + childEntityMor.type);
                return childEntityMor;
            } catch (Exception e) {
                Utility.SystemLog.printLog("Error: " + e.Message);
                throw;
            }
        }//getMOR_Prop
    }
}
