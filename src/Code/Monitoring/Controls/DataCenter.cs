/*
 * Builds an in-memory picture of one vSphere datacenter and runs VM operations against it. The
 * constructor stores the service handles and runs Initialize. Initialize walks datacenter → host
 * folder → compute resource → host system through a chain of Collector lookups. It caches names,
 * hardware figures, usage, datastores and networks in fields that read-only properties expose.
 * createNewVM, CloneVM and deleteVm submit server tasks and wait on them with Utility.WaitForTask.
 * createNewVM builds its spec through createVmConfigSpec, getConfigTargetForHost and
 * createVirtualDisk, which all depend on the compute resource, resource pool and host references
 * that Initialize fills first.
 */
using System;
using System.Collections.Generic;
using Vim25Api;

namespace vSphereNodeManager {
    /// <summary>
    /// Tracks a single compute resource and a single host system, the ones reached from the host
    /// folder in Initialize; VM placement in createVmConfigSpec and CloneVM uses only these.
    /// </summary>
    public class Datacenter {
        //Attributi privati
        private VimService _service;
        private ServiceContent _sic;
        private Collector dcc;
        /// <summary>
        /// Reference of the datacenter itself; it is public so ESX_Connection.getVM can open a
        /// Collector on it directly, and the Mor property returns the same value.
        /// </summary>
        public ManagedObjectReference mor;
        /// <summary>
        /// Created in the constructor from the same service handles and used here for WaitForTask
        /// on the create, clone and destroy tasks.
        /// </summary>
        private Utility ut;
        private ManagedObjectReference hostFolderMor;
        private ManagedObjectReference networkFolderMor;
        private ManagedObjectReference vmFolderMor;
        private ManagedObjectReference computeResourceMor;
        private ManagedObjectReference resourcePoolMor;
        /// <summary>
        /// This host is the one passed to QueryConfigTarget and QueryConfigOption, so the datastore
        /// and device choices for new VMs come from it.
        /// </summary>
        private ManagedObjectReference hostSystemMor;
        private string name;
        private string hostName;
        private int cpuHost;
        /// <summary>
        /// Holds the reported cpuMhz multiplied by the package count, as computed in Initialize.
        /// </summary>
        private int totalCpuMHz;
        /// <summary>
        /// Holds cores per CPU package, not the host total, after the division in Initialize.
        /// </summary>
        private int coresHost;
        private long memoryHost;
        private string model;
        private string vendor;
        private string cpuModel;
        private int cpuUsage;
        private int memoryUsage;
        private ManagedObjectReference[] networksMor;
        private string[] networksList;
        private ManagedObjectReference[] datastoresMor;
        private string[] datastoresList;






        #region Metodi
        /// <summary>
        /// Service and content are passed by ref but copied into fields, so the caller reassigning
        /// or nulling its own variables later does not reach this object. Initialize runs here, so
        /// constructing a Datacenter performs every remote lookup at once, and a failure in any of
        /// them escapes the constructor.
        /// </summary>
        public Datacenter(ref VimService service, ref ServiceContent sic, ManagedObjectReference mor) {
            _service = service;
            _sic = sic;
            this.mor = mor;
            ut = new Utility(ref _service, ref _sic);
            Initialize();
        }//Costruttore

        #endregion

