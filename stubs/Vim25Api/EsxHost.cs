// Stand-in for one VMware ESX host, in-process, one per process: its inventory (datacenter,
// folders, compute resource, host system, datastores, networks, virtual machines) and the
// operations VimService hands on to it. Tasks run at once; a refused one ends in error.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Web.Services.Protocols;

namespace Vim25Api
{
    internal class EsxHost
    {
        internal static readonly EsxHost Instance = new EsxHost();

        private class Managed
        {
            public ManagedObjectReference Mor;
            public string Name;
            public Folder Parent;
            public Func<string, object> Props = path => null;

            public object Read(string path)
            {
                return path == "name" ? Name : Props(path);
            }
        }

        private class Folder : Managed
        {
            public List<Managed> Children = new List<Managed>();

            public Folder()
            {
                Props = path => path == "childEntity" ? Children.Select(c => c.Mor).ToArray() : null;
            }
        }

        private class Vm : Managed
        {
            public string Uuid = Guid.NewGuid().ToString();
            public string Datastore;
            public string Annotation = "";
            public long MemoryMB;
            public int NumCpu = 1;
            public long Reservation;
            public VirtualMachinePowerState State = VirtualMachinePowerState.poweredOff;
            public List<VirtualDevice> Devices = new List<VirtualDevice>();
            public bool On { get { return State == VirtualMachinePowerState.poweredOn; } }
        }

        private class Task : Managed
        {
            public TaskInfoState State;
            public string Error;
        }

        private const int CpuPackages = 2, CpuCores = 8, CpuMhz = 2400;
        private const long MemorySize = 16L * 1024 * 1024 * 1024;

        private readonly Dictionary<string, Managed> objects = new Dictionary<string, Managed>();
        private readonly ServiceContent content;
        private readonly Folder vmFolder, networkFolder;
        private readonly Managed hostSystem;
        private int nextId = 1;

        private EsxHost()
        {
            Folder root = Add(new Folder(), "Folder", "ha-folder-root", "Datacenters", null);
            Managed datacenter = Add(new Managed(), "Datacenter", "ha-datacenter", "ha-datacenter", root);
            Folder hostFolder = Add(new Folder(), "Folder", "ha-folder-host", "host", null);
            vmFolder = Add(new Folder(), "Folder", "ha-folder-vm", "vm", null);
            networkFolder = Add(new Folder(), "Folder", "ha-folder-network", "network", null);
            datacenter.Props = path => path == "hostFolder" ? hostFolder.Mor : path == "vmFolder" ? vmFolder.Mor
                : path == "networkFolder" ? (object)networkFolder.Mor : null;

            Managed computeResource = Add(new Managed(), "ComputeResource", "ha-compute-res", Dns.GetHostName(), hostFolder);
            Managed pool = Add(new Managed(), "ResourcePool", "ha-root-pool", "Resources", null);
            Managed browser = Add(new Managed(), "EnvironmentBrowser", "ha-env-browser", null, null);
            hostSystem = Add(new Managed(), "HostSystem", "ha-host", Dns.GetHostName(), null);
            computeResource.Props = path => path == "resourcePool" ? pool.Mor : path == "environmentBrowser" ? browser.Mor
                : path == "host" ? (object)new ManagedObjectReference[] { hostSystem.Mor } : null;

            Add(new Managed(), "Datastore", "datastore-1", "datastore1", null);
            Add(new Managed(), "Datastore", "datastore-2", "datastore2", null);
            Add(new Managed(), "Network", "HaNetwork-VM Network", "VM Network", networkFolder);
            Add(new Managed(), "Network", "HaNetwork-Backup", "Backup Network", networkFolder);
            hostSystem.Props = HostProperty;

            content = new ServiceContent
            {
                rootFolder = root.Mor,
                propertyCollector = Add(new Managed(), "PropertyCollector", "ha-property-collector", null, null).Mor,
                sessionManager = Add(new Managed(), "SessionManager", "ha-sessionmgr", null, null).Mor
            };

            NewVm("WebServer", "datastore1", 1024, 1, 8, "VM Network").State = VirtualMachinePowerState.poweredOn;
            NewVm("Database", "datastore2", 2048, 2, 20, "VM Network");
            NewVm("TestDesktop", "datastore1", 512, 1, 4, "Backup Network").State = VirtualMachinePowerState.suspended;
        }

        private T Add<T>(T obj, string type, string value, string name, Folder parent) where T : Managed
        {
            obj.Mor = new ManagedObjectReference { type = type, Value = value };
            obj.Name = name;
            obj.Parent = parent;
            if (parent != null)
                parent.Children.Add(obj);
            objects[value] = obj;
            return obj;
        }

