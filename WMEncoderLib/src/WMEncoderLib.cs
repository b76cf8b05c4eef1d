/*
 * Declares COM interop interfaces for the encoder library's source groups, source group
 * collections, source plug-in information and encoding statistics, so managed code can call the
 * native objects through early-bound vtable calls or late-bound dispatch IDs. The runtime binds
 * each interface to a native object by the IID in its Guid attribute, and the MarshalAs attributes
 * convert strings to BSTR, object parameters to VARIANT and interface returns to runtime-callable
 * wrappers. Version-2 interfaces extend version 1 by repeating all the base members before adding
 * new ones.
 */
namespace WMEncoderLib {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dual interface imported by IID. Its members must stay in the native vtable order, because
    /// early-bound calls use slot position and not names or dispatch IDs; inserting or reordering a
    /// member would call the wrong native method.
    /// </summary>
    [ComImport()]
    [Guid("632B6071-BBC6-11D2-A329-006097C4E476")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface IWMEncSourceGroup {
        
        [DispId(110)]
        string Name {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// COM parameterized property exposed as a C# indexer; IndexerName keeps the COM-visible
        /// name SourceCount, so group[type] returns how many sources of that type the group holds.
        /// </summary>
        [IndexerName("SourceCount")]
        [DispId(111)]
        short this[[In()] WMENC_SOURCE_TYPE enumType] {
            get;
        }
        
        /// <summary>
        /// Takes a source type plus a short index within that type and returns the source as an
        /// interface wrapper.
        /// </summary>
        [DispId(112)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMEncSource get_Source([In()] WMENC_SOURCE_TYPE enumType, [In()] short iIndex);
        
        [DispId(113)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMEncSource AddSource([In()] WMENC_SOURCE_TYPE enumType);
        
        /// <summary>
        /// The Struct marshaling sends the argument as a VARIANT, so the native side receives
        /// whatever type the caller boxes.
        /// </summary>
        [DispId(114)]
        void RemoveSource([In()] WMENC_SOURCE_TYPE enumType, [In()] [MarshalAs(UnmanagedType.Struct)] object @var);
        
        /// <summary>
        /// The Profile property is split into explicit accessors sharing DispId 116, because the
        /// getter returns a typed interface while the setter accepts a VARIANT; keep the pair
        /// adjacent and in this order to match the vtable.
        /// </summary>
        [DispId(116)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMEncProfile get_Profile();
        
        [DispId(116)]
        void set_Profile([In()] [MarshalAs(UnmanagedType.Struct)] object ppProfile);
        
        /// <summary>
        /// Returned as a bare IDispatch object, so callers use late binding or cast the object to a
        /// known interface.
        /// </summary>
        [DispId(118)]
        object AudienceCollection {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// AutoArchive takes an archive-type argument, and C# only allows parameterized properties
        /// as indexers, so it is declared as get/set methods sharing DispId 119.
        /// </summary>
        [DispId(119)]
        WMENC_ARCHIVE_OPERATION get_AutoArchive([In()] WMENC_ARCHIVE_TYPE enumArchiveType);
        
        [DispId(119)]
        void set_AutoArchive([In()] WMENC_ARCHIVE_TYPE enumArchiveType, [In()] WMENC_ARCHIVE_OPERATION penumArchiveOp);
        
        [DispId(120)]
        void AutoSetFileSource([In()] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// No MarshalAs is given, so the flag uses the default COM interop marshaling for bool,
        /// which is VARIANT_BOOL.
        /// </summary>
        [DispId(121)]
        void PrepareToEncode(bool bPrepare);
        
        [DispId(122)]
        IWMEncTransformCollection GroupTransformCollection {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returns the count through an out parameter rather than a return value; pair it with
        /// GetGroupTransformPlugin below to fetch each plugin by index.
        /// </summary>
        [DispId(124)]
        void GetGroupTransformPluginCount(out uint pdwCount);
        
        /// <summary>
        /// The plugin comes back as a raw IUnknown wrapper, which the caller casts to whatever
        /// interface it expects, triggering a QueryInterface.
        /// </summary>
        [DispId(125)]
        void GetGroupTransformPlugin([In()] uint dwIndex, [MarshalAs(UnmanagedType.IUnknown)] out object ppUnkPlugin);
    }
    
    /// <summary>
    /// Managed interface inheritance does not carry base vtable slots for imported COM interfaces,
    /// so every base member is redeclared with new in the base order before the additions; dropping
    /// any of them would shift the slots of DeviceControlCollection and the rollover methods.
    /// </summary>
    [ComImport()]
    [Guid("632B608A-BBC6-11D2-A329-006097C4E476")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation)]
    public interface IWMEncSourceGroup2 : IWMEncSourceGroup {
        
        [DispId(110)]
        new string Name {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [IndexerName("SourceCount")]
        [DispId(111)]
        new short this[[In()] WMENC_SOURCE_TYPE enumType] {
            get;
        }
        
        [DispId(112)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IWMEncSource get_Source([In()] WMENC_SOURCE_TYPE enumType, [In()] short iIndex);
        
        [DispId(113)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IWMEncSource AddSource([In()] WMENC_SOURCE_TYPE enumType);
        
        [DispId(114)]
        new void RemoveSource([In()] WMENC_SOURCE_TYPE enumType, [In()] [MarshalAs(UnmanagedType.Struct)] object @var);
        
        [DispId(116)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IWMEncProfile get_Profile();
        
        [DispId(116)]
        new void set_Profile([In()] [MarshalAs(UnmanagedType.Struct)] object ppProfile);
        
        [DispId(118)]
        new object AudienceCollection {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [DispId(119)]
        new WMENC_ARCHIVE_OPERATION get_AutoArchive([In()] WMENC_ARCHIVE_TYPE enumArchiveType);
        
        [DispId(119)]
        new void set_AutoArchive([In()] WMENC_ARCHIVE_TYPE enumArchiveType, [In()] WMENC_ARCHIVE_OPERATION penumArchiveOp);
        
        [DispId(120)]
        new void AutoSetFileSource([In()] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        [DispId(121)]
        new void PrepareToEncode(bool bPrepare);
        
        [DispId(122)]
        new IWMEncTransformCollection GroupTransformCollection {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(124)]
        new void GetGroupTransformPluginCount(out uint pdwCount);
        
        [DispId(125)]
        new void GetGroupTransformPlugin([In()] uint dwIndex, [MarshalAs(UnmanagedType.IUnknown)] out object ppUnkPlugin);
        
        [DispId(126)]
        IWMEncDeviceControlCollection DeviceControlCollection {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returns a BSTR as its result and also fills a VARIANT out parameter, so the caller
        /// receives two values from one call.
        /// </summary>
        [DispId(127)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAutoRollover([MarshalAs(UnmanagedType.Struct)] out object pvar);
        
        [DispId(128)]
        void SetAutoRollover([In()] int lRolloverTime, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrSourceGroupName);
    }
    
    /// <summary>
    /// DefaultMember names Item, which has DispId 0, the dispatch default member, so late-bound
    /// callers can index the collection directly.
    /// </summary>
    [ComImport()]
    [DefaultMember("Item")]
    [Guid("632B606F-BBC6-11D2-A329-006097C4E476")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface IWMEncSourceGroupCollection : System.Collections.IEnumerable {
        
        [DispId(9)]
        int length {
            get;
        }
        
        [DispId(10)]
        int Count {
            get;
        }
        
        /// <summary>
        /// DispId -4 is the standard new-enum member. The custom marshaler turns the native
        /// IEnumVARIANT into an IEnumerator, so foreach works on the collection. The FRestricted
        /// flag hides this member from scripting clients, and new is needed because IEnumerable
        /// already declares GetEnumerator.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Item accepts a VARIANT, so the native side decides how to interpret the boxed key.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMEncSourceGroup Item([In()] [MarshalAs(UnmanagedType.Struct)] object @var);
        
        [DispId(102)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMEncSourceGroup Add([In()] [MarshalAs(UnmanagedType.BStr)] string bstrName);
        
        [DispId(103)]
        void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object @var);
        
        /// <summary>
        /// Both arguments are passed as interface pointers from this same collection's groups. The
        /// second one names the group in front of which the first one is placed.
        /// </summary>
        [DispId(100)]
        void Move([In()] [MarshalAs(UnmanagedType.Interface)] IWMEncSourceGroup pSourceGroup, [In()] [MarshalAs(UnmanagedType.Interface)] IWMEncSourceGroup pSourceGroupInfront);
        
        [DispId(101)]
        IWMEncSourceGroup Active {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
    
    /// <summary>
    /// Same enumerable pattern as the source group collection, but Item takes a plain int index
    /// instead of a VARIANT.
    /// </summary>
    [ComImport()]
    [DefaultMember("Item")]
    [Guid("5AE18C51-DB2E-11D2-A34A-006097C4E476")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface IWMEncSourcePluginInfoManager : System.Collections.IEnumerable {
        
        [DispId(9)]
        int length {
            get;
        }
        
        [DispId(10)]
        int Count {
            get;
        }
        
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMEncPluginInfo Item([In()] int iIndex);
        
        [DispId(731)]
        void Refresh();
    }
    
    [ComImport()]
    [Guid("632B6082-BBC6-11D2-A329-006097C4E476")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface IWMEncStatistics {
        
        /// <summary>
        /// The native value is a 64-bit CURRENCY, which the marshaler turns into decimal by
        /// dividing by 10,000. A raw value of 123456 therefore arrives as 12.3456m, so multiply by
        /// 10,000 to recover the original 64-bit integer.
        /// </summary>
        [ComAliasName("WMEncoderLib.WMENC_LONGLONG")]
        [DispId(1252)]
        decimal EncodingTime {
            [return: MarshalAs(UnmanagedType.Currency)]
            [return: ComAliasName("WMEncoderLib.WMENC_LONGLONG")]
            get;
        }
        
        [DispId(1250)]
        object WMFOutputStats {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Three-argument COM property exposed as an indexer. Use get_StreamOutputCount with the
        /// same type and media index to learn how many stream indexes exist for that media item.
        /// </summary>
        [IndexerName("StreamOutputStats")]
        [DispId(1251)]
        object this[[In()] WMENC_SOURCE_TYPE enumType, [In()] short iMediaIndex, [In()] short iStreamIndex] {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [DispId(1253)]
        object NetConnectionStats {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [DispId(1254)]
        object FileArchiveStats {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [DispId(1255)]
        short get_StreamOutputCount([In()] WMENC_SOURCE_TYPE enumType, [In()] short iMediaIndex);
        
        [DispId(1256)]
        object IndexerStats {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }
    
    /// <summary>
    /// Repeats every IWMEncStatistics member with new in the same order to keep the vtable aligned,
    /// then appends PushDistributionStats as the only addition.
    /// </summary>
    [ComImport()]
    [Guid("3C694BEE-BA71-4967-88EA-43F8C27ED918")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation)]
    public interface IWMEncStatistics2 : IWMEncStatistics {
        
        [DispId(1252)]
        [ComAliasName("WMEncoderLib.WMENC_LONGLONG")]
        new decimal EncodingTime {
            [return: MarshalAs(UnmanagedType.Currency)]
            [return: ComAliasName("WMEncoderLib.WMENC_LONGLONG")]
            get;
        }
        
        [DispId(1250)]
        new object WMFOutputStats {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [IndexerName("StreamOutputStats")]
        [DispId(1251)]
        new object this[[In()] WMENC_SOURCE_TYPE enumType, [In()] short iMediaIndex, [In()] short iStreamIndex] {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [DispId(1253)]
        new object NetConnectionStats {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [DispId(1254)]
        new object FileArchiveStats {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [DispId(1255)]
        new short get_StreamOutputCount([In()] WMENC_SOURCE_TYPE enumType, [In()] short iMediaIndex);
        
        [DispId(1256)]
        new object IndexerStats {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [DispId(1257)]
        object PushDistributionStats {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }
}