        #region Metodi di supporto
        /// <summary>
        /// Catches nothing, so a failed lookup, or an Int32.Parse of a null or non-numeric
        /// property, throws out to whoever constructed the Datacenter.
        /// </summary>
        private void Initialize() {

            dcc = new Collector(ref _service, ref _sic, mor);
            name = dcc.getProperty("name");
            String[] folderProps = { "hostFolder", "networkFolder", "vmFolder" };
            // The returned array is read by position, so the order of folderProps decides which
            // reference lands in which folder field.
            ManagedObjectReference[] morArr = dcc.getMORsfromProps(folderProps);
            hostFolderMor = morArr[0];
            networkFolderMor = morArr[1];
            vmFolderMor = morArr[2];
            //gestiti gli approcci con il datacenter
            //CONIUNUO A GESTIRE gli oggetti dell'host
            Collector hostFolderC = new Collector(ref _service, ref _sic, hostFolderMor);
            // The host folder's entry, fetched with a null property name, is treated as the
            // compute resource; its resourcePool and host are read from it, and its name becomes
            // hostName.
            computeResourceMor = hostFolderC.getMOR_Prop(null);
            Collector computeResC = new Collector(ref _service, ref _sic, computeResourceMor);
            resourcePoolMor = computeResC.getMOR_Prop("resourcePool");
            hostSystemMor = computeResC.getMOR_Prop("host");
            hostName = computeResC.getProperty("name");
            //PROPRIETA' ESX
            Collector hostProps = new Collector(ref _service, ref _sic, hostSystemMor);
            cpuHost = Int32.Parse(hostProps.getProperty("summary.hardware.numCpuPkgs"));
            coresHost = Int32.Parse(hostProps.getProperty("summary.hardware.numCpuCores"));
            // Integer division turns the total core count into cores per package: 8 cores over 2
            // packages gives 4, while 6 over 4 gives 1.
            coresHost = coresHost / cpuHost;
             memoryHost = Int64.Parse(hostProps.getProperty("summary.hardware.memorySize"));
            model = hostProps.getProperty("summary.hardware.model").ToString();
            vendor = hostProps.getProperty("summary.hardware.vendor").ToString();
            cpuModel = hostProps.getProperty("summary.hardware.cpuModel");
            totalCpuMHz = Int32.Parse(hostProps.getProperty("summary.hardware.cpuMhz"));
            // The reported cpuMhz is scaled by the package count: 2400 with 2 packages yields
            // 4800.
            totalCpuMHz *= cpuHost;
            cpuUsage = Int32.Parse(hostProps.getProperty("summary.quickStats.overallCpuUsage"));
            memoryUsage = Int32.Parse(hostProps.getProperty("summary.quickStats.overallMemoryUsage"));
            // Every datastore name costs one extra Collector lookup; positions match the reference
            // array, so DatastoresList[i] names Datastores[i].
            datastoresMor = hostProps.getMORsfromProp("datastore");
            datastoresList = new String[datastoresMor.Length];
            for (int i = 0; i < datastoresMor.Length; i++) {
                Collector cltmp = new Collector(ref _service, ref _sic, datastoresMor[i]);
                datastoresList[i] = cltmp.getProperty("name");
            }

            //Adesso gestisco gli oggetti della folder network
            Collector networkFolderc = new Collector(ref _service, ref _sic, networkFolderMor);
            // Networks come from the network folder's childEntity list, not from the host, and
            // each name again needs its own lookup; NetworksList[i] names Networks[i].
            networksMor = networkFolderc.getMORsfromProp("childEntity");
            networksList = new string[networksMor.Length];
            for (int i = 0; i < networksList.Length; i++) {
                Collector cltmp = new Collector(ref _service, ref _sic, networksMor[i]);
                networksList[i] = cltmp.getProperty("name");
            }
        }//initialize
        #endregion

        #region Properties