        private IEnumerable<Managed> OfType(string type)
        {
            return objects.Values.Where(o => o.Mor.type == type);
        }

        private IEnumerable<Vm> PoweredOn()
        {
            return objects.Values.OfType<Vm>().Where(v => v.On);
        }

        /// <summary>
        /// The host's hardware figures here are fixed constants, not read from a machine as a real
        /// ESX host reports them. Memory use is half the configured memory of each powered-on VM
        /// rather than a measurement, so the seeded WebServer (1024 MB, on) alone gives 512.
        /// </summary>
        private object HostProperty(string path)
        {
            switch (path)
            {
                case "summary.hardware.numCpuPkgs": return (short)CpuPackages;
                case "summary.hardware.numCpuCores": return (short)(CpuPackages * CpuCores);
                case "summary.hardware.memorySize": return MemorySize;
                case "summary.hardware.cpuMhz": return CpuMhz;
                case "summary.hardware.vendor": return "Stand-in Systems";
                case "summary.hardware.model": return "ESX stand-in host";
                case "summary.hardware.cpuModel": return "Stand-in CPU @ 2.40GHz";
                case "summary.quickStats.overallCpuUsage": return PoweredOn().Sum(v => CpuUsage(v));
                case "summary.quickStats.overallMemoryUsage": return PoweredOn().Sum(v => (int)v.MemoryMB / 2);
                case "datastore": return OfType("Datastore").Select(d => d.Mor).ToArray();
            }
            return null;
        }

        // a powered-on VM of the stand-in runs at a tenth of its virtual CPUs
        private static int CpuUsage(Vm vm)
        {
            return vm.On ? vm.NumCpu * CpuMhz / 10 : 0;
        }

        private object VmProperty(Vm vm, string path)
        {
            switch (path)
            {
                case "summary.config.name": return vm.Name;
                case "runtime.powerState": return vm.State;
                case "config.uuid": return vm.Uuid;
                case "config.guestFullName": return "Other (32-bit)";
                case "config.version": return "vmx-07";
                case "summary.config.vmPathName": return "[" + vm.Datastore + "] " + vm.Name + "/" + vm.Name + ".vmx";
                case "summary.config.annotation": return vm.Annotation;
                case "summary.config.memorySizeMB": return (int)vm.MemoryMB;
                case "summary.config.numCpu": return vm.NumCpu;
                case "summary.config.memoryReservation": return (int)vm.Reservation;
                case "summary.runtime.maxCpuUsage": return vm.On ? (object)(vm.NumCpu * CpuMhz) : null;
                case "summary.quickStats.overallCpuUsage": return CpuUsage(vm);
                case "summary.quickStats.guestMemoryUsage": return vm.On ? (int)vm.MemoryMB / 4 : 0;
                case "summary.quickStats.hostMemoryUsage": return vm.On ? (int)vm.MemoryMB / 2 : 0;
                case "config.hardware.device": return vm.Devices.ToArray();
                case "config": return new VirtualMachineConfigInfo();
                case "runtime": return new VirtualMachineRuntimeInfo { host = hostSystem.Mor };
            }
            return null;
        }

        private Vm NewVm(string name, string datastore, long memoryMB, int numCpu, long diskGB, string network)
        {
            VirtualMachineConfigSpec spec = new VirtualMachineConfigSpec { name = name, memoryMB = memoryMB, numCPUs = numCpu };
            spec.files = new VirtualMachineFileInfo { vmPathName = "[" + datastore + "]" };
            VirtualEthernetCard nic = new VirtualE1000 { key = 4000 };
            nic.backing = new VirtualEthernetCardNetworkBackingInfo { deviceName = network };
            spec.deviceChange = new VirtualDeviceConfigSpec[] {
                new VirtualDeviceConfigSpec { device = new VirtualLsiLogicController { key = 1000 } },
                new VirtualDeviceConfigSpec { device = new VirtualDisk { key = 2000, controllerKey = 1000, capacityInKB = diskGB * 1024 * 1024 } },
                new VirtualDeviceConfigSpec { device = nic } };
            return CreateVm(vmFolder, spec);
        }

        private static SoapException Fault(string message)
        {
            return new SoapException(message, SoapException.ServerFaultCode);
        }

        private T Get<T>(ManagedObjectReference mor) where T : Managed
        {
            Managed obj;
            if (mor == null || !objects.TryGetValue(mor.Value, out obj) || !(obj is T))
                throw Fault("The object has already been deleted or has not been completely created");
            return (T)obj;
        }

