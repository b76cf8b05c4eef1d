/*
 * Declares a dual COM interface for reading and writing named application properties and reading a
 * display height by index, with each call forwarded by the runtime to the COM object.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("632B6080-BBC6-11D2-A329-006097C4E476"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IWMEncoderApp
    {
        [DispId(0x51c), MethodImpl(MethodImplOptions.InternalCall)]
        int get_DisplayHeight([In] short iIndex);
        /// <summary>
        /// Values travel as VARIANTs, so the type of the returned object depends on the property
        /// named by bstrProperty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x51d)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetProperty([In] WMENCAPP_PROP_CLASS enumClass, [In, MarshalAs(UnmanagedType.BStr)] string bstrProperty);
        [DispId(0x51e), MethodImpl(MethodImplOptions.InternalCall)]
        void SetProperty([In] WMENCAPP_PROP_CLASS enumClass, [In, MarshalAs(UnmanagedType.BStr)] string bstrProperty, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(0x51f), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveProperties([In] WMENCAPP_PROP_CLASS enumClass);
    }
}
