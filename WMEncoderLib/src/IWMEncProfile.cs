/*
 * Empty dual COM interface for a profile: it can be passed around but exposes no members.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("F96E138E-69F4-469F-B4F3-1BD5B4C2F526"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWMEncProfile
    {
    }
}
