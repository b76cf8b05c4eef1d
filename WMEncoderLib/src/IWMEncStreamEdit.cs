/*
 * Declares the managed view of a dual COM interface that builds output from input files: AddStream
 * maps an input file, audience index, render site and language to an output audience index and
 * render site, and RemoveAllStreams clears those mappings. Validate, Start and Stop take no
 * arguments. GetStream takes output-side values and returns input-side values through out
 * parameters. Each member is an InternalCall with a body supplied by the runtime, so every call
 * goes to the COM object.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("5AE18C57-DB2E-11D2-A34A-006097C4E476"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWMEncStreamEdit
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa79)]
        void AddStream([In, MarshalAs(UnmanagedType.BStr)] string bstrInputFile, [In] WMENC_SOURCE_TYPE enumSrcType, [In] int lInputAudienceIndex, [In] short iInputRenderSite, [In] int lInputLangId, [In] int lOutputAudienceIndex, [In] short iOutputRenderSite);
        [DispId(0xa7a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAllStreams();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa7b)]
        void Validate();
        [DispId(0xa7c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Start();
        [DispId(0xa7d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();
        /// <summary>
        /// Both out parameters are marshalled as VARIANTs and arrive as object, so callers must
        /// cast or unbox them to whatever type the COM object stored.
        /// </summary>
        [DispId(0xa80), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetStream([In] WMENC_SOURCE_TYPE enumSrcType, [In] int lOutputAudienceIndex, [In] short iOutputRenderSite, [In] int lcidLang, [MarshalAs(UnmanagedType.Struct)] out object pvarInputFile, [MarshalAs(UnmanagedType.Struct)] out object pvarInputAudienceIndex);
    }
}
