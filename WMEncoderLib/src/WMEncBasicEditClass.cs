/*
 * Wraps a COM editing object for managed code as a class with no managed bodies: the runtime
 * forwards each extern InternalCall member to the COM object created for the class's GUID. Callers
 * set the input and output paths and the marks, call Start and Stop, and follow progress through
 * RunState and the two events.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComSourceInterfaces names the event interface as a null-separated list, which is why the
    /// string ends in two null characters.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("9571D958-9BCF-4E19-A374-FC2F321C8F61"), ComSourceInterfaces("WMEncoderLib._IWMEncBasicEditEvents\0\0")]
    public class WMEncBasicEditClass : IWMEncBasicEdit, WMEncBasicEdit, _IWMEncBasicEditEvents_Event
    {
        /// <summary>
        /// Returns nothing, so a failure from the COM side reaches the caller only as an exception.
        /// </summary>
        [DispId(0x9c8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveConfigFile([In, MarshalAs(UnmanagedType.BStr)] string bstrConfigXMLFileName);
        [DispId(0x9c9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveProfile([In, MarshalAs(UnmanagedType.BStr)] string bstrProfileFileName);
        [DispId(0x9ca), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start();
        [DispId(0x9cb), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        /// <summary>
        /// The getter and setter share one DispId because they are the two halves of a single COM
        /// property.
        /// </summary>
        [DispId(0x9cc)]
        public virtual extern string MediaFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x9cd)]
        public virtual extern bool Index { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x9ce)]
        public virtual extern decimal Duration { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x9cf)]
        public virtual extern string OutputFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// MarkIn and MarkOut use the same decimal type as Duration, so they can be compared with
        /// it directly.
        /// </summary>
        [DispId(0x9d0)]
        public virtual extern decimal MarkIn { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x9d1)]
        public virtual extern decimal MarkOut { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Read-only. The state changes only through Start, Stop and the COM object itself.
        /// </summary>
        [DispId(0x9d2)]
        public virtual extern WMENC_BASICEDIT_STATE RunState { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Handlers attach as ordinary .NET events, and the COM object raises them through the
        /// source interface named on the class.
        /// </summary>
        public virtual extern event _IWMEncBasicEditEvents_OnErrorEventHandler OnError;
        public virtual extern event _IWMEncBasicEditEvents_OnStateChangeEventHandler OnStateChange;
    }
}
