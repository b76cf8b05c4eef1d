/*
 * Declares the managed view of a dual COM encoder interface, so .NET code can drive the encoder
 * either through its vtable or through IDispatch with the listed dispatch IDs. Each member is
 * implemented by the runtime (InternalCall) and forwarded to the COM object, with strings crossing
 * as BSTRs and object values as VARIANTs. The members cover configuration files, run control,
 * archiving, scripts, audio levels, indexing and watermarks. Many calls pick an input by a short
 * index and take their options from the enums declared alongside.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID requested from the COM object, and the flags mark it dual, so
    /// it can be reached through its vtable and through IDispatch by the DispIds below.
    /// </summary>
    [ComImport, Guid("632B6081-BBC6-11D2-A329-006097C4E476"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWMEncoder2 : IWMEncoder
    {
        [DispId(0x468), MethodImpl(MethodImplOptions.InternalCall)]
        void SetLocaleID([In] int lLocaleID);
        [DispId(0x44d), MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(0x44e), MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(0x44f), MethodImpl(MethodImplOptions.InternalCall)]
        void Start();
        [DispId(0x450), MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
        [DispId(0x461), MethodImpl(MethodImplOptions.InternalCall)]
        void Pause();
        [DispId(0x463), MethodImpl(MethodImplOptions.InternalCall)]
        void PrepareToEncode(bool bPrepare);
        [DispId(0x465), MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x451)]
        void Archive([In] WMENC_ARCHIVE_TYPE enumArchiveType, [In] WMENC_ARCHIVE_OPERATION enumArchiveOp);
        [DispId(0x452), MethodImpl(MethodImplOptions.InternalCall)]
        void SendScript([In] short iIndex, [In, MarshalAs(UnmanagedType.BStr)] string bstrType, [In, MarshalAs(UnmanagedType.BStr)] string bstrData);
        /// <summary>
        /// Getter and setter share DispId 0x455 because they are the get and put halves of one
        /// indexed property, keyed by iIndex.
        /// </summary>
        [DispId(0x455), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_RecordingMute([In] short iIndex);
        [DispId(0x455), MethodImpl(MethodImplOptions.InternalCall)]
        void set_RecordingMute([In] short iIndex, [In] bool pbRecordMute);
        /// <summary>
        /// plDuration is sent in and read back, while the six doubles are only written by the COM
        /// side, in the units chosen by the first argument.
        /// </summary>
        [DispId(0x46e), MethodImpl(MethodImplOptions.InternalCall)]
        void GetAudioLevel([In] WMENC_AUDIOLEVEL_UNITS units, [In] short iIndex, [In, Out] ref int plDuration, out double pdLMin, out double pdLAvg, out double pdLMax, out double pdRMin, out double pdRAvg, out double pdRMax);
        [DispId(0x460), MethodImpl(MethodImplOptions.InternalCall)]
        WMENC_ARCHIVE_STATE get_ArchiveState([In] WMENC_ARCHIVE_TYPE enumType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x46c)]
        void GenerateBroadcastInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(0x470), MethodImpl(MethodImplOptions.InternalCall)]
        void Indexer([In] WMENC_INDEXER_OPERATION enumIndexerOp);
        [DispId(0x474), MethodImpl(MethodImplOptions.InternalCall)]
        void InsertCleanpoint();
        [DispId(0x475), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMEncWatermarkCollection get_WatermarkCollection([In] WMENC_SOURCE_TYPE enumSourceType);
        /// <summary>
        /// The name comes back as the return value, and the config file and CLSID come back as
        /// VARIANTs, whereas SetWatermark takes those same three values as BSTRs.
        /// </summary>
        [DispId(0x476), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetWatermark([In] WMENC_SOURCE_TYPE enumSourceType, [In] short iIndex, [MarshalAs(UnmanagedType.Struct)] out object pvarConfigFile, [MarshalAs(UnmanagedType.Struct)] out object pvarCLSID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x477)]
        void SetWatermark([In] WMENC_SOURCE_TYPE enumSourceType, [In] short iIndex, [In, MarshalAs(UnmanagedType.BStr)] string bstrWaterMarkName, [In, MarshalAs(UnmanagedType.BStr)] string bstrCLSID, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigFile);
        [DispId(0x479), MethodImpl(MethodImplOptions.InternalCall)]
        void Flush();
    }
}