        private static void CheckName(Folder folder, string name)
        {
            if (folder.Children.Any(c => c.Name == name))
                throw Fault("The name '" + name + "' already exists.");
        }

        private static string StateText(Vm vm)
        {
            return vm.State == VirtualMachinePowerState.poweredOn ? "Powered on"
                : vm.State == VirtualMachinePowerState.poweredOff ? "Powered off" : "Suspended";
        }

        private Vm CreateVm(Folder folder, VirtualMachineConfigSpec spec)
        {
            CheckName(folder, spec.name);
            string path = spec.files == null ? null : spec.files.vmPathName;
            string datastore = path == null ? null : path.TrimStart('[').Split(']')[0];
            if (!OfType("Datastore").Any(d => d.Name == datastore))
                throw Fault("Invalid datastore path '" + path + "'.");
            if (spec.deviceChange != null && spec.deviceChange.Contains(null))
                throw Fault("A specified parameter was not correct: spec.deviceChange");
            Vm vm = Add(new Vm(), "VirtualMachine", (nextId++).ToString(), spec.name, folder);
            vm.Props = p => VmProperty(vm, p);
            vm.Datastore = datastore;
            vm.Annotation = spec.annotation ?? "";
            vm.MemoryMB = spec.memoryMB;
            vm.NumCpu = Math.Max(1, spec.numCPUs);
            foreach (VirtualDeviceConfigSpec change in spec.deviceChange ?? new VirtualDeviceConfigSpec[0])
                if (change.operation == VirtualDeviceConfigSpecOperation.add)
                    AddDevice(vm, change.device);
            return vm;
        }

        private static void AddDevice(Vm vm, VirtualDevice device)
        {
            Description info = new Description();
            int number = vm.Devices.Count(d => d.GetType().BaseType == device.GetType().BaseType) + 1;
            if (device is VirtualDisk)
            {
                info.label = "Hard disk " + number;
                info.summary = ((VirtualDisk)device).capacityInKB.ToString("N0", CultureInfo.InvariantCulture) + " KB";
            }
            else if (device is VirtualEthernetCard)
            {
                VirtualEthernetCardNetworkBackingInfo backing = device.backing as VirtualEthernetCardNetworkBackingInfo;
                info.label = "Network adapter " + number;
                info.summary = backing == null ? "" : backing.deviceName;
            }
            else
            {
                info.label = "SCSI controller " + (number - 1);
                info.summary = "LSI Logic";
            }
            device.deviceInfo = info;
            vm.Devices.Add(device);
        }

        private ManagedObjectReference RunTask(Action work)
        {
            // The work runs before the task reference is returned, so a task read back is already
            // success or error. A vSphere task can still be queued or running when it is first
            // read.
            Task task = Add(new Task(), "Task", "haTask-" + nextId++, null, null);
            task.Props = path => path == "info.state" ? task.State
                : path == "info.error.localizedMessage" ? (object)task.Error : null;
            try
            {
                work();
                task.State = TaskInfoState.success;
            }
            catch (SoapException e)
            {
                task.State = TaskInfoState.error;
                task.Error = e.Message;
            }
            return task.Mor;
        }

        public ServiceContent RetrieveServiceContent(ManagedObjectReference serviceInstance)
        {
            if (serviceInstance == null || serviceInstance.type != "ServiceInstance")
                throw Fault("The object has already been deleted or has not been completely created");
            return content;
        }

        /// <summary>
        /// Only the one fixed user name and password pair is accepted, and nothing is returned.
        /// vSphere's Login checks the host's own accounts and returns a UserSession.
        /// </summary>
        public void Login(string userName, string password)
        {
            if (userName != "root" || password != "password")
                throw Fault("Cannot complete login due to an incorrect user name or password.");
        }

        /// <summary>
        /// Only the objects named in each ObjectSpec are read; no traversal is followed, unlike
        /// vSphere's PropertyCollector, which can walk selectSet specs to further objects. A path
        /// this stub does not know is dropped from the result instead of raising a fault.
        /// </summary>
        public ObjectContent[] RetrieveProperties(PropertyFilterSpec[] specSet)
        {
            lock (this)
            {
                List<ObjectContent> result = new List<ObjectContent>();
                foreach (PropertyFilterSpec spec in specSet)
                    foreach (ObjectSpec os in spec.objectSet)
                    {
                        Managed obj = Get<Managed>(os.obj);
                        List<DynamicProperty> props = new List<DynamicProperty>();
                        foreach (PropertySpec ps in spec.propSet.Where(p => p.type == obj.Mor.type))
                            foreach (string path in ps.pathSet)
                            {
                                object val = obj.Read(path);
                                if (val != null)
                                    props.Add(new DynamicProperty { name = path, val = val });
                            }
                        if (spec.propSet.Any(p => p.type == obj.Mor.type))
                            result.Add(new ObjectContent { obj = obj.Mor, propSet = props.ToArray() });
                    }
                return result.ToArray();
            }
        }

