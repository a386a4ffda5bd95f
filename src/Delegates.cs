using System;
using System.Windows.Forms;

namespace vSphereNodeManager
{
    /// <summary>
    /// Delegate that takes an array of virtual machines and redraws them on the screen.
    /// </summary>
    public delegate void RedrawDel(ref VM[] vms);
    /// <summary>
    /// Acts on a single VM, unlike RedrawDel, which takes the whole array by reference.
    /// </summary>
    public delegate bool vmManagementDel(VM vm);
    public delegate bool powerFunctionsDelegate();
    public delegate void generalFormDel();
    public delegate void tabDel(TabPage tp);

}
