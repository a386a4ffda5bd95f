/*
 * Reads properties of one managed object through the service's property collector and returns them
 * as strings or object references. Every reader goes through getValues, which sends one
 * RetrieveProperties request and puts each returned value at the index of its path. getVmObj
 * chains new Collector instances from the vmFolder down to each virtual machine, and they share
 * the same service and service content. The fields are assigned only in the constructor.
 */
using System;
using System.Collections.Generic;
using Vim25Api;

namespace vSphereNodeManager {
    /// <summary>
    /// Legge le proprieta' di un oggetto gestito attraverso il property collector del servizio.
    /// </summary>
    public class Collector {
        //Attributi Privati
        private VimService _service;
        private ServiceContent _sic;
        private ManagedObjectReference _obj;

        public Collector(ref VimService service, ref ServiceContent sic, ManagedObjectReference obj) {
            _service = service;
            _sic = sic;
            _obj = obj;
        }

        /// <summary>
        /// The filter names only this object and has no traversal, so the result holds properties
        /// of this single object; the server may omit some of the requested paths.
        /// </summary>
        public ObjectContent[] getObjectContent(String[] paths) {
            PropertySpec propertySpec = new PropertySpec();
            propertySpec.type = _obj.type;
            propertySpec.pathSet = paths;
            ObjectSpec objectSpec = new ObjectSpec();
            objectSpec.obj = _obj;
            PropertyFilterSpec spec = new PropertyFilterSpec();
            spec.propSet = new PropertySpec[] { propertySpec };
            spec.objectSet = new ObjectSpec[] { objectSpec };
            return _service.RetrieveProperties(_sic.propertyCollector, new PropertyFilterSpec[] { spec });
        }

        //restituisce i valori delle proprieta' richieste, nel loro ordine
        private Object[] getValues(String[] paths) {
            Object[] values = new Object[paths.Length];
            ObjectContent[] ocs = getObjectContent(paths);
            if (ocs != null) {
                foreach (ObjectContent oc in ocs) {
                    if (oc.propSet == null)
                        continue;
                    foreach (DynamicProperty dp in oc.propSet) {
                        // Values are matched back by name. For paths {"name","parent"} with only
                        // name returned, the result is {name value, null}. If a path appears
                        // twice, IndexOf finds only its first slot, so the later copy stays null.
                        int i = Array.IndexOf(paths, dp.name);
                        if (i >= 0)
                            values[i] = dp.val;
                    }
                }
            }
            return values;
        }

        public String getProperty(String path) {
            Object val = getValues(new String[] { path })[0];
            return val == null ? null : val.ToString();
        }

        /// <summary>
        /// An array gives its first element, or null if it is empty. A single reference is returned
        /// as is, and any other value, including null, gives null.
        /// </summary>
        private static ManagedObjectReference toMOR(Object val) {
            ManagedObjectReference[] morArr = val as ManagedObjectReference[];
            if (morArr != null)
                return morArr.Length > 0 ? morArr[0] : null;
            return val as ManagedObjectReference;
        }

        public ManagedObjectReference getMOR_Prop(String path) {
            // A null path falls back to childEntity.
            if (path == null)
                path = "childEntity";
            return toMOR(getValues(new String[] { path })[0]);
        }

        public ManagedObjectReference[] getMORsfromProp(String path) {
            Object val = getValues(new String[] { path })[0];
            // A missing property or a value that is not an array gives an empty array, so callers
            // can loop over the result without a null check.
            return (val as ManagedObjectReference[]) ?? new ManagedObjectReference[0];
        }

        public ManagedObjectReference[] getMORsfromProps(String[] paths) {
            Object[] values = getValues(paths);
            ManagedObjectReference[] morArr = new ManagedObjectReference[paths.Length];
            for (int i = 0; i < paths.Length; i++)
                morArr[i] = toMOR(values[i]);
            return morArr;
        }

        public ManagedObjectReference getDatacenterMor() {
            // Returns the first direct child of type Datacenter, or null if there is none.
            foreach (ManagedObjectReference child in getMORsfromProp("childEntity")) {
                if (child.type == "Datacenter")
                    return child;
            }
            return null;
        }

        //le VM della vmFolder del datacenter
        public ObjectContent[] getVmObj() {
            List<ObjectContent> vmObj = new List<ObjectContent>();
            // Expects this object to have a vmFolder property. Only direct VirtualMachine children
            // are read, so VMs in subfolders are skipped, and each VM costs one more request for
            // its name.
            Collector vmFolder = new Collector(ref _service, ref _sic, getMOR_Prop("vmFolder"));
            foreach (ManagedObjectReference child in vmFolder.getMORsfromProp("childEntity")) {
                if (child.type == "VirtualMachine")
                    vmObj.AddRange(new Collector(ref _service, ref _sic, child).getObjectContent(new String[] { "name" }));
            }
            return vmObj.ToArray();
        }
    }
}
