/*
 * Declares COM interfaces through which .NET code drives COM objects for profile lists, profile
 * editing, profile manager dialogs, push distribution and encoder sources. Each interface is dual,
 * so calls can bind early through the vtable or late through IDispatch by the DispId on each
 * member. The marshaling attributes turn .NET strings into BSTRs, objects into IUnknown or typed
 * interface pointers, and out objects into VARIANTs. All state lives in the COM objects behind
 * these interfaces; nothing here holds data. For dual interfaces the vtable follows declaration
 * order, so reordering, inserting or removing members breaks early-bound calls even when the
 * DispIds stay unchanged.
 */
namespace WMEncoderLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember("Item") together with DispId(0) on Item makes Item the default member, so
    /// late-bound callers can index the collection directly.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item"), Guid("632B6077-BBC6-11D2-A329-006097C4E476")]
    public interface IWMEncProfileCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// length and Count are separate members with their own DispIds, and each is a separate
        /// call into the COM object.
        /// </summary>
        [DispId(9)]
        int length { get; }
        [DispId(10)]
        int Count { get; }
        [DispId(13)]
        string ProfileDirectory { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// DispId(-4) is the standard new-enum id, and TypeLibFunc(1) marks the member as
        /// restricted; the custom marshaler wraps the returned COM enumerator as an IEnumerator so
        /// foreach works, and new hides the inherited IEnumerable.GetEnumerator so this declaration
        /// holds the vtable slot.
        /// </summary>
        [TypeLibFunc(1), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMEncProfile Item([In] int Index);
        [DispId(330)]
        void Refresh();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("C70E1CAC-32D2-4E22-A0FF-3A32E315D095")]
    public interface IWMEncProfile2 : IWMEncProfile
    {
        /// <summary>
        /// Receives a raw IUnknown, so any COM object can be passed as object; SaveToIWMProfile
        /// returns the same kind of pointer.
        /// </summary>
        [DispId(0xbec)]
        void LoadFromIWMProfile([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkProfile);
        [DispId(0xbed)]
        void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        /// <summary>
        /// The profile travels as a single BSTR in both directions, pairing with SaveToMemory.
        /// </summary>
        [DispId(0xbee)]
        void LoadFromMemory([In, MarshalAs(UnmanagedType.BStr)] string bstrData);
        [DispId(0xbef)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object SaveToIWMProfile();
        [DispId(0xbf0)]
        void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(0xbf1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveToMemory();
        [DispId(0xbf2)]
        void Clone([In, MarshalAs(UnmanagedType.Interface)] WMEncProfile2 pObj);
        [DispId(0xbf3)]
        void Clear();
        [DispId(0xbf5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMEncAudienceObj get_Audience([In] int lIndex);
        /// <summary>
        /// The returned audience object is a live COM interface into this profile.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0xbf6)]
        IWMEncAudienceObj AddAudience([In] int lBitrate);
        [DispId(0xbf7)]
        void DeleteAudience([In] int lIndex);
        [DispId(0xbfa)]
        void Validate();
        /// <summary>
        /// The getter and setter share DispId 0xbfc because this is a parameterized property keyed
        /// by source type and render site; C# cannot declare an indexed property with two keys, so
        /// it is written as a get_/set_ method pair.
        /// </summary>
        [DispId(0xbfc)]
        WMENC_PROFILE_VBR_MODE get_VBRMode([In] WMENC_SOURCE_TYPE enumSrcType, [In] short iRenderSite);
        [DispId(0xbfc)]
        void set_VBRMode([In] WMENC_SOURCE_TYPE enumSrcType, [In] short iRenderSite, [In] WMENC_PROFILE_VBR_MODE penumVBR);
        /// <summary>
        /// The name comes back as a VARIANT boxed into object, and the caller must cast it.
        /// </summary>
        [DispId(0xbff)]
        int EnumAudioCodec([In] int lCodecIndex, [MarshalAs(UnmanagedType.Struct)] out object pvarName);
        [DispId(0xc09)]
        int get_AudioFormatCount([In] int lCodecIndex);
        /// <summary>
        /// Each of the four out values arrives as a boxed VARIANT.
        /// </summary>
        [DispId(0xc00)]
        int EnumAudioFormat([In] int lCodecIndex, [In] int lFormatIndex, [MarshalAs(UnmanagedType.Struct)] out object pvarName, [MarshalAs(UnmanagedType.Struct)] out object pvarSamplingRate, [MarshalAs(UnmanagedType.Struct)] out object pvarNChannels, [MarshalAs(UnmanagedType.Struct)] out object pvarBitsPerSample);
        [DispId(0xc01)]
        int EnumVideoCodec([In] int lCodecIndex, [MarshalAs(UnmanagedType.Struct)] out object pvarName);
        [DispId(0xc02)]
        int GetCodecIndexFromFourCC([In] WMENC_SOURCE_TYPE enumSrcType, [In] int lFourCC);
        [DispId(0xc03)]
        int GetCodecFourCCFromIndex([In] WMENC_SOURCE_TYPE enumSrcType, [In] int lIndex);
        [DispId(0xc0d)]
        int get_LanguageCount([In] WMENC_SOURCE_TYPE enumSrcType, [In] short iRenderSite);
        [DispId(0xc0e)]
        int get_Language([In] WMENC_SOURCE_TYPE enumSrcType, [In] short iRenderSite, [In] int lLanguageIndex);
        [DispId(0xc0f)]
        void AddLanguage([In] WMENC_SOURCE_TYPE enumSrcType, [In] short iRenderSite, [In] int lcidLanguage);
        [DispId(0xc10)]
        void RemoveLanguage([In] WMENC_SOURCE_TYPE enumSrcType, [In] short iRenderSite, [In] int lcidLanguage);
        [DispId(0xc05)]
        WMENC_PROFILE_COMPATIBILITY DetectCompatibility();
        [DispId(0xc06)]
        void Merge([In, MarshalAs(UnmanagedType.Interface)] WMEncProfile2 pWMEncProfileObj);
        /// <summary>
        /// The bool result and the pfSubset flag are two separate answers from one call.
        /// </summary>
        [DispId(0xc07)]
        bool Compare([In, MarshalAs(UnmanagedType.Interface)] WMEncProfile2 pCompObj, out bool pfSubset);
        /// <summary>
        /// InterlaceMode, NonSquarePixelMode and EnableTimecode each use one shared DispId for
        /// their get_/set_ pair and are keyed by a render site index.
        /// </summary>
        [DispId(0xc0b)]
        bool get_InterlaceMode([In] short iRenderSiteIndex);
        [DispId(0xc0b)]
        void set_InterlaceMode([In] short iRenderSiteIndex, [In] bool pfInterlaceMode);
        [DispId(0xc0c)]
        bool get_NonSquarePixelMode([In] short iRenderSiteIndex);
        [DispId(0xc0c)]
        void set_NonSquarePixelMode([In] short iRenderSiteIndex, [In] bool pfNonSquarePixelMode);
        [DispId(0xc11)]
        bool get_EnableTimecode([In] short iRenderSiteIndex);
        [DispId(0xc11)]
        void set_EnableTimecode([In] short iRenderSiteIndex, [In] bool pfTimecode);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("731B9D9E-6CF4-4C37-A6A9-A89B880D36EC")]
    public interface IWMEncProfileManager
    {
        [DispId(1)]
        void WMEncProfileList([In] WMENC_MEDIA_FILTER filter, [In] int lcid);
        [DispId(2)]
        void WMEncProfileListEx([In] WMENC_MEDIA_FILTER filter, [In] WMENC_MEDIA_FILTER newDefault, [In] int lcid);
        [DispId(3)]
        void WMEncProfileEdit([In, MarshalAs(UnmanagedType.BStr)] string bstrProfileName, [In] WMENC_MEDIA_FILTER lfilter, [In] int lcid);
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDetailsString([In, MarshalAs(UnmanagedType.BStr)] string bstrProfileName, [In] int lcid);
    }

    /// <summary>
    /// Inherits the IWMEncBroadcast members and adds the push-specific members below.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("10CBC166-7F83-451E-90A1-75F43E2C20A0")]
    public interface IWMEncPushDistribution : IWMEncBroadcast
    {
        /// <summary>
        /// IndexerName("PortNumber") gives the indexer the compiled name PortNumber, so late-bound
        /// and reflection callers see get_PortNumber and set_PortNumber keyed by a broadcast
        /// protocol value.
        /// </summary>
        [DispId(0x4b0), IndexerName("PortNumber")]
        int this[[In] WMENC_BROADCAST_PROTOCOL enumProtocol] { get; [param: In] set; }
        [DispId(0x4ba)]
        string ServerName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x4bb)]
        string PublishingPoint { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x4bc)]
        string Template { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x4bd)]
        bool AutoRemovePublishingPoint { get; [param: In] set; }
        [DispId(0x4be)]
        void GenerateMulticastInfoFile([In, MarshalAs(UnmanagedType.BStr)] string bstrNSCFileName);
        [DispId(0x4bf)]
        void GenerateAnnouncementFile([In, MarshalAs(UnmanagedType.BStr)] string bstrNSCURL, [In, MarshalAs(UnmanagedType.BStr)] string bstrASXFileName);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("252F3333-53D0-47D9-94C6-C38736F1BA6A")]
    public interface IWMEncPushDistributionStats
    {
        /// <summary>
        /// A read-only lookup by property name that returns a VARIANT as object; the value type
        /// depends on the property requested.
        /// </summary>
        [DispId(0x50f), IndexerName("Property")]
        object this[[In, MarshalAs(UnmanagedType.BStr)] string bstrProperty] { [return: MarshalAs(UnmanagedType.Struct)] get; }
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("632B6084-BBC6-11D2-A329-006097C4E476")]
    public interface IWMEncSource
    {
        [DispId(150)]
        WMENC_SOURCE_TYPE Type { get; }
        /// <summary>
        /// Optional plus DefaultParameterValue lets C# callers omit the scheme and stream name, and
        /// the attribute's default is then passed as a BSTR.
        /// </summary>
        [DispId(0x97)]
        void SetInput([In, MarshalAs(UnmanagedType.BStr)] string bstrInput, [Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.BStr)] string bstrScheme, [Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.BStr)] string bstrStreamName);
        /// <summary>
        /// The input is the return value, while the stream name and scheme come back as out
        /// parameters, in the reverse order from SetInput's parameters.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x98)]
        string GetInput([MarshalAs(UnmanagedType.BStr)] out string bstrStreamName, [MarshalAs(UnmanagedType.BStr)] out string bstrScheme);
        [DispId(0x99)]
        bool Repeat { get; [param: In] set; }
        [DispId(0x9a)]
        int MarkIn { get; [param: In] set; }
        [DispId(0x9b)]
        int MarkOut { get; [param: In] set; }
        [DispId(0x9c)]
        IWMEncTransformCollection TransformCollection { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The count arrives as an out uint rather than a return value, and GetTransformPlugin also
        /// takes its index as uint.
        /// </summary>
        [DispId(160)]
        void GetTransformPluginCount(out uint pdwCount);
        [DispId(0xa1)]
        void GetTransformPlugin([In] uint dwIndex, [MarshalAs(UnmanagedType.IUnknown)] out object ppUnkTransformPlugin);
        [DispId(0x9d)]
        IWMEncDataViewCollection PreviewCollection { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x9e)]
        IWMEncDataViewCollection PostviewCollection { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The plugin arrives as a bare IUnknown in an object, and the caller must cast it to the
        /// interface it needs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x9f)]
        object GetSourcePlugin();
    }
}