        /// <summary>
        /// The returned target lists datastores only, and no host or environment browser is taken.
        /// A vSphere ConfigTarget also describes networks, CPUs and other devices.
        /// </summary>
        public ConfigTarget QueryConfigTarget()
        {
            lock (this)
            {
                return new ConfigTarget
                {
                    datastore = OfType("Datastore").Select(d => new VirtualMachineDatastoreInfo
                    {
                        datastore = new DatastoreSummary { datastore = d.Mor, name = d.Name, accessible = true }
                    }).ToArray()
                };
            }
        }

        public ManagedObjectReference CreateVM(ManagedObjectReference folder, VirtualMachineConfigSpec config)
        {
            lock (this)
            {
                Folder target = Get<Folder>(folder);
                return RunTask(() => CreateVm(target, config));
            }
        }

        /// <summary>
        /// The clone spec's location, config and template settings are ignored. The clone always
        /// lands on the source's datastore with the source's memory, CPUs and devices, whereas
        /// vSphere applies the relocate and config specs it is given.
        /// </summary>
        public ManagedObjectReference CloneVM(ManagedObjectReference vmMor, ManagedObjectReference folder, string name,
            VirtualMachineCloneSpec spec)
        {
            lock (this)
            {
                Vm source = Get<Vm>(vmMor);
                Folder target = Get<Folder>(folder);
                return RunTask(() =>
                {
                    VirtualMachineConfigSpec config = new VirtualMachineConfigSpec
                    {
                        name = name, annotation = source.Annotation, memoryMB = source.MemoryMB, numCPUs = source.NumCpu,
                        files = new VirtualMachineFileInfo { vmPathName = "[" + source.Datastore + "]" }
                    };
                    Vm clone = CreateVm(target, config);
                    foreach (VirtualDevice device in source.Devices)
                        clone.Devices.Add(device.Copy());
                    if (spec.powerOn)
                        clone.State = VirtualMachinePowerState.poweredOn;
                });
            }
        }

        public ManagedObjectReference Destroy(ManagedObjectReference mor)
        {
            lock (this)
            {
                Vm vm = Get<Vm>(mor);
                return RunTask(() =>
                {
                    if (vm.On)
                        throw Fault("The attempted operation cannot be performed in the current state (" + StateText(vm) + ").");
                    vm.Parent.Children.Remove(vm);
                    objects.Remove(mor.Value);
                });
            }
        }

        public ManagedObjectReference Rename(ManagedObjectReference mor, string newName)
        {
            lock (this)
            {
                Managed obj = Get<Managed>(mor);
                return RunTask(() =>
                {
                    if (obj.Parent != null)
                        CheckName(obj.Parent, newName);
                    obj.Name = newName;
                });
            }
        }

        public ManagedObjectReference SetPowerState(ManagedObjectReference mor, VirtualMachinePowerState state)
        {
            lock (this)
            {
                Vm vm = Get<Vm>(mor);
                return RunTask(() =>
                {
                    // Any target state is refused when the VM is already off or suspended, unless
                    // the target is power-on. So powering off a suspended VM fails here, while
                    // vSphere moves a suspended VM to powered off.
                    if (state == VirtualMachinePowerState.poweredOn ? vm.On : !vm.On)
                        throw Fault("The attempted operation cannot be performed in the current state (" + StateText(vm) + ").");
                    vm.State = state;
                });
            }
        }

        public ManagedObjectReference Reconfigure(ManagedObjectReference mor, VirtualMachineConfigSpec spec)
        {
            lock (this)
            {
                Vm vm = Get<Vm>(mor);
                return RunTask(() =>
                {
                    // Only the memory reservation of the spec is applied, and reservationSpecified
                    // is not looked at. vSphere's reconfigure applies every field that is set,
                    // such as name, memory, CPUs and devices.
                    long reservation = spec.memoryAllocation.reservation;
                    if (reservation < 0 || reservation > vm.MemoryMB)
                        throw Fault("A specified parameter was not correct: spec.memoryAllocation.reservation");
                    vm.Reservation = reservation;
                });
            }
        }
    }
}
