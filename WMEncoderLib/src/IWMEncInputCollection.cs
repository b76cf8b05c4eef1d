/*
 * Empty dual COM interface: callers can hold it and pass it on, but can call nothing on it.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("BA1695BA-036F-485F-A9BA-CA5A2EDC30A7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWMEncInputCollection
    {
    }
}
