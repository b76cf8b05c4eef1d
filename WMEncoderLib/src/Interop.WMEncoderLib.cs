/*
 * Declares dual COM interfaces for per-audience encoding settings, audio sources, basic editing,
 * broadcast ports and content analysis, with no .NET bodies. Each method and accessor is
 * InternalCall: the runtime forwards it to the COM object through the vtable slot fixed by its
 * declaration position, and a failing HRESULT comes back as an exception. Settings that take a
 * render-site index or a source type are written as explicit get_ and set_ methods marked
 * SpecialName, because an interface gets only one C# indexer. Ints, enums and shorts carry
 * explicit I4 and I2 marshaling, 64-bit values cross as CURRENCY-marshaled decimal, and loosely
 * typed values cross as VARIANT. Warning 1591, missing XML documentation, is off for the file.
 */
#pragma warning disable 1591

namespace WMEncoderLib
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    
    /// <summary>
    /// Holds one audience's settings, most of them per render site. Methods take a 16-bit
    /// iRenderSiteIndex, and each get/set pair shares one dispatch ID. The object expects the
    /// methods in exactly this order, getter before setter, so inserting or reordering declarations
    /// sends calls to the wrong slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BB494815-9432-47F2-979D-94E4AE6C96CF")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IWMEncAudienceObj
    {
        
        /// <summary>
        /// Selected is a bool, which a COM interface marshals by default as VARIANT_BOOL: true
        /// crosses as -1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3000)]
        bool Selected
        {
            [System.Runtime.InteropServices.DispIdAttribute(3000)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3000)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// TotalBitrate has only a getter, so assigning it does not compile. It takes no
        /// render-site index and returns a single 32-bit value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3001)]
        int TotalBitrate
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.Runtime.InteropServices.DispIdAttribute(3001)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// TotalPeakBitrate uses dispatch ID 3022, out of numeric order with its neighbours. The
        /// vtable follows declaration order, so its position here, not its ID, fixes its slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3022)]
        int TotalPeakBitrate
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.Runtime.InteropServices.DispIdAttribute(3022)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The one indexer C# allows per interface goes to AudioCodec: audience[site] reads and
        /// writes it, and IndexerName names its accessors get_AudioCodec and set_AudioCodec to
        /// match the COM property. Every other per-site setting must therefore be an explicit
        /// method pair.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("AudioCodec")]
        [System.Runtime.InteropServices.DispIdAttribute(3002)]
        int this[[System.Runtime.InteropServices.InAttribute()] short iRenderSiteIndex] {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.Runtime.InteropServices.DispIdAttribute(3002)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3002)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// get_AudioBitrate is written as a method because the indexer is already taken, and
        /// SpecialName marks it as an accessor in metadata. There is no set_AudioBitrate, so this
        /// setting is read-only here, unlike AudioFormat.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3003)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_AudioBitrate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex);
        
        /// <summary>
        /// get_AudioFormat and the set_AudioFormat below share dispatch ID 3004 as one COM
        /// property. The setter takes the render-site index first and the new value last, the order
        /// every set_ method in this interface follows.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3004)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_AudioFormat([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(3004)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_AudioFormat(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int plFormatIndex);
        
        /// <summary>
        /// SetAudioConfig is an ordinary method, not an accessor, and passes five values for one
        /// render site in a single call. Channels and bits per sample are 16-bit; sample rate and
        /// bitrate are 32-bit.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3005)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAudioConfig(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short nChannels, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int nSamplesPerSec, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lBitrate, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short wBitsPerSample);
        
        /// <summary>
        /// AudioPeakBitrate (3020) and AudioBufferMax (3021) sit among the audio members rather
        /// than in ID order. As elsewhere, only the declaration order fixes the vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3020)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_AudioPeakBitrate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(3020)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_AudioPeakBitrate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int plBitrate);
        
        /// <summary>
        /// The attributes on this getter are listed in a different order from its neighbours'.
        /// Attribute order has no effect on marshaling, so the pair behaves like every other
        /// per-site accessor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3021)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        int get_AudioBufferMax([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(3021)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_AudioBufferMax([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int plBMax);
        
        /// <summary>
        /// Every video setting from here on has the same shape: a getter taking the render-site
        /// index, then a setter with the same dispatch ID taking the index and the value. Every
        /// value is a 32-bit int except the key-frame distance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3006)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_VideoCodec([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(3006)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_VideoCodec([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int plCodecIndex);
        
        /// <summary>
        /// C# has no syntax such as audience.VideoBitrate[0] for these pairs. Callers call
        /// get_VideoBitrate(0) and set_VideoBitrate(0, value) directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3007)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_VideoBitrate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(3007)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_VideoBitrate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int plBitrate);
        
        /// <summary>
        /// VideoPeakBitrate (3008) is a separate property from VideoBitrate (3007); setting one
        /// changes nothing about the other on this side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3008)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_VideoPeakBitrate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(3008)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_VideoPeakBitrate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int plBitrate);
        
        /// <summary>
        /// Width and height have separate setters, so changing the frame size takes two calls;
        /// nothing here applies the two values together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3009)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_VideoWidth([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(3009)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_VideoWidth([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int plWidth);
        
        [System.Runtime.InteropServices.DispIdAttribute(3010)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_VideoHeight([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(3010)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_VideoHeight([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int plHeight);
        
        [System.Runtime.InteropServices.DispIdAttribute(3011)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_VideoFPS([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(3011)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_VideoFPS([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int plFPS);
        
        /// <summary>
        /// Key-frame distance is the one video setting in WMENC_LONGLONG form and crosses as
        /// CURRENCY. A raw 64-bit value of 80,000,000 therefore reads back as 8,000 in decimal, and
        /// setting 8,000 sends 80,000,000.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3012)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("WMEncoderLib.WMENC_LONGLONG")]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        decimal get_VideoKeyFrameDistance([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex);
        
        /// <summary>
        /// The CURRENCY conversion rounds decimals passed here to four places. Values beyond the
        /// CURRENCY range of about ±922 trillion raise an OverflowException before any call reaches
        /// the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3012)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_VideoKeyFrameDistance([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)] [System.Runtime.InteropServices.ComAliasNameAttribute("WMEncoderLib.WMENC_LONGLONG")] decimal pllKFS);
        
        [System.Runtime.InteropServices.DispIdAttribute(3013)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        int get_VideoImageSharpness([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(3013)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_VideoImageSharpness([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int plIQuality);
        
        /// <summary>
        /// Image sharpness (3013) and compression quality (3014) are plain ints, and the .NET side
        /// checks no range. A value the object rejects shows up only as an exception from its
        /// failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3014)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_VideoCompressionQuality([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(3014)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_VideoCompressionQuality([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int plCQuality);
        
        /// <summary>
        /// VideoBufferSize (3015) and VideoBufferMax (3016) are distinct properties; the audio
        /// counterpart, AudioBufferMax at 3021, is declared with the audio members above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3015)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_VideoBufferSize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(3015)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_VideoBufferSize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int plBS);
        
        [System.Runtime.InteropServices.DispIdAttribute(3016)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_VideoBufferMax([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(3016)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_VideoBufferMax([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int plBMax);
        
        /// <summary>
        /// ScriptBitrate follows the same per-site get/set shape at ID 3017; its setter returns
        /// nothing, so a rejected value surfaces only as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3017)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        int get_ScriptBitrate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(3017)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_ScriptBitrate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int plBitrate);
        
        /// <summary>
        /// StreamBitrate and Property add a leading WMENC_SOURCE_TYPE, marshaled as I4, so one
        /// accessor pair covers every source type. The render-site index comes second, and in the
        /// setters the value comes last.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3018)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_StreamBitrate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] WMENC_SOURCE_TYPE enumSrcType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(3018)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_StreamBitrate(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] WMENC_SOURCE_TYPE enumSrcType, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int plBitrate);
        
        /// <summary>
        /// get_Property returns a VARIANT as object: an empty VARIANT arrives as null and anything
        /// else as a boxed .NET value, so check the type before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3019)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        object get_Property(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] WMENC_SOURCE_TYPE enumSrcType, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProperty);
        
        /// <summary>
        /// set_Property builds the VARIANT from the argument's runtime type: an int goes as VT_I4,
        /// a string as VT_BSTR, a bool as VT_BOOL. Pass the type the object expects, for example 5
        /// rather than 5L when it wants a 32-bit value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3019)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_Property(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] WMENC_SOURCE_TYPE enumSrcType, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iRenderSiteIndex, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProperty, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pvarProperty);
    }
    
    /// <summary>
    /// Derives from IWMEncSource, but the runtime adds no base-interface slots to a derived
    /// ComImport interface's vtable. Every member this interface needs is therefore declared here
    /// in slot order, starting with Type at dispatch ID 150.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C0973772-5F87-456A-B31B-5171C28AC01E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IWMEncAudioSource : IWMEncSource
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        WMENC_SOURCE_TYPE Type
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.Runtime.InteropServices.DispIdAttribute(150)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Optional together with DefaultParameterValue gives bstrScheme and bstrStreamName
        /// declared defaults, so SetInput(input) alone is a valid call. The parameter order is
        /// input, then scheme, then stream name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetInput(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrInput, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] string bstrScheme, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] string bstrStreamName);
        
        /// <summary>
        /// GetInput returns the input and passes back the stream name first and the scheme second,
        /// the reverse of SetInput's order. Swapping the out arguments silently exchanges the two
        /// strings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetInput(
                    [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrStreamName, 
                    [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrScheme);

        /// <summary>
        /// Repeat is a VARIANT_BOOL property. MarkIn and MarkOut below are 32-bit ints here, unlike
        /// the decimal MarkIn and MarkOut on IWMEncBasicEdit.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(153)]
        bool Repeat
        {
            [System.Runtime.InteropServices.DispIdAttribute(153)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(153)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Nothing on this side checks that MarkIn is below MarkOut; the object's HRESULT alone
        /// decides whether a pair is accepted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(154)]
        int MarkIn
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.Runtime.InteropServices.DispIdAttribute(154)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(154)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        int MarkOut
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.Runtime.InteropServices.DispIdAttribute(155)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(155)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
            set;
        }

        /// <summary>
        /// Returns an interface pointer, so calls on the result go to the collection object the
        /// source hands out, not to a .NET copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(156)]
        IWMEncTransformCollection TransformCollection
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispIdAttribute(156)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The count comes back through an out uint rather than as a return value. Read it first,
        /// then pass uint indices to GetTransformPlugin.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(160)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTransformPluginCount([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U4)] out uint pdwCount);
        
        /// <summary>
        /// The plugin comes back through an out parameter as a bare IUnknown object. Casting it to
        /// the interface you need queries the object and throws InvalidCastException if that
        /// interface is missing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(161)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTransformPlugin(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U4)] uint dwIndex, 
                    [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppUnkTransformPlugin);
        
        /// <summary>
        /// PreviewCollection (157) and PostviewCollection (158) return the same
        /// IWMEncDataViewCollection type through two separate calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(157)]
        IWMEncDataViewCollection PreviewCollection
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispIdAttribute(157)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(158)]
        IWMEncDataViewCollection PostviewCollection
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispIdAttribute(158)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// GetSourcePlugin also returns a bare IUnknown, so the same cast rules as for
        /// GetTransformPlugin apply.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(159)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object GetSourcePlugin();
        
        /// <summary>
        /// ContentMode, ContentEDL and PreProcessPass use IDs 191, 190 and 192 but are declared in
        /// that order; the declaration order, not the IDs, sets their vtable slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(191)]
        WMENC_CONTENT_MODE ContentMode
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.Runtime.InteropServices.DispIdAttribute(191)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(191)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(190)]
        string ContentEDL
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(190)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(190)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(192)]
        short PreProcessPass
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)]
            [System.Runtime.InteropServices.DispIdAttribute(192)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(192)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)]
            set;
        }

        /// <summary>
        /// Duration is a read-only 32-bit int here, while IWMEncBasicEdit.Duration is a decimal, so
        /// the two are not interchangeable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(188)]
        int Duration
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.Runtime.InteropServices.DispIdAttribute(188)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Start and Stop take no arguments; the media file, output file and marks are set only through
    /// the properties below. RunState is the same WMENC_BASICEDIT_STATE that
    /// _IWMEncBasicEditEvents.OnStateChange delivers, so a polled value can be compared directly
    /// with an event's.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("22A65C28-F99D-4C0D-8070-5F86FE6EC555")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IWMEncBasicEdit
    {
        
        /// <summary>
        /// SaveConfigFile and SaveProfile each take one file name as a BSTR; a failure surfaces as
        /// an exception mapped from the HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2504)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveConfigFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigXMLFileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(2505)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveProfile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProfileFileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(2506)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Start();
        
        [System.Runtime.InteropServices.DispIdAttribute(2507)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Stop();
        
        /// <summary>
        /// MediaFile and OutputFile are BSTR get/put pairs, and a null string crosses as a null
        /// BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2508)]
        string MediaFile
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(2508)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2508)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Index is a VARIANT_BOOL flag with no connection to C# indexers; read and set it like any
        /// other bool property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2509)]
        bool Index
        {
            [System.Runtime.InteropServices.DispIdAttribute(2509)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2509)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Duration, MarkIn and MarkOut are decimals without MarshalAs, so the runtime uses its
        /// default for decimal on COM calls, the 16-byte DECIMAL type. They do not use the CURRENCY
        /// form of the WMENC_LONGLONG members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2510)]
        decimal Duration
        {
            [System.Runtime.InteropServices.DispIdAttribute(2510)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2511)]
        string OutputFile
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(2511)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2511)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Because MarkIn and MarkOut cross as DECIMAL, no scaling by 10,000 applies to them,
        /// unlike the CURRENCY members elsewhere.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2512)]
        decimal MarkIn
        {
            [System.Runtime.InteropServices.DispIdAttribute(2512)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2512)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2513)]
        decimal MarkOut
        {
            [System.Runtime.InteropServices.DispIdAttribute(2513)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2513)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2514)]
        WMENC_BASICEDIT_STATE RunState
        {
            [System.Runtime.InteropServices.DispIdAttribute(2514)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Holds one setting, a port number per broadcast protocol, exposed as the interface's indexer
    /// so C# reads and writes it as broadcast[protocol].
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("632B607D-BBC6-11D2-A329-006097C4E476")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IWMEncBroadcast
    {
        
        /// <summary>
        /// The key is a WMENC_BROADCAST_PROTOCOL marshaled as a 32-bit int, and the port is a
        /// 32-bit int. Setting broadcast[protocol] = 8080 calls set_PortNumber(protocol, 8080) on
        /// the object, and this side checks no range.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("PortNumber")]
        [System.Runtime.InteropServices.DispIdAttribute(1200)]
        int this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] WMENC_BROADCAST_PROTOCOL enumProtocol] {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.Runtime.InteropServices.DispIdAttribute(1200)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1200)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// Runs over a source group: SourceGroup takes and returns an IWMEncSourceGroup interface
    /// pointer, Start and Stop take no arguments, and Property reads a named value by source type
    /// and index.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("221ADE1A-3CF9-4BA2-841C-E580C588766A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IWMEncContentAnalyzer  {
        
        /// <summary>
        /// Setting SourceGroup passes the caller's interface pointer, so the analyzer refers to
        /// that same source-group object, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1550)]
        IWMEncSourceGroup SourceGroup {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispIdAttribute(1550)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1550)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Start and Stop take and return nothing; any failure surfaces as an exception mapped from
        /// the object's HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1551)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Start();
        
        [System.Runtime.InteropServices.DispIdAttribute(1552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Stop();
        
        /// <summary>
        /// Property is a plain method, not an accessor, and returns a VARIANT as object: an empty
        /// VARIANT arrives as null and other values as boxed .NET types. Its arguments follow
        /// get_Property on IWMEncAudienceObj: source type, 16-bit index, property name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1553)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Property(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] WMENC_SOURCE_TYPE enumType, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)] short iIndex, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProperty);
    }
}

#pragma warning restore 1591
