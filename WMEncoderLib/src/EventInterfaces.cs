/*
 * The encoder objects' outgoing interfaces and their .NET faces. A source interface is the one the
 * COM object calls on each advised sink; its IID is the one the matching provider in
 * EventSinkHelpers.cs asks the connection point container for. An _Event interface declares the
 * events that a class raising them implements, and ComEventInterface names the provider whose
 * add_ and remove_ methods carry each subscription to the connection point.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The object calls each advised sink through IDispatch::Invoke, so the DispId on a method
    /// decides which call it receives, not its position in the interface. A call with dispatch ID
    /// 11 reaches OnStateChange wherever it is declared. Changing a DispId stops that event from
    /// reaching its method even if the name stays the same.
    /// </summary>
    [ComImport, Guid("632B6062-BBC6-11D2-A329-006097C4E476"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _IWMEncoderEvents
    {
        [DispId(1)]
        void OnClientDNSNameResolved([In, MarshalAs(UnmanagedType.BStr)] string bstrAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrDNSName);
        /// <summary>
        /// pvarUserName, pvarPassword and pvarFlags are [In, Out] VARIANTs passed by reference.
        /// They are the only by-reference parameters in these source interfaces. A sink can write
        /// values into them, and those values return to the object when the call ends; every other
        /// parameter travels one way only.
        /// </summary>
        [DispId(2)]
        void OnAcquireCredentials([In, MarshalAs(UnmanagedType.BStr)] string bstrRealm, [In, MarshalAs(UnmanagedType.BStr)] string bstrSite, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarUserName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarPassword, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarFlags);
        [DispId(3)]
        void OnIndexerStateChange([In] WMENC_INDEXER_STATE enumState, [In, MarshalAs(UnmanagedType.BStr)] string bstrFile);
        [DispId(4)]
        void OnDeviceControlStateChange([In] WMENC_DEVICECONTROL_STATE enumState, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr)] string bstrScheme);
        [DispId(5)]
        void OnSourceStateChange([In] WMENC_SOURCE_STATE enumState, [In] WMENC_SOURCE_TYPE enumType, [In] short iIndex, [In, MarshalAs(UnmanagedType.BStr)] string bstrSourceGroup);
        [DispId(6)]
        void OnClientDisconnect([In] WMENC_BROADCAST_PROTOCOL enumProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrAddress);
        [DispId(7)]
        void OnClientConnect([In] WMENC_BROADCAST_PROTOCOL enumProtocol, [In, MarshalAs(UnmanagedType.BStr)] string bstrAddress);
        /// <summary>
        /// hResult is a raw HRESULT, as is OnError's below. Zero or above counts as success and any
        /// negative value, with the high bit set, counts as failure. Test it with hResult &lt; 0
        /// rather than comparing it with a single code.
        /// </summary>
        [DispId(8)]
        void OnConfigChange([In] int hResult, [In, MarshalAs(UnmanagedType.BStr)] string bstr);
        [DispId(9)]
        void OnArchiveStateChange([In] WMENC_ARCHIVE_TYPE enumArchive, [In] WMENC_ARCHIVE_STATE enumState);
        [DispId(10)]
        void OnError([In] int hResult);
        [DispId(11)]
        void OnStateChange([In] WMENC_ENCODER_STATE enumState);
    }

    /// <summary>
    /// This source interface numbers its methods from 1, so OnError here is ID 1 while OnError on
    /// _IWMEncoderEvents is ID 10. Each interface is invoked through its own IDs, so the two sets
    /// do not collide.
    /// </summary>
    [ComImport, Guid("AB5AF3CC-9347-4DC1-92E3-B96537B8C446"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _IWMEncBasicEditEvents
    {
        [DispId(1)]
        void OnError([In] int hResult);
        [DispId(2)]
        void OnStateChange([In] WMENC_BASICEDIT_STATE enumState);
    }

    /// <summary>
    /// Declares no dispatch members, so a sink for this interface has nothing to handle, and its
    /// _Event counterpart declares no events.
    /// </summary>
    [ComImport, Guid("32B8ECC9-2901-11D3-8FB8-00C04F6109B7"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _IWMEncoderAppEvents
    {
    }

    /// <summary>
    /// Each delegate repeats the parameters of the source method with the same name, in the same
    /// order, with ref where the source uses [In, Out]. Keep the two in step whenever either one
    /// changes.
    /// </summary>
    public delegate void _IWMEncoderEvents_OnClientDNSNameResolvedEventHandler(string bstrAddress, string bstrDNSName);
    /// <summary>
    /// ref object lets a handler assign user name, password and flags values. Each one arrives as
    /// object and may be null when the VARIANT is empty, so check the runtime type before casting.
    /// </summary>
    public delegate void _IWMEncoderEvents_OnAcquireCredentialsEventHandler(string bstrRealm, string bstrSite, ref object pvarUserName, ref object pvarPassword, ref object pvarFlags);
    public delegate void _IWMEncoderEvents_OnIndexerStateChangeEventHandler(WMENC_INDEXER_STATE enumState, string bstrFile);
    public delegate void _IWMEncoderEvents_OnDeviceControlStateChangeEventHandler(WMENC_DEVICECONTROL_STATE enumState, string bstrName, string bstrScheme);
    public delegate void _IWMEncoderEvents_OnSourceStateChangeEventHandler(WMENC_SOURCE_STATE enumState, WMENC_SOURCE_TYPE enumType, short iIndex, string bstrSourceGroup);
    public delegate void _IWMEncoderEvents_OnClientDisconnectEventHandler(WMENC_BROADCAST_PROTOCOL enumProtocol, string bstrAddress);
    public delegate void _IWMEncoderEvents_OnClientConnectEventHandler(WMENC_BROADCAST_PROTOCOL enumProtocol, string bstrAddress);
    public delegate void _IWMEncoderEvents_OnConfigChangeEventHandler(int hResult, string bstr);
    public delegate void _IWMEncoderEvents_OnArchiveStateChangeEventHandler(WMENC_ARCHIVE_TYPE enumArchive, WMENC_ARCHIVE_STATE enumState);
    public delegate void _IWMEncoderEvents_OnErrorEventHandler(int hResult);
    public delegate void _IWMEncoderEvents_OnStateChangeEventHandler(WMENC_ENCODER_STATE enumState);
    /// <summary>
    /// The two OnError delegates have the same int signature but are distinct types. A lambda or
    /// method group converts to either one, but a delegate instance of one type cannot be added to
    /// the other's event.
    /// </summary>
    public delegate void _IWMEncBasicEditEvents_OnErrorEventHandler(int hResult);
    public delegate void _IWMEncBasicEditEvents_OnStateChangeEventHandler(WMENC_BASICEDIT_STATE enumState);

    /// <summary>
    /// ComVisible(false) keeps this interface out of any type library exported from the assembly,
    /// so only .NET subscribers see it.
    /// </summary>
    [ComEventInterface(typeof(_IWMEncoderEvents), typeof(_IWMEncoderEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IWMEncoderEvents_Event
    {
        event _IWMEncoderEvents_OnClientDNSNameResolvedEventHandler OnClientDNSNameResolved;
        event _IWMEncoderEvents_OnAcquireCredentialsEventHandler OnAcquireCredentials;
        event _IWMEncoderEvents_OnIndexerStateChangeEventHandler OnIndexerStateChange;
        event _IWMEncoderEvents_OnDeviceControlStateChangeEventHandler OnDeviceControlStateChange;
        event _IWMEncoderEvents_OnSourceStateChangeEventHandler OnSourceStateChange;
        event _IWMEncoderEvents_OnClientDisconnectEventHandler OnClientDisconnect;
        event _IWMEncoderEvents_OnClientConnectEventHandler OnClientConnect;
        event _IWMEncoderEvents_OnConfigChangeEventHandler OnConfigChange;
        event _IWMEncoderEvents_OnArchiveStateChangeEventHandler OnArchiveStateChange;
        event _IWMEncoderEvents_OnErrorEventHandler OnError;
        event _IWMEncoderEvents_OnStateChangeEventHandler OnStateChange;
    }

    [ComEventInterface(typeof(_IWMEncBasicEditEvents), typeof(_IWMEncBasicEditEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IWMEncBasicEditEvents_Event
    {
        /// <summary>
        /// These event names repeat those on _IWMEncoderEvents_Event. A class raising both kinds
        /// must implement at least one of the two interfaces explicitly to keep OnError and
        /// OnStateChange apart.
        /// </summary>
        event _IWMEncBasicEditEvents_OnErrorEventHandler OnError;
        event _IWMEncBasicEditEvents_OnStateChangeEventHandler OnStateChange;
    }

    [ComEventInterface(typeof(_IWMEncoderAppEvents), typeof(_IWMEncoderAppEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IWMEncoderAppEvents_Event
    {
    }
}
