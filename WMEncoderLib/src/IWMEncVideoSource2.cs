/*
 * Declares the managed view of a native COM video source, so .NET code can configure and inspect
 * it through runtime interop rather than through method bodies of its own. Every member is an
 * InternalCall stub. The runtime forwards each call to the native object, either through the
 * vtable slot given by declaration order or, for late-bound callers, by the attached DispId.
 * Members cover input selection, looping and mark points, transform and view collections,
 * cropping, output format, and tuner-style settings such as input, channel, country and TV type.
 * Nothing here holds state, so every value lives in the native object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WMEncoderLib
{
    /// <summary>
    /// Because the interface is dual, early-bound calls use vtable slots in declaration order.
    /// Inserting or reordering members here shifts every later slot and sends calls to the wrong
    /// native method.
    /// </summary>
    [ComImport]
    [Guid("C0973771-5F87-456A-B31B-5171C28AC01E")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWMEncVideoSource2 : IWMEncVideoSource
    {
        [DispId(150)]
        WMENC_SOURCE_TYPE Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(150)]
            get;
        }

        /// <summary>
        /// C# callers may omit the scheme and stream name. The compiler then passes the declared
        /// default, an empty string, which is marshalled as a BSTR like the input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(151)]
        void SetInput([In] [MarshalAs(UnmanagedType.BStr)] string bstrInput, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] [DefaultParameterValue("")] string bstrScheme, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] [DefaultParameterValue("")] string bstrStreamName);

        /// <summary>
        /// Returns the input as the result and the other two values through out parameters. These
        /// come stream name first, then scheme, which is the reverse of the order SetInput takes
        /// them in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(152)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetInput([MarshalAs(UnmanagedType.BStr)] out string bstrStreamName, [MarshalAs(UnmanagedType.BStr)] out string bstrScheme);

        [DispId(153)]
        bool Repeat
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(153)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(153)]
            [param: In]
            set;
        }

        [DispId(154)]
        int MarkIn
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(154)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(154)]
            [param: In]
            set;
        }

        [DispId(155)]
        int MarkOut
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(155)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(155)]
            [param: In]
            set;
        }

        [DispId(156)]
        IWMEncTransformCollection TransformCollection
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(156)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Declared before PreviewCollection even though its DispId (160) is higher than
        /// PreviewCollection's (157). Vtable position follows declaration order, not DispId
        /// numbers, so the out-of-sequence ids must stay where they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(160)]
        void GetTransformPluginCount(out uint pdwCount);

        /// <summary>
        /// Used with GetTransformPluginCount. The plugin arrives as a bare IUnknown wrapped in
        /// object, so the caller casts it to the interface it needs; a cast to an interface the
        /// object lacks throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(161)]
        void GetTransformPlugin([In] uint dwIndex, [MarshalAs(UnmanagedType.IUnknown)] out object ppUnkTransformPlugin);

        /// <summary>
        /// Preview and postview share the IWMEncDataViewCollection type and differ only by DispId
        /// and slot. Swapping the two declarations would swap which collection each property
        /// returns to early-bound callers.
        /// </summary>
        [DispId(157)]
        IWMEncDataViewCollection PreviewCollection
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(157)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(158)]
        IWMEncDataViewCollection PostviewCollection
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(158)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Like GetTransformPlugin, this hands back the raw IUnknown rather than a typed interface,
        /// leaving the cast to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(159)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetSourcePlugin();

        /// <summary>
        /// The mode and the four margin properties below are plain values passed straight to the
        /// native object. The managed side performs no range or consistency check on them.
        /// </summary>
        [DispId(164)]
        WMENC_CROPPING_MODE CroppingMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(164)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(164)]
            [param: In]
            set;
        }

        [DispId(165)]
        int CroppingLeftMargin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(165)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(165)]
            [param: In]
            set;
        }

        [DispId(166)]
        int CroppingTopMargin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(166)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(166)]
            [param: In]
            set;
        }

        [DispId(167)]
        int CroppingRightMargin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(167)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(167)]
            [param: In]
            set;
        }

        [DispId(168)]
        int CroppingBottomMargin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(168)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(168)]
            [param: In]
            set;
        }

        [DispId(169)]
        WMENC_VIDEO_OPTIMIZATION Optimization
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(169)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(169)]
            [param: In]
            set;
        }

        [DispId(163)]
        WMENC_PIXELFORMAT_VIDEO PixelFormat
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(163)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(163)]
            [param: In]
            set;
        }

        [DispId(183)]
        int Width
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(183)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(183)]
            [param: In]
            set;
        }

        [DispId(184)]
        int Height
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(184)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(184)]
            [param: In]
            set;
        }

        /// <summary>
        /// Width and Height are int, but this aspect-ratio pair is short. A ratio component above
        /// 32767, for example 40000, cannot be passed through this interface.
        /// </summary>
        [DispId(185)]
        short PixelAspectRatioX
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(185)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(185)]
            [param: In]
            set;
        }

        [DispId(186)]
        short PixelAspectRatioY
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(186)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(186)]
            [param: In]
            set;
        }

        [DispId(187)]
        short PreProcessPass
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(187)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(187)]
            [param: In]
            set;
        }

        /// <summary>
        /// Unlike the collection properties above, the inputs are obtained through a method call,
        /// and the result is marshalled back as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(175)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMEncInputCollection EnumerateInputs();

        [DispId(176)]
        short Input
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(176)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(176)]
            [param: In]
            set;
        }

        [DispId(177)]
        short Channel
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(177)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(177)]
            [param: In]
            set;
        }

        [DispId(178)]
        int Country
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(178)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(178)]
            [param: In]
            set;
        }

        [DispId(179)]
        short TVType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(179)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(179)]
            [param: In]
            set;
        }

        [DispId(180)]
        int TVFormat
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(180)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(180)]
            [param: In]
            set;
        }

        /// <summary>
        /// ChannelMin and ChannelMax are read-only ints, while the settable Channel is a short. The
        /// managed interface does not compare Channel against them, so any bound checking is left
        /// to the native object.
        /// </summary>
        [DispId(193)]
        int ChannelMin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(193)]
            get;
        }

        [DispId(194)]
        int ChannelMax
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(194)]
            get;
        }

        /// <summary>
        /// Read-only int with no setter. Nothing on the managed side converts or scales it.
        /// </summary>
        [DispId(188)]
        int Duration
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(188)]
            get;
        }
    }
}
