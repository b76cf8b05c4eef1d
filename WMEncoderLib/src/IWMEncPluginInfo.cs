/*
 * Empty dual COM interface: a plugin-info object can be held or passed on, but it exposes no
 * callable members.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("77A74810-A2AE-4D71-AA46-304615E31C66"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWMEncPluginInfo
    {
    }
}
