/*
 * Exposes the encoder's COM objects to managed code as classes whose members have no managed
 * bodies: the runtime forwards each extern InternalCall method to the COM object created for the
 * class's GUID. The profile object holds audiences, codecs, languages and per-render-site video
 * flags, and can be loaded from or saved to a file, a memory string or a raw profile pointer. The
 * profile manager, stream editor, application-settings object and encoder object each wrap their
 * own COM class. Strings travel as BSTRs and loosely typed values as VARIANTs that surface as
 * object. Failures the COM side reports arrive as exceptions rather than return codes, and a get_
 * and set_ pair sharing one DispId forms the two halves of a single indexed COM property.
 */
namespace WMEncoderLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Marks the class as a managed face for an existing COM class. Constructing it with new
    /// creates the COM object whose class ID is in the GuidAttribute, and the class keeps no state
    /// of its own, so every member call crosses into that object.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("A5AC04E7-3E13-48CE-A43F-9FBA59DB1544")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class WMEncProfile2Class : IWMEncProfile2, WMEncProfile2 {
        /// <summary>
        /// Takes the profile as a bare IUnknown, so any COM object compiles as an argument and only
        /// the COM side decides whether to accept it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3052)]
        public virtual extern void LoadFromIWMProfile([InAttribute()] [MarshalAs(UnmanagedType.IUnknown)] object pUnkProfile);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3053)]
        public virtual extern void LoadFromFile([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// Reads from a string held in memory rather than from a path. SaveToMemory returns a
        /// string of the same kind, so the pair gives a round trip with no file involved.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3054)]
        public virtual extern void LoadFromMemory([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrData);
        
        /// <summary>
        /// Returns a raw IUnknown pointer wrapped as object, the counterpart of what
        /// LoadFromIWMProfile accepts. Callers cast it to the interface they need.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3055)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object SaveToIWMProfile();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3056)]
        public virtual extern void SaveToFile([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3057)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SaveToMemory();
        
        /// <summary>
        /// Receives the other profile as an interface pointer and returns nothing, so the only way
        /// to see the effect is through the profile objects themselves.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3058)]
        public virtual extern void Clone([InAttribute()] [MarshalAs(UnmanagedType.Interface)] WMEncoderLib.WMEncProfile2 pObj);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3059)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Indexed read-only property exposed as a method. lIndex selects an existing audience,
        /// AddAudience creates one from a bitrate, and DeleteAudience removes one by the same kind
        /// of index.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(3061)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMEncAudienceObj get_Audience([InAttribute()] int lIndex);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3062)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMEncAudienceObj AddAudience([InAttribute()] int lBitrate);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3063)]
        public virtual extern void DeleteAudience([InAttribute()] int lIndex);
        
        /// <summary>
        /// Returns nothing, so any failure the COM object reports can reach the caller only as an
        /// exception. A caller that wants a yes or no answer has to catch it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3066)]
        public virtual extern void Validate();
        
        /// <summary>
        /// get_VBRMode and set_VBRMode share DispId 3068 because they read and write one COM
        /// property indexed by source type and render site. The setter takes the new mode as its
        /// last argument.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(3068)]
        public virtual extern WMENC_PROFILE_VBR_MODE get_VBRMode([InAttribute()] WMENC_SOURCE_TYPE enumSrcType, [InAttribute()] short iRenderSite);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(3068)]
        public virtual extern void set_VBRMode([InAttribute()] WMENC_SOURCE_TYPE enumSrcType, [InAttribute()] short iRenderSite, [InAttribute()] WMENC_PROFILE_VBR_MODE penumVBR);
        
        /// <summary>
        /// Returns the codec name through an out VARIANT typed object, so the caller must cast it.
        /// The int return value and the name are separate results of the same call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3071)]
        public virtual extern int EnumAudioCodec([InAttribute()] int lCodecIndex, [MarshalAs(UnmanagedType.Struct)] out object pvarName);
        
        /// <summary>
        /// Takes the same lCodecIndex as EnumAudioCodec and EnumAudioFormat, which ties a format
        /// count to one codec. Its DispId 3081 sits outside the 3071 to 3075 run of its neighbours.
        /// DispIds are the identifiers the COM object dispatches on, not an ordering, so they must
        /// stay exactly as they are.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(3081)]
        public virtual extern int get_AudioFormatCount([InAttribute()] int lCodecIndex);
        
        /// <summary>
        /// Returns four values through out VARIANTs: name, sampling rate, channel count and bits
        /// per sample. Each arrives as object, so the numeric ones must be cast or converted before
        /// use.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3072)]
        public virtual extern int EnumAudioFormat([InAttribute()] int lCodecIndex, [InAttribute()] int lFormatIndex, [MarshalAs(UnmanagedType.Struct)] out object pvarName, [MarshalAs(UnmanagedType.Struct)] out object pvarSamplingRate, [MarshalAs(UnmanagedType.Struct)] out object pvarNChannels, [MarshalAs(UnmanagedType.Struct)] out object pvarBitsPerSample);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3073)]
        public virtual extern int EnumVideoCodec([InAttribute()] int lCodecIndex, [MarshalAs(UnmanagedType.Struct)] out object pvarName);
        
        /// <summary>
        /// This method and GetCodecFourCCFromIndex map in opposite directions between an int FourCC
        /// and an int codec index for one source type. A result from one can be passed to the other
        /// as long as the same source type is used.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3074)]
        public virtual extern int GetCodecIndexFromFourCC([InAttribute()] WMENC_SOURCE_TYPE enumSrcType, [InAttribute()] int lFourCC);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3075)]
        public virtual extern int GetCodecFourCCFromIndex([InAttribute()] WMENC_SOURCE_TYPE enumSrcType, [InAttribute()] int lIndex);
        
        /// <summary>
        /// All the language members are keyed on source type plus render site. get_Language reads
        /// by position and returns an int, whereas AddLanguage and RemoveLanguage take the language
        /// ID itself, so a removal needs the ID, not the index.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(3085)]
        public virtual extern int get_LanguageCount([InAttribute()] WMENC_SOURCE_TYPE enumSrcType, [InAttribute()] short iRenderSite);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(3086)]
        public virtual extern int get_Language([InAttribute()] WMENC_SOURCE_TYPE enumSrcType, [InAttribute()] short iRenderSite, [InAttribute()] int lLanguageIndex);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3087)]
        public virtual extern void AddLanguage([InAttribute()] WMENC_SOURCE_TYPE enumSrcType, [InAttribute()] short iRenderSite, [InAttribute()] int lcidLanguage);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3088)]
        public virtual extern void RemoveLanguage([InAttribute()] WMENC_SOURCE_TYPE enumSrcType, [InAttribute()] short iRenderSite, [InAttribute()] int lcidLanguage);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3077)]
        public virtual extern WMENC_PROFILE_COMPATIBILITY DetectCompatibility();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3078)]
        public virtual extern void Merge([InAttribute()] [MarshalAs(UnmanagedType.Interface)] WMEncoderLib.WMEncProfile2 pWMEncProfileObj);
        
        /// <summary>
        /// Gives two answers from one call: the bool return value and pfSubset through an out
        /// parameter.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3079)]
        public virtual extern bool Compare([InAttribute()] [MarshalAs(UnmanagedType.Interface)] WMEncoderLib.WMEncProfile2 pCompObj, out bool pfSubset);
        
        /// <summary>
        /// InterlaceMode, NonSquarePixelMode and EnableTimecode follow one pattern. Each is a bool
        /// property indexed by a short render-site index, with the getter and setter sharing one
        /// DispId.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(3083)]
        public virtual extern bool get_InterlaceMode([InAttribute()] short iRenderSiteIndex);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(3083)]
        public virtual extern void set_InterlaceMode([InAttribute()] short iRenderSiteIndex, [InAttribute()] bool pfInterlaceMode);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(3084)]
        public virtual extern bool get_NonSquarePixelMode([InAttribute()] short iRenderSiteIndex);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(3084)]
        public virtual extern void set_NonSquarePixelMode([InAttribute()] short iRenderSiteIndex, [InAttribute()] bool pfNonSquarePixelMode);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(3089)]
        public virtual extern bool get_EnableTimecode([InAttribute()] short iRenderSiteIndex);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(3089)]
        public virtual extern void set_EnableTimecode([InAttribute()] short iRenderSiteIndex, [InAttribute()] bool pfTimecode);
    }
    
    /// <summary>
    /// Wraps a second COM class. All four calls take an int lcid, and WMEncProfileListEx adds a
    /// second WMENC_MEDIA_FILTER argument named newDefault alongside the filter.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("A8D3AD02-7508-4004-B2E9-AD33F087F43C")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class WMEncProfileManagerClass : IWMEncProfileManager, WMEncProfileManager {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        public virtual extern void WMEncProfileList([InAttribute()] WMENC_MEDIA_FILTER filter, [InAttribute()] int lcid);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        public virtual extern void WMEncProfileListEx([InAttribute()] WMENC_MEDIA_FILTER filter, [InAttribute()] WMENC_MEDIA_FILTER newDefault, [InAttribute()] int lcid);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern void WMEncProfileEdit([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrProfileName, [InAttribute()] WMENC_MEDIA_FILTER lfilter, [InAttribute()] int lcid);
        
        /// <summary>
        /// Looks up a profile by its name rather than by a profile object and returns the BSTR
        /// result as a managed string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDetailsString([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrProfileName, [InAttribute()] int lcid);
    }
    
    /// <summary>
    /// ComSourceInterfacesAttribute names the interface on which the COM object raises events. Its
    /// string is a list separated and ended by null characters, which is why it ends in two of
    /// them. Implementing _IWMEncBasicEditEvents_Event lets callers attach handlers as ordinary
    /// .NET events.
    /// </summary>
    [ComImportAttribute()]
    [ComSourceInterfacesAttribute("WMEncoderLib._IWMEncBasicEditEvents\0\0")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("216D96AA-9109-472E-8CDD-821C952C4D6E")]
    public class WMEncStreamEditClass : IWMEncStreamEdit, WMEncStreamEdit, _IWMEncBasicEditEvents_Event {
        /// <summary>
        /// Each call takes one stream from an input file, identified by source type, input audience
        /// index, input render site and language, and places it at an output audience index and
        /// render site. RemoveAllStreams takes no arguments, so this class offers no way to remove
        /// streams one at a time.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2681)]
        public virtual extern void AddStream([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrInputFile, [InAttribute()] WMENC_SOURCE_TYPE enumSrcType, [InAttribute()] int lInputAudienceIndex, [InAttribute()] short iInputRenderSite, [InAttribute()] int lInputLangId, [InAttribute()] int lOutputAudienceIndex, [InAttribute()] short iOutputRenderSite);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2682)]
        public virtual extern void RemoveAllStreams();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2683)]
        public virtual extern void Validate();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2684)]
        public virtual extern void Start();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2685)]
        public virtual extern void Stop();
        
        /// <summary>
        /// Reads a placement back from the output side. Given the source type, output audience,
        /// output render site and language, it returns a short and reports the input file and input
        /// audience index through out VARIANTs, which the caller must cast.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2688)]
        public virtual extern short GetStream([InAttribute()] WMENC_SOURCE_TYPE enumSrcType, [InAttribute()] int lOutputAudienceIndex, [InAttribute()] short iOutputRenderSite, [InAttribute()] int lcidLang, [MarshalAs(UnmanagedType.Struct)] out object pvarInputFile, [MarshalAs(UnmanagedType.Struct)] out object pvarInputAudienceIndex);
        
        public virtual extern event _IWMEncBasicEditEvents_OnErrorEventHandler OnError;
        
        public virtual extern event _IWMEncBasicEditEvents_OnStateChangeEventHandler OnStateChange;
    }
    
    /// <summary>
    /// Wraps the COM class for the encoder application's settings and raises events through
    /// _IWMEncoderAppEvents_Event.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("632B606B-BBC6-11D2-A329-006097C4E476")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfacesAttribute("WMEncoderLib._IWMEncoderAppEvents\0\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class WMEncoderAppClass : IWMEncoderApp, WMEncoderApp, _IWMEncoderAppEvents_Event {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(1308)]
        public virtual extern int get_DisplayHeight([InAttribute()] short iIndex);
        
        /// <summary>
        /// Addresses a setting by a WMENCAPP_PROP_CLASS plus a property name string. The value
        /// travels as a VARIANT, so the result is object and must be cast. SetProperty passes its
        /// value the same way, and SaveProperties takes only the class argument, with no property
        /// name.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1309)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProperty([InAttribute()] WMENCAPP_PROP_CLASS enumClass, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrProperty);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1310)]
        public virtual extern void SetProperty([InAttribute()] WMENCAPP_PROP_CLASS enumClass, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrProperty, [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1311)]
        public virtual extern void SaveProperties([InAttribute()] WMENCAPP_PROP_CLASS enumClass);
    }
    
    /// <summary>
    /// Wraps the encoding session object. Besides its own members it implements IWMEncoder2 and
    /// WMEncoder and raises events through _IWMEncoderEvents_Event.
    /// </summary>
    [ComImportAttribute()]
    [ComSourceInterfacesAttribute("WMEncoderLib._IWMEncoderEvents\0\0")]
    [GuidAttribute("632B606A-BBC6-11D2-A329-006097C4E476")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class WMEncoderClass : IWMEncoder2, WMEncoder, _IWMEncoderEvents_Event {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1128)]
        public virtual extern void SetLocaleID([InAttribute()] int lLocaleID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1101)]
        public virtual extern void Load([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1102)]
        public virtual extern void Save([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// Start, Stop, Pause and Reset take no arguments and return nothing, so a failure reaches
        /// the caller only as an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1103)]
        public virtual extern void Start();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1104)]
        public virtual extern void Stop();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1121)]
        public virtual extern void Pause();
        
        /// <summary>
        /// Unlike the other parameters, bPrepare carries no InAttribute. A by-value bool is
        /// marshalled in only by default, so the behaviour is the same.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1123)]
        public virtual extern void PrepareToEncode(bool bPrepare);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1125)]
        public virtual extern void Reset();
        
        /// <summary>
        /// Both this method and get_ArchiveState are keyed by WMENC_ARCHIVE_TYPE, so the type
        /// passed here is the one to query afterwards.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1105)]
        public virtual extern void Archive([InAttribute()] WMENC_ARCHIVE_TYPE enumArchiveType, [InAttribute()] WMENC_ARCHIVE_OPERATION enumArchiveOp);
        
        /// <summary>
        /// The script type and data go as two separate BSTRs, with a short index first.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1106)]
        public virtual extern void SendScript([InAttribute()] short iIndex, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrType, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrData);
        
        /// <summary>
        /// A bool property indexed by a short, read and written through two methods that share
        /// DispId 1109.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(1109)]
        public virtual extern bool get_RecordingMute([InAttribute()] short iIndex);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(1109)]
        public virtual extern void set_RecordingMute([InAttribute()] short iIndex, [InAttribute()] bool pbRecordMute);
        
        /// <summary>
        /// plDuration is both in and out: it must hold a value before the call, and the call may
        /// change it. The six doubles pdLMin through pdRMax are out only and are filled by the call
        /// in the units chosen by the first argument.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1134)]
        public virtual extern void GetAudioLevel([InAttribute()] WMENC_AUDIOLEVEL_UNITS units, [InAttribute()] short iIndex, [InAttribute()] [Out()] ref int plDuration, out double pdLMin, out double pdLAvg, out double pdLMax, out double pdRMin, out double pdRAvg, out double pdRMax);

        /// <summary>
        /// Read-only indexed property with no matching setter, so the archive can be acted on only
        /// through Archive.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(1120)]
        public virtual extern WMENC_ARCHIVE_STATE get_ArchiveState([InAttribute()] WMENC_ARCHIVE_TYPE enumType);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1132)]
        public virtual extern void GenerateBroadcastInfo([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1136)]
        public virtual extern void Indexer([InAttribute()] WMENC_INDEXER_OPERATION enumIndexerOp);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1140)]
        public virtual extern void InsertCleanpoint();
        
        /// <summary>
        /// Returns a separate watermark collection interface for each source type passed in.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(1141)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMEncWatermarkCollection get_WatermarkCollection([InAttribute()] WMENC_SOURCE_TYPE enumSourceType);
        
        /// <summary>
        /// Returns the watermark name as the string result, with the config file and then the CLSID
        /// through out VARIANTs. SetWatermark takes name, then CLSID, then config file. Because the
        /// two orders differ, values copied from one call to the other must be matched by name, not
        /// by position.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1142)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetWatermark([InAttribute()] WMENC_SOURCE_TYPE enumSourceType, [InAttribute()] short iIndex, [MarshalAs(UnmanagedType.Struct)] out object pvarConfigFile, [MarshalAs(UnmanagedType.Struct)] out object pvarCLSID);
        
        /// <summary>
        /// Takes all three watermark values as BSTRs, while GetWatermark hands two of them back as
        /// VARIANTs, so those must be converted to strings before being passed here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1143)]
        public virtual extern void SetWatermark([InAttribute()] WMENC_SOURCE_TYPE enumSourceType, [InAttribute()] short iIndex, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrWaterMarkName, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrCLSID, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrConfigFile);
        
        /// <summary>
        /// Like InsertCleanpoint, a call with no arguments and no result, whose failures reach the
        /// caller only as exceptions.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1145)]
        public virtual extern void Flush();
        
        public virtual extern event _IWMEncoderEvents_OnClientDNSNameResolvedEventHandler OnClientDNSNameResolved;
        
        public virtual extern event _IWMEncoderEvents_OnAcquireCredentialsEventHandler OnAcquireCredentials;
        
        public virtual extern event _IWMEncoderEvents_OnIndexerStateChangeEventHandler OnIndexerStateChange;
        
        public virtual extern event _IWMEncoderEvents_OnDeviceControlStateChangeEventHandler OnDeviceControlStateChange;
        
        public virtual extern event _IWMEncoderEvents_OnSourceStateChangeEventHandler OnSourceStateChange;
        
        public virtual extern event _IWMEncoderEvents_OnClientDisconnectEventHandler OnClientDisconnect;
        
        public virtual extern event _IWMEncoderEvents_OnClientConnectEventHandler OnClientConnect;
        
        public virtual extern event _IWMEncoderEvents_OnConfigChangeEventHandler OnConfigChange;
        
        public virtual extern event _IWMEncoderEvents_OnArchiveStateChangeEventHandler OnArchiveStateChange;
        
        public virtual extern event _IWMEncoderEvents_OnErrorEventHandler OnError;
        
        public virtual extern event _IWMEncoderEvents_OnStateChangeEventHandler OnStateChange;
    }
}
