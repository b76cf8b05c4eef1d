/*
 * Wraps a dual COM interface that stores an input string with optional scheme and init-data
 * strings, reads them back, and hands out the underlying plug-in as a raw IUnknown.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("58441831-0B0C-4A19-AE34-542F1D393678"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWMEncTransform
    {
        /// <summary>
        /// Callers may omit the last two arguments; the interop layer then passes empty BSTRs, not
        /// null.
        /// </summary>
        [DispId(0x180), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetInput([In, MarshalAs(UnmanagedType.BStr)] string bstrInput, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string bstrScheme, [MarshalAs(UnmanagedType.BStr), In, DefaultParameterValue(""), Optional] string bstrInitData);
        [DispId(0x181), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetInput([MarshalAs(UnmanagedType.BStr)] out string pbstrScheme, [MarshalAs(UnmanagedType.BStr)] out string pbstrInitData);
        /// <summary>
        /// This comes back as a bare object because it is marshalled as IUnknown, so callers must
        /// cast it to the interface they expect.
        /// </summary>
        [DispId(0x182), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetTransformPlugin();
    }
}
