// Stand-in for VMware's generated vim25 web-service proxy (Vim25Api): the data types that
// vSphere Node Manager reads and writes, with only the members its files use. No registry
// serves the real proxy; VimService.cs and EsxHost.cs in this folder answer the calls.
using System;

namespace Vim25Api
{
    public class ManagedObjectReference
    {
        public string type;
        public string Value;
    }

    public class ServiceContent
    {
        public ManagedObjectReference rootFolder;
        public ManagedObjectReference propertyCollector;
        public ManagedObjectReference sessionManager;
    }

    public class DynamicProperty
    {
        public string name;
        public object val;
    }

    public class ObjectContent
    {
        public ManagedObjectReference obj;
        public DynamicProperty[] propSet;
    }

    public class PropertySpec
    {
        public string type;
        public string[] pathSet;
    }

    public class ObjectSpec
    {
        public ManagedObjectReference obj;
    }

    public class PropertyFilterSpec
    {
        public PropertySpec[] propSet;
        public ObjectSpec[] objectSet;
    }

    public class DatastoreSummary
    {
        public ManagedObjectReference datastore;
        public string name;
        public bool accessible;
    }

    public class VirtualMachineDatastoreInfo
    {
        public DatastoreSummary datastore;
    }

    public class ConfigTarget
    {
        public VirtualMachineDatastoreInfo[] datastore;
    }

    public class VirtualMachineConfigOption
    {
        public VirtualDevice[] defaultDevice;
    }

    public class Description
    {
        public string label;
        public string summary;
    }

    public class VirtualDeviceBackingInfo { }

    public class VirtualDeviceFileBackingInfo : VirtualDeviceBackingInfo
    {
        public string fileName;
    }

    public class VirtualDiskFlatVer2BackingInfo : VirtualDeviceFileBackingInfo
    {
        public string diskMode;
    }

    public class VirtualEthernetCardNetworkBackingInfo : VirtualDeviceBackingInfo
    {
        public string deviceName;
    }

    public class VirtualDevice
    {
        public int key;
        public Description deviceInfo;
        public VirtualDeviceBackingInfo backing;
        public int controllerKey;
        public bool controllerKeySpecified;
        public int unitNumber;
        public bool unitNumberSpecified;
        public VirtualDeviceConnectInfo connectable;

        /// <summary>
        /// This helper is not part of VMware's generated proxy classes. MemberwiseClone copies the
        /// fields one level deep, so a copy shares its deviceInfo, backing and connectable objects
        /// with the source.
        /// </summary>
        internal VirtualDevice Copy()
        {
            return (VirtualDevice)MemberwiseClone();
        }
    }

    public class VirtualDeviceConnectInfo
    {
        public bool startConnected;
    }

    public class VirtualController : VirtualDevice
    {
        public int busNumber;
    }

    public class VirtualSCSIController : VirtualController
    {
        public VirtualSCSISharing sharedBus;
    }

    public class VirtualLsiLogicController : VirtualSCSIController { }

    public class VirtualDisk : VirtualDevice
    {
        public long capacityInKB;
    }

    public class VirtualEthernetCard : VirtualDevice
    {
        public string addressType;
    }

    public class VirtualPCNet32 : VirtualEthernetCard { }

    public class VirtualE1000 : VirtualEthernetCard { }

    public enum VirtualSCSISharing { noSharing, virtualSharing, physicalSharing }

    public enum VirtualEthernetCardMacType { manual, generated, assigned }

    public enum VirtualDiskMode { persistent, nonpersistent, undoable, independent_persistent, independent_nonpersistent, append }

    public enum VirtualDeviceConfigSpecOperation { add, remove, edit }

    public enum VirtualDeviceConfigSpecFileOperation { create, destroy, replace }

    public class VirtualDeviceConfigSpec
    {
        public VirtualDeviceConfigSpecOperation operation;
        public bool operationSpecified;
        public VirtualDeviceConfigSpecFileOperation fileOperation;
        public bool fileOperationSpecified;
        public VirtualDevice device;
    }

    public class VirtualMachineFileInfo
    {
        public string vmPathName;
    }

    public class VirtualMachineConfigSpec
    {
        public string name;
        public string annotation;
        public long memoryMB;
        public bool memoryMBSpecified;
        public int numCPUs;
        public bool numCPUsSpecified;
        public VirtualMachineFileInfo files;
        public VirtualDeviceConfigSpec[] deviceChange;
        public ResourceAllocationInfo memoryAllocation;
    }

    /// <summary>
    /// This class has no members here, whereas vSphere's VirtualMachineConfigInfo carries the VM's
    /// full configuration, such as name, uuid, hardware and files.
    /// </summary>
    public class VirtualMachineConfigInfo { }

    public enum VirtualMachinePowerState { poweredOff, poweredOn, suspended }

    public class VirtualMachineRuntimeInfo
    {
        public ManagedObjectReference host;
    }

    public class VirtualMachineRelocateSpec
    {
        public ManagedObjectReference host;
        public ManagedObjectReference pool;
    }

    public class VirtualMachineCloneSpec
    {
        public VirtualMachineRelocateSpec location;
        public bool powerOn;
        public bool template;
        public VirtualMachineConfigSpec config;
    }

    public class ResourceAllocationInfo
    {
        public long reservation;
        public bool reservationSpecified;
    }

    public enum TaskInfoState { queued, running, success, error }
}
