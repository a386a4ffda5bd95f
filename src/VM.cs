/*
 * Wraps one virtual machine on the server, identified by its managed object reference, and exposes
 * its settings and runtime figures as strings. A dictionary maps short keys such as "memory" to
 * server property paths. A Collector bound to the machine fetches each path on demand into a
 * Hashtable cache. Configuration values are fetched on first read and then served from the cache,
 * while usage figures are fetched again on every read. Power, suspend, rename and reservation
 * changes are sent as server tasks, awaited through Utility.WaitForTask, and judged by the string
 * it returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Vim25Api;

namespace vSphereNodeManager
{
    public class VM
    {
        private VimService _service;
        private ServiceContent _sic;
        /// <summary>
        /// Bound to this machine's reference; updateProperty reads every mapped path through it.
        /// </summary>
        private Collector _propCol;
        public ManagedObjectReference mor;
        /// <summary>
        /// Cache from short key to the fetched value. A key that is absent reads as null through
        /// the Hashtable indexer.
        /// </summary>
        private Hashtable properties;
        /// <summary>
        /// Short key to server property path. Only keys present here may be passed to
        /// updateProperty.
        /// </summary>
        private Dictionary<string, string> propmap;
        private ManagedObjectReference datacenterMor;
        private String datacenterName;
        private Datacenter parentDatacenter;
        private Utility ut;
        /// <summary>
        /// Device list captured once by the constructor. It is not refreshed, so HD and
        /// VirtualNetwork reflect the hardware at construction time.
        /// </summary>
        private VirtualDevice[] devs;


        /// <summary>
        /// dc.mor and dc.Name are read before the try, so a null dc throws from the constructor. An
        /// exception inside the try is only logged. The object is still built, possibly with devs
        /// left null, and ut is created after the try so it exists either way.
        /// </summary>
        public VM(ref VimService service, ref ServiceContent sic, ManagedObjectReference vmMor, Datacenter dc)
        {
            _service = service;
            _sic = sic;
            mor = vmMor;
            _propCol = new Collector(ref _service, ref _sic, mor);
            this.parentDatacenter = dc;
            this.datacenterMor = dc.mor;
            this.datacenterName = dc.Name;

            try
            {
                properties = new Hashtable();
                
                propmap = new Dictionary<string, string>();
                propmap.Add("name", "name");
                propmap.Add("status", "runtime.powerState");
                propmap.Add("id", "config.uuid");
                propmap.Add("guestos", "config.guestFullName");
                propmap.Add("location", "summary.config.vmPathName");
                propmap.Add("version", "config.version");
                
                propmap.Add("memory", "summary.config.memorySizeMB");
                propmap.Add("processors", "summary.config.numCpu");
                propmap.Add("processors_usage", "summary.quickStats.overallCpuUsage");
                propmap.Add("maxcpu_usage", "summary.runtime.maxCpuUsage");
                propmap.Add("memoryguest_usage", "summary.quickStats.guestMemoryUsage");
                propmap.Add("memoryhost_usage", "summary.quickStats.hostMemoryUsage");
                propmap.Add("reservation_usage", "summary.config.memoryReservation");
             
                propmap.Add("annotation", "summary.config.annotation");
                // A second path for the machine name, cached under its own key. changeNameVM
                // refreshes "name" but not "rename", so Rename can keep an older value.
                propmap.Add("rename", "summary.config.name");
                getVirtualDevices();

            }
            catch (Exception ex)
            {
                Utility.SystemLog.printLog(ex.Message);
                Utility.SystemLog.printLog(ex.StackTrace);
            }
            ut = new Utility(ref service, ref sic);
        }


        /// <summary>
        /// Iterates over a copy of the Hashtable because updateProperty removes and re-adds
        /// entries, and changing the table being enumerated would throw. A key whose fetch fails
        /// stays removed, so the next getter read tries again.
        /// </summary>
        private void updateAllProperties()
        {
            foreach (DictionaryEntry de in new Hashtable(properties))
            {
                if (propmap.ContainsKey((String)de.Key))
                {
                    properties.Remove((String)de.Key);
                    updateProperty((String)de.Key);
                }
                else
                    Utility.SystemLog.printLog("Can't update " + (String)de.Key + " because I don't know it");
            }

        }

        /// <summary>
        /// Replaces the cached value for key with a fresh getProperty result. The propmap indexer
        /// throws KeyNotFoundException for an unmapped key, outside the try, so that reaches the
        /// caller. When the fetch throws, the old entry has already been removed, so the key is
        /// left absent and the getters return null.
        /// </summary>
        private void updateProperty(String key)
        {
            String propName = propmap[key];
            if (propName != null)
            {
                try
                {
                    if (properties.ContainsKey(key))
                    {
                        properties.Remove(key);
                    }
                    properties.Add(key, _propCol.getProperty(propName));
                }
                catch (Exception ex)
                {
                    Utility.SystemLog.printLog("updateProperty key: [" + key + "] error: " + ex.Message);
                }
            }
            else
            {
                Utility.SystemLog.printLog("updateProperty key: [" + key + "] error: unknown property");
            }
        }

        private void updateStatus()
        {
            updateProperty("status");
        }
        private void updateName()
        {
            updateProperty("name");
        }

        public Datacenter Datacenter
        {
            get { return parentDatacenter; }
        }

        /// <summary>
        /// Name and the getters that follow all work the same way. A cached value is returned
        /// directly; otherwise one fetch is made and its result returned, or null if it failed. For
        /// example, Name then Name again costs one server read.
        /// </summary>
        public String Name
        {
            get
            {
                if (properties.ContainsKey("name"))
                {
                    return (String)properties["name"];
                }
                else
                {
                    updateProperty("name");
                    return (String)properties["name"];
                }
            }
        }

        public String Status
        {
            get
            {
                if (properties.ContainsKey("status"))
                {
                    return (String)properties["status"];
                }
                else
                {
                    updateProperty("status");
                    return (String)properties["status"];
                }
            }
        }

        public String Id
        {
            get
            {
                if (properties.ContainsKey("id"))
                {
                    return (String)properties["id"];
                }
                else
                {
                    updateProperty("id");
                    return (String)properties["id"];
                }
            }
        }

        public String GuestOs
        {
            get
            {
                if (properties.ContainsKey("guestos"))
                {
                    return (String)properties["guestos"];
                }
                else
                {
                    updateProperty("guestos");
                    return (String)properties["guestos"];
                }
            }
        }

        public String Annotation
        {
            get
            {
                if (properties.ContainsKey("annotation"))
                {
                    return (String)properties["annotation"];
                }
                else
                {
                    updateProperty("annotation");
                    return (String)properties["annotation"];
                }
            }
        }

        public String Location
        {
            get
            {
                if (properties.ContainsKey("location"))
                {
                    return (String)properties["location"];
                }
                else
                {
                    updateProperty("location");
                    return (String)properties["location"];
                }
            }
        }

        public String Version
        {
            get
            {
                if (properties.ContainsKey("version"))
                {
                    return (String)properties["version"];
                }
                else
                {
                    updateProperty("version");
                    return (String)properties["version"];
                }
            }
        }



        public String Memory
        {
            get
            {
                if (properties.ContainsKey("memory"))
                {
                    return (String)properties["memory"];
                }
                else
                {
                    updateProperty("memory");
                    return (String)properties["memory"];
                }
            }
        }

        public String Processors
        {
            get
            {
                if (properties.ContainsKey("processors"))
                {
                    return (String)properties["processors"];
                }
                else
                {
                    updateProperty("processors");
                    return (String)properties["processors"];
                }
            }
        }

        /// <summary>
        /// Fetched again on every read because usage changes over time. A null value, for example
        /// from a failed fetch, or an empty value is reported as "0", so callers always get a
        /// numeric string. The other usage getters follow the same rule.
        /// </summary>
        public String Processors_usage
        {
            get
            {
                updateProperty("processors_usage");

                if ((String)properties["processors_usage"] == null || (String)properties["processors_usage"] == "")
                    return "0";
                else
                    return (String)properties["processors_usage"];
            }
        }

        public String MaxProcessors_usage
        {
            get
            {
                updateProperty("maxcpu_usage");

                if ((String)properties["maxcpu_usage"] == null || (String)properties["maxcpu_usage"] == "")
                    return "0";
                else
                    return (String)properties["maxcpu_usage"];
            }
        }

        public String MemoryGuest_usage
        {
            get
            {
                updateProperty("memoryguest_usage");
                if ((String)properties["memoryguest_usage"] == null || (String)properties["memoryguest_usage"] == "")
                    return "0";
                else
                    return (String)properties["memoryguest_usage"];
            }
        }

        public String MemoryHost_usage
        {
            get
            {
                updateProperty("memoryhost_usage");
                if ((String)properties["memoryhost_usage"] == null || (String)properties["memoryhost_usage"] == "")
                    return "0";
                else
                    return (String)properties["memoryhost_usage"];
            }
        }

        public String Rename
        {
            get
            {
                if (properties.ContainsKey("rename"))
                {
                    return (String)properties["rename"];
                }
                else
                {
                    updateProperty("rename");
                    return (String)properties["rename"];
                }
            }
        }

        /// <summary>
        /// Each element is a two-string array of device label and summary, one per VirtualDisk in
        /// the captured device list.
        /// </summary>
        public Object[] HD
        {
            get
            {
                return getDevices("VirtualDisk");
            }
        }

        /// <summary>
        /// Counts only E1000 and PCNet32 adapters; other adapter types in devs are not returned.
        /// </summary>
        public Object[] VirtualNetwork
        {
            get
            {                
                return getDevices("VirtualNetwork");
            }
        }

        public ManagedObjectReference MOR
        {
            get { return mor; }
        }

        /// <summary>
        /// Starts the power-on task and blocks until WaitForTask returns. Success means exact
        /// equality with the literal compared here; any other text is logged as a failure. Only
        /// "status" is refreshed, so Status shows the new state. Every exception becomes a logged
        /// false rather than propagating.
        /// </summary>
        public bool powerOnVM()
        {
            try
            {
                String retVal = ut.WaitForTask(_service.PowerOnVM_Task(mor, null));
                if (retVal.Equals("sucess"))
                {
                    updateStatus();
                    Utility.SystemLog.printLog("Success! " + Name + " powered on.");
                    return true;
                }
                else
                {
                    Utility.SystemLog.printLog("Can't power on " + Name);
                    return false;
                }
            }
            catch (Exception e)
            {
                Utility.SystemLog.printLog("Can't power on " + Name + ": " + e.Message);
                return false;
            }
        }

        public bool powerOffVM()
        {
            try
            {
                // Same flow as powerOnVM, using the power-off task.
                String retVal = ut.WaitForTask(_service.PowerOffVM_Task(mor));
                if (retVal.Equals("sucess"))
                {
                    updateStatus();
                    Utility.SystemLog.printLog("Success! " + Name + " powered off.");
                    return true;
                }
                else
                {
                    Utility.SystemLog.printLog("Can't power off " + Name);
                    return false;
                }
            }
            catch (Exception e)
            {
                Utility.SystemLog.printLog("Can't power off " + Name + ": " + e.Message);
                return false;
            }
        }

        public bool suspendVM()
        {
            try
            {
                // Same flow as powerOnVM, using the suspend task.
                String retVal = ut.WaitForTask(_service.SuspendVM_Task(mor));
                if (retVal.Equals("sucess"))
                {
                    updateStatus();
                    Utility.SystemLog.printLog("Success! " + Name + " suspended.");
                    return true;
                }
                else
                {
                    Utility.SystemLog.printLog("Can't suspend " + Name);
                    return false;
                }
            }
            catch (Exception e)
            {
                Utility.SystemLog.printLog("Can't suspend " + Name + ": " + e.Message);
                return false;
            }
        }

        private void getVirtualDevices()
        {
            // Uses its own Collector for a single "config.hardware.device" request and keeps the
            // first property value of the first returned object. If either array is null or empty,
            // devs stays null and getDevices returns an empty array.
            Collector vmPSC = new Collector(ref _service, ref _sic, mor);
            String[] propertyNames = new String[] { "config.hardware.device" };
            ObjectContent[] ocArr = vmPSC.getObjectContent(propertyNames);
            if (ocArr != null && ocArr.Length > 0)
            {
                ObjectContent oc = ocArr[0];
                DynamicProperty[] pcArr = oc.propSet;
                if (pcArr != null && pcArr.Length > 0)
                {
                    devs = (VirtualDevice[])pcArr[0].val;
                }
            }
        }

        private Object[] getDevices(string device)
        {
            // "#" fills an unused type slot. No device ToString result matches it, so a
            // VirtualDisk request matches one type only and an unrecognised device name matches
            // nothing.
            string type1 = "#"; //altro tipo di Device ex:network
            string type2 = "#";
            switch (device)
            {
                case "VirtualDisk":
                    {
                        type1 = "Vim25Api.VirtualDisk";
                        break;
                    }
                case "VirtualNetwork":
                    {
                        type1 = "Vim25Api.VirtualE1000";
                        type2 = "Vim25Api.VirtualPCNet32";
                        break;
                    }
            }
            List<object> arr = new List<object>();
            // Compares each device's ToString result, by default its full type name such as
            // "Vim25Api.VirtualDisk". A subclass therefore does not match its base type's name.
            for (int i = 0; devs != null && i < devs.Length; i++)
                if (devs[i].ToString() == type1 || devs[i].ToString() == type2)
                {
                    string[] dt = { devs[i].deviceInfo.label , devs[i].deviceInfo.summary};
                    arr.Add(dt);
                }
            return arr.ToArray();
        }

        public String Reservation_usage
        {
            get
            {
                updateProperty("reservation_usage");

                if ((String)properties["reservation_usage"] == null || (String)properties["reservation_usage"] == "")
                    return "0";
                else
                    return (String)properties["reservation_usage"];
            }
        }

        /// <summary>
        /// Sends a config spec with only memoryAllocation set, so other settings are not part of
        /// the change. reservationSpecified must be true, or XML serialization leaves the
        /// reservation out of the request. Unlike the power methods, a non-success result is thrown
        /// as an Exception carrying the returned text.
        /// </summary>
        public void changeMemoryReservation(int reservation)
        {
            VirtualMachineConfigSpec sSpec = new VirtualMachineConfigSpec();
            sSpec.memoryAllocation = new ResourceAllocationInfo();
            sSpec.memoryAllocation.reservation = reservation;
            sSpec.memoryAllocation.reservationSpecified = true;
            String retVal = ut.WaitForTask(_service.ReconfigVM_Task(mor, sSpec));
            if (!retVal.Equals("sucess"))
                throw new Exception(retVal);
        }

        /// <summary>
        /// A failed rename is only logged, not thrown. "name" is refreshed either way, so Name
        /// matches whatever the server now holds.
        /// </summary>
        public void changeNameVM(String name)
        {
            String retVal = ut.WaitForTask(_service.Rename_Task(mor, name));
            if (!retVal.Equals("sucess"))
                Utility.SystemLog.printLog("Can't rename " + Name + ": " + retVal);
            updateName();
        }
    }
}
