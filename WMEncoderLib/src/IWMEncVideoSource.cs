/*
 * Declares a dual COM video-source interface. It covers input selection through SetInput and
 * GetInput, looping and range through Repeat, MarkIn and MarkOut, and access to transform, preview
 * and postview collections and to the raw source and transform plug-ins. It also covers cropping,
 * optimization and pixel-format settings. Calls go to the COM object through vtable slots taken
 * from declaration order, so members must not be reordered or removed, even though their DispIds
 * are not in sequence.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM interop builds this interface's vtable only from the members declared here, after
    /// IDispatch. Members that callers need through this interface must therefore appear here in
    /// slot order, whatever IWMEncSource declares.
    /// </summary>
    [ComImport, Guid("632B6086-BBC6-11D2-A329-006097C4E476"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWMEncVideoSource : IWMEncSource
    {
        [DispId(150)]
        WMENC_SOURCE_TYPE Type { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(150)] get; }
        [DispId(0x97), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetInput([In, MarshalAs(UnmanagedType.BStr)] string bstrInput, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string bstrScheme, [MarshalAs(UnmanagedType.BStr), In, DefaultParameterValue(""), Optional] string bstrStreamName);
        /// <summary>
        /// The input string is the return value, and the out parameters come in the order stream
        /// name then scheme. SetInput's optional arguments run the other way, scheme then stream
        /// name.
        /// </summary>
        [DispId(0x98), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetInput([MarshalAs(UnmanagedType.BStr)] out string bstrStreamName, [MarshalAs(UnmanagedType.BStr)] out string bstrScheme);
        [DispId(0x99)]
        bool Repeat { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x99)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x99)] [param: In] set; }
        [DispId(0x9a)]
        int MarkIn { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9a)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9a)] [param: In] set; }
        [DispId(0x9b)]
        int MarkOut { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9b)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9b)] [param: In] set; }
        [DispId(0x9c)]
        IWMEncTransformCollection TransformCollection { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9c)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// These two methods use DispIds 0xa0 and 0xa1. That is numerically after 0x9d through
        /// 0x9f, yet they are declared earlier, and only declaration order decides the vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa0)]
        void GetTransformPluginCount(out uint pdwCount);
        /// <summary>
        /// With the count above, this gives index-based access to transform plug-ins as raw
        /// IUnknown objects. The index is an unsigned 32-bit value, so an int index needs a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa1)]
        void GetTransformPlugin([In] uint dwIndex, [MarshalAs(UnmanagedType.IUnknown)] out object ppUnkTransformPlugin);
        /// <summary>
        /// PreviewCollection and PostviewCollection are getter-only, so callers work with the
        /// collections the COM object returns rather than assigning new ones.
        /// </summary>
        [DispId(0x9d)]
        IWMEncDataViewCollection PreviewCollection { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9d)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x9e)]
        IWMEncDataViewCollection PostviewCollection { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9e)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x9f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetSourcePlugin();
        [DispId(0xa4)]
        WMENC_CROPPING_MODE CroppingMode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa4)] [param: In] set; }
        [DispId(0xa5)]
        int CroppingLeftMargin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa5)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa5)] [param: In] set; }
        [DispId(0xa6)]
        int CroppingTopMargin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa6)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa6)] [param: In] set; }
        [DispId(0xa7)]
        int CroppingRightMargin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa7)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa7)] [param: In] set; }
        [DispId(0xa8)]
        int CroppingBottomMargin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa8)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa8)] [param: In] set; }
        [DispId(0xa9)]
        WMENC_VIDEO_OPTIMIZATION Optimization { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa9)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa9)] [param: In] set; }
        /// <summary>
        /// PixelFormat has DispId 0xa3 but is declared last, after 0xa9. Moving it to match the
        /// numeric order would shift the vtable slot of every member from CroppingMode onward.
        /// </summary>
        [DispId(0xa3)]
        WMENC_PIXELFORMAT_VIDEO PixelFormat { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa3)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa3)] [param: In] set; }
    }
}
