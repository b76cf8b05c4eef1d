/*
 * Declares the managed view of the native encoder's main COM interface. It covers loading and
 * saving settings, running an encode (start, pause, stop, prepare, reset), archiving, sending
 * scripts, reading audio levels, generating broadcast info and indexing. Every call goes through
 * runtime interop to the native object, and slot order follows declaration order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WMEncoderLib
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("632B607F-BBC6-11D2-A329-006097C4E476")]
    public interface IWMEncoder
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1128)]
        void SetLocaleID([In] int lLocaleID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1101)]
        void Load([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1102)]
        void Save([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1103)]
        void Start();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1104)]
        void Stop();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1121)]
        void Pause();

        [DispId(1123)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrepareToEncode(bool bPrepare);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1125)]
        void Reset();

        /// <summary>
        /// Archive takes both the archive type and the operation, while get_ArchiveState below
        /// reads state separately for each archive type.
        /// </summary>
        [DispId(1105)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Archive([In] WMENC_ARCHIVE_TYPE enumArchiveType, [In] WMENC_ARCHIVE_OPERATION enumArchiveOp);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1106)]
        void SendScript([In] short iIndex, [In] [MarshalAs(UnmanagedType.BStr)] string bstrType, [In] [MarshalAs(UnmanagedType.BStr)] string bstrData);

        /// <summary>
        /// RecordingMute is an indexed property in COM, which C# cannot declare. It therefore
        /// appears as SpecialName get_/set_ methods that share DispId 1109, each taking the short
        /// index first.
        /// </summary>
        [DispId(1109)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_RecordingMute([In] short iIndex);

        [DispId(1109)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_RecordingMute([In] short iIndex, [In] bool pbRecordMute);

        /// <summary>
        /// plDuration is passed in and may come back changed, hence ref. The six out doubles arrive
        /// as the L triple (min, avg, max) followed by the R triple, in that order.
        /// </summary>
        [DispId(1134)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAudioLevel([In] WMENC_AUDIOLEVEL_UNITS units, [In] short iIndex, [In] [Out] ref int plDuration, out double pdLMin, out double pdLAvg, out double pdLMax, out double pdRMin, out double pdRAvg, out double pdRMax);

        /// <summary>
        /// Another indexed getter, keyed by archive type rather than by a number.
        /// </summary>
        [DispId(1120)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        WMENC_ARCHIVE_STATE get_ArchiveState([In] WMENC_ARCHIVE_TYPE enumType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1132)]
        void GenerateBroadcastInfo([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        [DispId(1136)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Indexer([In] WMENC_INDEXER_OPERATION enumIndexerOp);
    }
}