        public string Name
        {
            get { return name; }
        }
        public String HostName {
            get { return hostName; }
        }
        public int Cpu
        {
            get { return cpuHost; }
        }
        public String CpuModel {
            get { return cpuModel; }
        }
        public int TotalCpuMHz {
            get { return totalCpuMHz; }
        }
        public int CpuUsage {
            get { return cpuUsage; }
        }
        public int MemoryUsage {
            get { return memoryUsage; }
        }
        public int Cores
        {
            get { return coresHost; }
        }
        public long Memory
        {
            get { return memoryHost; }
        }
        public String Model {
            get { return model; }
        }
        public String Vendor {
            get { return vendor; }
        }
        public String[] NetworksList
        {
            get { return networksList; }
        }
        public String[] DatastoresList
        {
            get { return datastoresList; }
        }
        public ManagedObjectReference HostFolderMor {
            get { return hostFolderMor; }
        }
        public ManagedObjectReference NetworkFolderMor {
            get { return networkFolderMor; }
        }
        public ManagedObjectReference VmFolderMor {
            get { return vmFolderMor; }
        }
        public ManagedObjectReference ComputeResourceMor {
            get { return computeResourceMor; }
        }
        public ManagedObjectReference[] Networks {
            get { return networksMor; }
        }
        public ManagedObjectReference[] Datastores {
            get { return datastoresMor; }
        }
        public ManagedObjectReference Mor {
            get { return mor; }
        }
        public ManagedObjectReference ResourcePoolMor
        {
            get { return resourcePoolMor; }
        }
        /// <summary>
        /// Reads the required keys name, annotation, memory (MB) and cpus. createVmConfigSpec runs
        /// first, so its datastore and device errors surface before any task is submitted. Any
        /// exception, including an unparsable memory or cpus value or a failed task call, is logged
        /// with its stack trace and turned into false.
        /// </summary>
        public bool createNewVM(Dictionary<string, string> config) {
            try {
                VirtualMachineConfigSpec vmConfigSpec = createVmConfigSpec(config);
                vmConfigSpec.name = config["name"];
                vmConfigSpec.annotation = config["annotation"];
                vmConfigSpec.memoryMB = Int64.Parse(config["memory"]);
                // Without the Specified flags the SOAP serializer leaves memoryMB and numCPUs out
                // of the request.
                vmConfigSpec.memoryMBSpecified = true;
                vmConfigSpec.numCPUs = Int32.Parse(config["cpus"]);
                vmConfigSpec.numCPUsSpecified = true;
                // The VM goes into the datacenter's VM folder and resource pool with no explicit
                // host. WaitForTask returns a status string, and only the exact literal compared
                // below counts as success.
                String status = ut.WaitForTask(_service.CreateVM_Task(vmFolderMor, vmConfigSpec, ResourcePoolMor, null));
                if (status.Equals("sucess")) {
	                Utility.SystemLog.printLog("Virtual machine : " +
				config["name"] + " GOOD : Virtual Machine  correct created :)  ");
                    return true;
                }//fine if GOOD
                else {
                    Utility.SystemLog.printLog("  SORRY : Can't create new Virtual Machine :( " + config["name"]);
                    return false;
                }//fine else

            } catch (Exception e) {
                Utility.SystemLog.printLog("SORRY : Can't create new Virtual Machine :( " + config["name"]);
                Utility.SystemLog.printLog(e.Message);
                Utility.SystemLog.printLog(e.StackTrace);
                return false;
            }//fine catch
        }//createNewVM
        /// <summary>
        /// Optional keys: datastore (a name), diskSize in KB (only a positive value adds a disk),
        /// diskMode (defaults to persistent), and virtualNetwork (a network name that adds a NIC).
        /// virtualNetworkAuto makes the NIC start connected by its presence alone; its value is
        /// never read.
        /// </summary>
        private VirtualMachineConfigSpec createVmConfigSpec(Dictionary<string, string> config) {
            String datastore = null, diskMode = VirtualDiskMode.persistent.ToString(),
                virtualNetwork = null;
            long diskSize = -1;
            bool virtualNetworkAuto = false;

            if (config.ContainsKey("datastore"))
                datastore = config["datastore"];
            if (config.ContainsKey("diskSize"))
                diskSize = Int64.Parse(config["diskSize"]);
            if (config.ContainsKey("diskMode"))
                diskMode = config["diskMode"];
            if (config.ContainsKey("virtualNetwork"))
                virtualNetwork = config["virtualNetwork"];
            if (config.ContainsKey("virtualNetworkAuto"))
                virtualNetworkAuto = true;


            // Both queries go through the compute resource's environment browser for
            // hostSystemMor, and each throws if the server returns nothing.
            ConfigTarget computeResConfigTarget = getConfigTargetForHost(ComputeResourceMor);
            VirtualDevice[] defaultDevices = getDefaultDevices(ComputeResourceMor);
            VirtualMachineConfigSpec vmConfigSpec = new VirtualMachineConfigSpec();
            ManagedObjectReference datastoreRef = null;
            //Sezione Datastore
            if (datastore != null) {
                bool datastoreFound = false;
                for (int i = 0; i < computeResConfigTarget.datastore.Length; i++) {
                    VirtualMachineDatastoreInfo dsinfo = computeResConfigTarget.datastore[i];
                    DatastoreSummary dstmp = dsinfo.datastore;
                    if (dstmp.name.Equals(datastore)) {
                        datastoreFound = true;
                        if (dstmp.accessible) {
                            datastore = dstmp.name;
                            datastoreRef = dstmp.datastore;
                            Utility.SystemLog.printLog("Datastore found " + dstmp.name);
                        } else {
                            throw new Exception("Specified Datastore is not accessible");
                        }
                        break;
                    }
                }
                if (!datastoreFound) {
                    throw new Exception("Specified Datastore is not Found");
                }
            } else {
                //datastore null, prendo il primo di accesssibili
                bool datastoreFound = false;
                // With no name given, the first accessible datastore in config-target order is
                // chosen, and the build throws if none is accessible.
                for (int i = 0; i < computeResConfigTarget.datastore.Length; i++) {
                    VirtualMachineDatastoreInfo dsinfo = computeResConfigTarget.datastore[i];
                    DatastoreSummary dstmp = dsinfo.datastore;
                    if (dstmp.accessible) {
                        datastore = dstmp.name;
                        datastoreRef = dstmp.datastore;
                        datastoreFound = true;
                        break;
                    }
                }
                if (!datastoreFound) {
                    throw new Exception("No Datastore found on host");
                }
            }
            // The VM path is only the bracketed datastore name, for example "[ds1]".
            String vmfsVolume = getVolumeName(datastore);
            VirtualMachineFileInfo vmfi = new VirtualMachineFileInfo();
            vmfi.vmPathName = vmfsVolume;
            vmConfigSpec.files = vmfi;
            // Key 1 ties the LSI Logic SCSI controller added here to the disk built by
            // createVirtualDisk, whose controllerKey carries the same value.
            int diskCtlrKey = 1;
            VirtualDeviceConfigSpec diskCtrlSpec = new VirtualDeviceConfigSpec();
            diskCtrlSpec.operation = VirtualDeviceConfigSpecOperation.add;
            diskCtrlSpec.operationSpecified = true;
            VirtualLsiLogicController scsiCtrl = new VirtualLsiLogicController();
            scsiCtrl.busNumber = 0;
            diskCtrlSpec.device = scsiCtrl;
            scsiCtrl.key = diskCtlrKey;
            scsiCtrl.sharedBus = VirtualSCSISharing.physicalSharing;
            VirtualDeviceConfigSpec diskSpec = null;
            // The default diskSize of -1, or a value of 0, skips the disk, so the VM gets only the
            // controller and possibly a NIC.
            if (diskSize > 0)
                diskSpec = createVirtualDisk(datastore, diskCtlrKey, datastoreRef, diskSize, diskMode);
            VirtualDeviceConfigSpec nicSpec = null;
            if (virtualNetwork != null) {
                nicSpec = new VirtualDeviceConfigSpec();
                nicSpec.operation = VirtualDeviceConfigSpecOperation.add;
                nicSpec.operationSpecified = true;
                VirtualEthernetCard nic = new VirtualPCNet32();
                nic.addressType = VirtualEthernetCardMacType.generated.ToString();
                VirtualEthernetCardNetworkBackingInfo nicBacking = new VirtualEthernetCardNetworkBackingInfo();
                nicBacking.deviceName = virtualNetwork;
                nic.backing = nicBacking;
                // The NIC takes the fixed device key 4 and a generated MAC, and its backing names
                // the network through deviceName.
                nic.key = 4;
                nic.connectable = new VirtualDeviceConnectInfo();
                nic.connectable.startConnected = virtualNetworkAuto;
                nicSpec.device = nic;
            }
            int specIdx = 0;
            // The array is sized for controller, disk and NIC, filled in that order without gaps,
            // then trimmed: with a disk but no NIC, specIdx ends at 1 and two entries remain.
            VirtualDeviceConfigSpec[] deviceConfigSpecArray = new VirtualDeviceConfigSpec[3];
            deviceConfigSpecArray[specIdx] = diskCtrlSpec;
            if (diskSpec != null) {
                specIdx++;
                deviceConfigSpecArray[specIdx] = diskSpec;
            }
            if (nicSpec != null) {
                specIdx++;
                deviceConfigSpecArray[specIdx] = nicSpec;
            }
            Array.Resize(ref deviceConfigSpecArray, specIdx + 1);
            vmConfigSpec.deviceChange = deviceConfigSpecArray;
            return vmConfigSpec;
        }//createConfigSpec
        //in sic.rootFolder ci sono tutti i datacenter, e dovrebbero esserci collegati
        //l'hostFolder per poi prelevare il ComputeResource con il pool all'interno
        public ConfigTarget getConfigTargetForHost(ManagedObjectReference computeResMor) {
            // computeResMor only locates the environment browser; the host queried is always the
            // hostSystemMor field.
            Collector cmpReslCollector = new Collector(ref _service, ref _sic, computeResMor);
            ManagedObjectReference envBrowserRef = cmpReslCollector.getMOR_Prop("environmentBrowser");
            ConfigTarget configTarget = _service.QueryConfigTarget(envBrowserRef, hostSystemMor);
            if (configTarget == null)
                throw new Exception("No Configuration Target found in ComputeResource");
            return configTarget;
        }//getConfTarg
        /// <summary>
        /// Uses the same environment-browser lookup as getConfigTargetForHost but asks for the
        /// default device list of new VMs on hostSystemMor; a null option or a null list throws.
        /// </summary>
        public VirtualDevice[] getDefaultDevices(ManagedObjectReference computeResMor) {
            Collector cmpReslCollector = new Collector(ref _service, ref _sic, computeResMor);
            ManagedObjectReference envBrowserRef = cmpReslCollector.getMOR_Prop("environmentBrowser");
            VirtualMachineConfigOption vmcfgoption = _service.QueryConfigOption(envBrowserRef, null, hostSystemMor);
            VirtualDevice[] defaultDevices = null;
            if (vmcfgoption == null)
                throw new Exception("No VirtualHardwareInfo found in ComputeResource");
            defaultDevices = vmcfgoption.defaultDevice;
            if (defaultDevices == null)
                throw new Exception("No Datastore found in ComputeResource");
            return defaultDevices;
        }//getDefDevices
        //converte il nome in un volume datastore definito da vsphere sdk
        private string getVolumeName(String volName) {
            String dsName = null;
            // Wraps the name in square brackets: "ds1" becomes "[ds1]", while null or empty
            // becomes "[Local]".
            if (volName != null && volName.Length > 0) {
                dsName = "[" + volName + "]";
            } else {
                dsName = "[Local]";
            }
            return dsName;
        }
        /// <summary>
        /// Builds an add-and-create spec for a flat disk file on the named datastore, attached to
        /// the controller whose key is diskCtlrKey; diskSizeKB goes straight into capacityInKB.
        /// </summary>
        public VirtualDeviceConfigSpec createVirtualDisk(String volName, int diskCtlrKey, ManagedObjectReference datastoreRef,
        long diskSizeKB, String diskMode) {
            String fileName = getVolumeName(volName);
            VirtualDeviceConfigSpec diskSpec = new VirtualDeviceConfigSpec();
            diskSpec.fileOperation = VirtualDeviceConfigSpecFileOperation.create;
            diskSpec.fileOperationSpecified = true;
            diskSpec.operation = VirtualDeviceConfigSpecOperation.add;
            diskSpec.operationSpecified = true;
            VirtualDisk virtDisk = new VirtualDisk();
            VirtualDiskFlatVer2BackingInfo diskfileBacking = new VirtualDiskFlatVer2BackingInfo();
            diskfileBacking.fileName = fileName;
            diskfileBacking.diskMode = diskMode;
            // Key 0 and unit 0 make this disk the first device on the controller; the Specified
            // flags below make the serializer send controllerKey and unitNumber.
            virtDisk.key = 0;
            virtDisk.controllerKey = diskCtlrKey;
            virtDisk.unitNumber = 0;
            virtDisk.backing = diskfileBacking;
            virtDisk.capacityInKB = diskSizeKB;
            virtDisk.controllerKeySpecified = true;
            virtDisk.unitNumberSpecified = true;
            diskSpec.device = virtDisk;
            return diskSpec;
        }//createVirtDisk
        /// <summary>
        /// Destroys the VM through a server task and waits for it; any exception is logged and
        /// returned as false rather than thrown.
        /// </summary>
        public bool deleteVm(VM vm) {
            String name = vm.Name;
            try {
                String status = ut.WaitForTask(_service.Destroy_Task(vm.MOR));
                if (status.Equals("sucess")) { 
			Utility.SystemLog.printLog("Virtual machine : " + name + " Deleted   :) "); 
	return true; }
            
                else { 
			Utility.SystemLog.printLog("Can't Delete : " + name); 
	return false; }
            } catch (Exception e) {
                Utility.SystemLog.printLog("Can't Delete  " + name + ": " + e.Message);
                return false; // Error case when destroying VM
            }
        }//deleteVm


