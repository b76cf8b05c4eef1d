namespace WMEncoderLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("9571D958-9BCF-4E19-A374-FC2F321C8F61"), ComSourceInterfaces("WMEncoderLib._IWMEncBasicEditEvents\0\0")]
    public class WMEncBasicEditClass : IWMEncBasicEdit, WMEncBasicEdit, _IWMEncBasicEditEvents_Event
    {
        [DispId(0x9c8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveConfigFile([In, MarshalAs(UnmanagedType.BStr)] string bstrConfigXMLFileName);
        [DispId(0x9c9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveProfile([In, MarshalAs(UnmanagedType.BStr)] string bstrProfileFileName);
        [DispId(0x9ca), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start();
        [DispId(0x9cb), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
    }
}
