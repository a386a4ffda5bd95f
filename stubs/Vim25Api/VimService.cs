// Stand-in for the VimService class of VMware's generated vim25 web-service proxy: the calls
// vSphere Node Manager makes, answered by the in-process stand-in ESX host (EsxHost.cs) when
// the Url names this machine; any other host fails as an unreachable server does.
using System;
using System.Net;
using System.Web.Services.Protocols;

namespace Vim25Api
{
    public class VimService : HttpWebClientProtocol
    {
        private EsxHost Host()
        {
            string host = new Uri(Url).Host;
            if (!host.Equals("localhost", StringComparison.OrdinalIgnoreCase) && host != "127.0.0.1"
                && !host.Equals(Dns.GetHostName(), StringComparison.OrdinalIgnoreCase))
                throw new WebException("Unable to connect to the remote server", WebExceptionStatus.ConnectFailure);
            return EsxHost.Instance;
        }

        public ServiceContent RetrieveServiceContent(ManagedObjectReference _this)
        {
            return Host().RetrieveServiceContent(_this);
        }

        /// <summary>
        /// Unlike the generated proxy, whose Login also sends the locale and returns a UserSession,
        /// this one drops the locale and returns nothing.
        /// </summary>
        public void Login(ManagedObjectReference _this, string userName, string password, string locale)
        {
            Host().Login(userName, password);
        }

        public void Logout(ManagedObjectReference _this)
        {
            // Only checks the host name and calls nothing on EsxHost, whereas the real Logout asks
            // the server to end the session.
            Host();
        }

        public ObjectContent[] RetrieveProperties(ManagedObjectReference _this, PropertyFilterSpec[] specSet)
        {
            return Host().RetrieveProperties(specSet);
        }

        public ConfigTarget QueryConfigTarget(ManagedObjectReference _this, ManagedObjectReference host)
        {
            return Host().QueryConfigTarget();
        }

        public VirtualMachineConfigOption QueryConfigOption(ManagedObjectReference _this, string key, ManagedObjectReference host)
        {
            Host();
            // the stand-in's virtual hardware has no devices that a new VM gets by default
            return new VirtualMachineConfigOption { defaultDevice = new VirtualDevice[0] };
        }

        public ManagedObjectReference CreateVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec config,
            ManagedObjectReference pool, ManagedObjectReference host)
        {
            // The pool and host arguments are dropped here; the generated proxy sends them with
            // the request.
            return Host().CreateVM(_this, config);
        }

        public ManagedObjectReference CloneVM_Task(ManagedObjectReference _this, ManagedObjectReference folder,
            string name, VirtualMachineCloneSpec spec)
        {
            return Host().CloneVM(_this, folder, name, spec);
        }

        public ManagedObjectReference Destroy_Task(ManagedObjectReference _this)
        {
            return Host().Destroy(_this);
        }

        public ManagedObjectReference Rename_Task(ManagedObjectReference _this, string newName)
        {
            return Host().Rename(_this, newName);
        }

        public ManagedObjectReference PowerOnVM_Task(ManagedObjectReference _this, ManagedObjectReference host)
        {
            return Host().SetPowerState(_this, VirtualMachinePowerState.poweredOn);
        }

        public ManagedObjectReference PowerOffVM_Task(ManagedObjectReference _this)
        {
            return Host().SetPowerState(_this, VirtualMachinePowerState.poweredOff);
        }

        public ManagedObjectReference SuspendVM_Task(ManagedObjectReference _this)
        {
            return Host().SetPowerState(_this, VirtualMachinePowerState.suspended);
        }

        public ManagedObjectReference ReconfigVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec spec)
        {
            return Host().Reconfigure(_this, spec);
        }
    }
}