        /// <summary>
        /// Clones templateVM into the VM folder under newVMName, on the template's current host and
        /// in this datacenter's resource pool, powered off and not marked as a template. It returns
        /// false without submitting a task when computeResourceMor is null. Exceptions from the
        /// property reads or the clone task are not caught and reach the caller.
        /// </summary>
        public bool CloneVM(VM templateVM, String newVMName) {

            ManagedObjectReference templateVmMor = templateVM.mor;

            VirtualMachineConfigInfo vmConfigInfo =
                           (VirtualMachineConfigInfo)this.getObjectProperty(templateVmMor, "config");

            VirtualMachineRuntimeInfo vmRuntimeInfo = (VirtualMachineRuntimeInfo)this.getObjectProperty(templateVmMor,
                                                                                             "runtime");


            // The template's runtime host becomes the relocation host, so the clone lands on the
            // same host as its source.
            ManagedObjectReference vmHostMor = vmRuntimeInfo.host;


            // Check if the computeResource MOR is not null.
            if (computeResourceMor != null) {
                VirtualMachineCloneSpec cloneSpec = new VirtualMachineCloneSpec();
                VirtualMachineRelocateSpec rSpec = new VirtualMachineRelocateSpec();
                rSpec.host = vmHostMor;
                rSpec.pool = resourcePoolMor;
                cloneSpec.location = rSpec;
                cloneSpec.location.pool = resourcePoolMor;
                cloneSpec.powerOn = false;
                cloneSpec.template = false;

                // The config spec is left with no settings, so the request carries no
                // configuration changes for the copy.
                VirtualMachineConfigSpec vmSpec = new VirtualMachineConfigSpec();
                cloneSpec.config = vmSpec;
                Utility.SystemLog.printLog("Launching clone task to create a clone: " + newVMName);

                if (cloneSpec != null) {
                    ManagedObjectReference taskMOR = _service.CloneVM_Task(templateVmMor,
                                                                            vmFolderMor,
                                                                            newVMName,
                                                                            cloneSpec);
                    String status = ut.WaitForTask(taskMOR);
                    if (!status.Equals("sucess")) {
                        Utility.SystemLog.printLog("Can't clone " + templateVM.Name + ": " + status);
                        return false;
                    }
                    return true;
                } else {
                    Utility.SystemLog.printLog("Clone spec is null");
                    return false;
                }
            }//fine if != null
            return false;
        }//fine Clone





        /// <summary>
        /// Fetches the listed properties of one managed object in a single RetrieveProperties call
        /// and returns them in the order of the properties array; any property the server does not
        /// return stays null. A fresh ServiceContent is retrieved on every call instead of the
        /// stored _sic being used.
        /// </summary>
        public Object[] getProperties(ManagedObjectReference moRef, String[] properties) {

            PropertySpec propertySpec = new PropertySpec();
            propertySpec.type = moRef.type;
            propertySpec.pathSet = properties;

            ObjectSpec objectSpec = new ObjectSpec();
            objectSpec.obj = moRef;

            PropertyFilterSpec spec = new PropertyFilterSpec();

            spec.propSet = new PropertySpec[] { propertySpec };
            spec.objectSet = new ObjectSpec[] { objectSpec };


            ManagedObjectReference sicRef = new ManagedObjectReference();
            sicRef.type = "ServiceInstance";
            sicRef.Value = "ServiceInstance";
            ServiceContent sic = _service.RetrieveServiceContent(sicRef);
            ObjectContent[] ocs = _service.RetrieveProperties(sic.propertyCollector, new PropertyFilterSpec[] { spec });
            //create object Array to contain properties
            Object[] objArray = new Object[properties.Length];

            if (ocs != null) {
                for (int i = 0; i < ocs.Length; i++) {
                    ObjectContent oc = ocs[i];
                    DynamicProperty[] dps = oc.propSet;
                    if (dps != null) {
                        for (int j = 0; j < dps.Length; j++) {
                            DynamicProperty dp = dps[j];
                            // Results are matched by name, not position: asking for
                            // {"config","runtime"} and receiving runtime first still fills slot 1,
                            // and a name listed twice fills both slots.
                            for (int p = 0; p < objArray.Length; p++) {
                                if (properties[p].Equals(dp.name)) {
                                    objArray[p] = dp.val;
                                }
                            }
                        }
                    }
                }
            }
            return objArray;
        }//fine getProperties


        /// <summary>
        /// Returns null when the server does not report the property.
        /// </summary>
        public Object getObjectProperty(ManagedObjectReference moRef,
                                  String propertyName) {
            return getProperties(moRef, new String[] { propertyName })[0];
        }


        /// <summary>
        /// The rename is done by the VM object itself; this method only forwards the call.
        /// </summary>
        public void changeNameVM(VM vm, String name) {
            vm.changeNameVM(name);

        }

        #endregion

    }//fine classe Datacenter
}//Fine Nameapce
