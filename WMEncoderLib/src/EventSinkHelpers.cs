/*
 * Connects COM connection-point events from encoder objects to .NET delegates. Each event provider
 * wraps an object cast to UCOMIConnectionPointContainer. The first add_ call looks up one
 * connection point by interface identifier and starts a list of sink helpers. Every add_ call
 * creates a new helper that holds exactly one delegate, advises it on the connection point and
 * records the returned cookie; the source then calls the helper's method, which forwards to the
 * delegate if one is set. Every remove_ call drops the first helper whose delegate equals the
 * handler and unadvises its cookie, and it returns the provider to its uninitialized state when
 * that was the last helper.
 */
namespace WMEncoderLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Receives encoder callbacks for one subscription. ClassInterfaceType.None stops COM interop
    /// from generating a class interface for it. The provider sets only one delegate field on any
    /// instance, so every other callback method on that instance finds a null delegate and returns
    /// without doing anything.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _IWMEncoderEvents_SinkHelper : _IWMEncoderEvents
    {
        /// <summary>
        /// Token returned by Advise for this helper. The remove_ methods pass it to Unadvise so
        /// that exactly this sink is detached. It stays 0 until Advise succeeds.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// There is one delegate field per event. The add_ method for an event fills only its
        /// matching field, and the remove_ method for that event compares handlers against that
        /// same field and no other.
        /// </summary>
        public _IWMEncoderEvents_OnClientDNSNameResolvedEventHandler m_OnClientDNSNameResolvedDelegate;
        public _IWMEncoderEvents_OnAcquireCredentialsEventHandler m_OnAcquireCredentialsDelegate;
        public _IWMEncoderEvents_OnIndexerStateChangeEventHandler m_OnIndexerStateChangeDelegate;
        public _IWMEncoderEvents_OnDeviceControlStateChangeEventHandler m_OnDeviceControlStateChangeDelegate;
        public _IWMEncoderEvents_OnSourceStateChangeEventHandler m_OnSourceStateChangeDelegate;
        public _IWMEncoderEvents_OnClientDisconnectEventHandler m_OnClientDisconnectDelegate;
        public _IWMEncoderEvents_OnClientConnectEventHandler m_OnClientConnectDelegate;
        public _IWMEncoderEvents_OnConfigChangeEventHandler m_OnConfigChangeDelegate;
        public _IWMEncoderEvents_OnArchiveStateChangeEventHandler m_OnArchiveStateChangeDelegate;
        public _IWMEncoderEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _IWMEncoderEvents_OnStateChangeEventHandler m_OnStateChangeDelegate;

        /// <summary>
        /// Passes both strings through unchanged. With no handler stored the call does nothing,
        /// which is the usual case for helpers created for other events.
        /// </summary>
        public void OnClientDNSNameResolved(string bstrAddress, string bstrDNSName)
        {
            if (this.m_OnClientDNSNameResolvedDelegate != null)
            {
                this.m_OnClientDNSNameResolvedDelegate(bstrAddress, bstrDNSName);
            }
        }

        /// <summary>
        /// The three object arguments are passed by ref, so whatever the handler assigns to the user
        /// name, password and flags is written back to this method's caller when the handler
        /// returns. With no handler stored they come back exactly as they went in.
        /// </summary>
        public void OnAcquireCredentials(string bstrRealm, string bstrSite, ref object pvarUserName, ref object pvarPassword, ref object pvarFlags)
        {
            if (this.m_OnAcquireCredentialsDelegate != null)
            {
                this.m_OnAcquireCredentialsDelegate(bstrRealm, bstrSite, ref pvarUserName, ref pvarPassword, ref pvarFlags);
            }
        }

        public void OnIndexerStateChange(WMENC_INDEXER_STATE enumState, string bstrFile)
        {
            if (this.m_OnIndexerStateChangeDelegate != null)
            {
                this.m_OnIndexerStateChangeDelegate(enumState, bstrFile);
            }
        }

        public void OnDeviceControlStateChange(WMENC_DEVICECONTROL_STATE enumState, string bstrName, string bstrScheme)
        {
            if (this.m_OnDeviceControlStateChangeDelegate != null)
            {
                this.m_OnDeviceControlStateChangeDelegate(enumState, bstrName, bstrScheme);
            }
        }

        /// <summary>
        /// Passes four arguments through in this order: state, source type, the short value and the
        /// string. The handler's delegate signature must keep that order.
        /// </summary>
        public void OnSourceStateChange(WMENC_SOURCE_STATE enumState, WMENC_SOURCE_TYPE enumType, short iIndex, string bstrSourceGroup)
        {
            if (this.m_OnSourceStateChangeDelegate != null)
            {
                this.m_OnSourceStateChangeDelegate(enumState, enumType, iIndex, bstrSourceGroup);
            }
        }

        public void OnClientDisconnect(WMENC_BROADCAST_PROTOCOL enumProtocol, string bstrAddress)
        {
            if (this.m_OnClientDisconnectDelegate != null)
            {
                this.m_OnClientDisconnectDelegate(enumProtocol, bstrAddress);
            }
        }

        public void OnClientConnect(WMENC_BROADCAST_PROTOCOL enumProtocol, string bstrAddress)
        {
            if (this.m_OnClientConnectDelegate != null)
            {
                this.m_OnClientConnectDelegate(enumProtocol, bstrAddress);
            }
        }

        /// <summary>
        /// The integer and the string are forwarded as they are; nothing here interprets either
        /// value.
        /// </summary>
        public void OnConfigChange(int hResult, string bstr)
        {
            if (this.m_OnConfigChangeDelegate != null)
            {
                this.m_OnConfigChangeDelegate(hResult, bstr);
            }
        }

        public void OnArchiveStateChange(WMENC_ARCHIVE_TYPE enumArchive, WMENC_ARCHIVE_STATE enumState)
        {
            if (this.m_OnArchiveStateChangeDelegate != null)
            {
                this.m_OnArchiveStateChangeDelegate(enumArchive, enumState);
            }
        }

        /// <summary>
        /// Forwards the integer error value unchanged, and only when an error handler is stored on
        /// this helper.
        /// </summary>
        public void OnError(int hResult)
        {
            if (this.m_OnErrorDelegate != null)
            {
                this.m_OnErrorDelegate(hResult);
            }
        }

        public void OnStateChange(WMENC_ENCODER_STATE enumState)
        {
            if (this.m_OnStateChangeDelegate != null)
            {
                this.m_OnStateChangeDelegate(enumState);
            }
        }

        /// <summary>
        /// Starts with cookie 0 and every delegate null. The provider assigns the cookie and
        /// exactly one delegate only after Advise has accepted the helper.
        /// </summary>
        internal _IWMEncoderEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnClientDNSNameResolvedDelegate = null;
            this.m_OnAcquireCredentialsDelegate = null;
            this.m_OnIndexerStateChangeDelegate = null;
            this.m_OnDeviceControlStateChangeDelegate = null;
            this.m_OnSourceStateChangeDelegate = null;
            this.m_OnClientDisconnectDelegate = null;
            this.m_OnClientConnectDelegate = null;
            this.m_OnConfigChangeDelegate = null;
            this.m_OnArchiveStateChangeDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnStateChangeDelegate = null;
        }
    }

    internal sealed partial class _IWMEncoderEvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Every advised helper, in subscription order. The remove_ methods scan it from the front,
        /// so the earliest matching subscription is the one removed. It is null before Init runs
        /// and again after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means the provider is not initialized. The add_ methods test it to decide
        /// whether to call Init, and the remove_ methods set it back to null when the last
        /// subscription goes.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime, so Init can look up
        /// the connection point again after a reset.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Looks up the connection point for the identifier in riid and starts an empty helper
        /// list. It runs only while m_ConnectionPoint is null and inside the caller's lock. If
        /// FindConnectionPoint throws, neither field is assigned, so the next add_ call tries the
        /// lookup again.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint pcp = null;
            // Identifier of the outgoing interface whose connection point is requested. Each
            // provider in this namespace passes its own value here.
            Guid riid = new Guid(0x632b6062, 0xbbc6, 0x11d2, 0xa3, 0x29, 0, 0x60, 0x97, 0xc4, 0xe4, 0x76);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pcp);
            this.m_ConnectionPoint = pcp;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Gives each subscribed handler a sink of its own: every call creates a new helper and
        /// registers it with Advise. Subscribing the same handler twice therefore yields two sinks,
        /// and the handler runs twice per event. The helper enters the list only after Advise
        /// returns, so a failed Advise leaves the list unchanged.
        /// </summary>
        public void add_OnClientDNSNameResolved(_IWMEncoderEvents_OnClientDNSNameResolvedEventHandler handler)
        {
            // Locks on the provider instance, so the lazy Init, the Advise call and the list
            // update act as one step relative to any other add_ or remove_ call on this instance.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWMEncoderEvents_SinkHelper helper = new _IWMEncoderEvents_SinkHelper();
                int pdwCookie = 0;
                // From here on, the COM source calls this helper for every event on the interface.
                // The cookie identifies this one registration.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // The delegate is stored after Advise. An event that arrives in between reaches a
                // helper whose delegates are all null, and the helper ignores it.
                helper.m_OnClientDNSNameResolvedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Undoes one earlier add_ for this event. It finds the first helper whose delegate for
        /// this event is equal to handler under delegate equality (same target and method), removes
        /// it and unadvises its cookie. A handler that matches no helper, including null, leaves
        /// everything unchanged.
        /// </summary>
        public void remove_OnClientDNSNameResolved(_IWMEncoderEvents_OnClientDNSNameResolvedEventHandler handler)
        {
            lock (this)
            {
                // No list means no subscription is left to remove.
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                // count is read before the removal, so it includes the helper about to be removed.
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IWMEncoderEvents_SinkHelper helper = (_IWMEncoderEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if ((helper.m_OnClientDNSNameResolvedDelegate != null) && helper.m_OnClientDNSNameResolvedDelegate.Equals(handler))
                    {
                        // The helper is taken out of the list before Unadvise. The list no longer
                        // refers to it even if Unadvise throws.
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: with two helpers, count is 2, so removing one keeps the
                        // connection point. Removing the remaining one later sees count 1 and
                        // resets both fields, which makes the next add_ call run Init again.
                        if (count <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Stops at the first match, so a handler subscribed twice needs two
                        // remove_ calls. Stopping also keeps the loop from reading indexes past
                        // the end of the shortened list.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same subscription steps as the other add_ methods but fills the credentials
        /// slot. The handler stored here is the one that can write values back through the three
        /// ref arguments.
        /// </summary>
        public void add_OnAcquireCredentials(_IWMEncoderEvents_OnAcquireCredentialsEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWMEncoderEvents_SinkHelper helper = new _IWMEncoderEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnAcquireCredentialsDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Tests only each helper's credentials field, so helpers created for other events never
        /// match here, whatever delegates they hold.
        /// </summary>
        public void remove_OnAcquireCredentials(_IWMEncoderEvents_OnAcquireCredentialsEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IWMEncoderEvents_SinkHelper helper = (_IWMEncoderEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if ((helper.m_OnAcquireCredentialsDelegate != null) && helper.m_OnAcquireCredentialsDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an indexer-state handler on its own new sink. Init runs first if no
        /// connection point is held, which covers both the first subscription and the first one
        /// after a full reset.
        /// </summary>
        public void add_OnIndexerStateChange(_IWMEncoderEvents_OnIndexerStateChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWMEncoderEvents_SinkHelper helper = new _IWMEncoderEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnIndexerStateChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the earliest indexer-state subscription whose delegate equals handler. The
        /// provider resets only when the list held a single helper before the removal.
        /// </summary>
        public void remove_OnIndexerStateChange(_IWMEncoderEvents_OnIndexerStateChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IWMEncoderEvents_SinkHelper helper = (_IWMEncoderEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if ((helper.m_OnIndexerStateChangeDelegate != null) && helper.m_OnIndexerStateChangeDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Each call registers one more sink with the source, so the number of advised sinks always
        /// equals the number of successful add_ calls across all events on this provider.
        /// </summary>
        public void add_OnDeviceControlStateChange(_IWMEncoderEvents_OnDeviceControlStateChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWMEncoderEvents_SinkHelper helper = new _IWMEncoderEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnDeviceControlStateChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Delegate equality decides the match, so an equal delegate built for the same method and
        /// target removes the subscription even if it is a different delegate object.
        /// </summary>
        public void remove_OnDeviceControlStateChange(_IWMEncoderEvents_OnDeviceControlStateChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IWMEncoderEvents_SinkHelper helper = (_IWMEncoderEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if ((helper.m_OnDeviceControlStateChangeDelegate != null) && helper.m_OnDeviceControlStateChangeDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a source-state handler. The helper list is shared by every event on this
        /// provider, so the new helper sits among helpers for all other events.
        /// </summary>
        public void add_OnSourceStateChange(_IWMEncoderEvents_OnSourceStateChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWMEncoderEvents_SinkHelper helper = new _IWMEncoderEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnSourceStateChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Scans helpers from every event type but touches only those whose source-state field is
        /// set, so removing a handler here never disturbs subscriptions to other events.
        /// </summary>
        public void remove_OnSourceStateChange(_IWMEncoderEvents_OnSourceStateChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IWMEncoderEvents_SinkHelper helper = (_IWMEncoderEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if ((helper.m_OnSourceStateChangeDelegate != null) && helper.m_OnSourceStateChangeDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a client-disconnect handler. The cookie is stored on the helper before the
        /// helper joins the list, so any listed helper can always be unadvised.
        /// </summary>
        public void add_OnClientDisconnect(_IWMEncoderEvents_OnClientDisconnectEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWMEncoderEvents_SinkHelper helper = new _IWMEncoderEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnClientDisconnectDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first matching disconnect subscription. Because count counts helpers for all
        /// events, the reset to uninitialized happens only when this was the provider's last
        /// subscription of any kind.
        /// </summary>
        public void remove_OnClientDisconnect(_IWMEncoderEvents_OnClientDisconnectEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IWMEncoderEvents_SinkHelper helper = (_IWMEncoderEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if ((helper.m_OnClientDisconnectDelegate != null) && helper.m_OnClientDisconnectDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a client-connect handler. The connect and disconnect handlers use the same
        /// delegate shape but live in separate fields, so each is matched only by its own remove_
        /// method.
        /// </summary>
        public void add_OnClientConnect(_IWMEncoderEvents_OnClientConnectEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWMEncoderEvents_SinkHelper helper = new _IWMEncoderEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnClientConnectDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one client-connect subscription, the earliest one whose stored delegate equals
        /// handler. Later duplicates stay advised.
        /// </summary>
        public void remove_OnClientConnect(_IWMEncoderEvents_OnClientConnectEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IWMEncoderEvents_SinkHelper helper = (_IWMEncoderEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if ((helper.m_OnClientConnectDelegate != null) && helper.m_OnClientConnectDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a configuration-change handler on a dedicated sink that forwards the integer
        /// and the string unchanged.
        /// </summary>
        public void add_OnConfigChange(_IWMEncoderEvents_OnConfigChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWMEncoderEvents_SinkHelper helper = new _IWMEncoderEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnConfigChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the earliest matching configuration-change subscription. After the last helper
        /// of any event goes, both m_ConnectionPoint and the list are null until the next add_.
        /// </summary>
        public void remove_OnConfigChange(_IWMEncoderEvents_OnConfigChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IWMEncoderEvents_SinkHelper helper = (_IWMEncoderEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if ((helper.m_OnConfigChangeDelegate != null) && helper.m_OnConfigChangeDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an archive-state handler. The two enum arguments reach the handler in the
        /// order type, then state.
        /// </summary>
        public void add_OnArchiveStateChange(_IWMEncoderEvents_OnArchiveStateChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWMEncoderEvents_SinkHelper helper = new _IWMEncoderEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnArchiveStateChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one archive-state subscription. A remove_ with no earlier add_ on a freshly
        /// built provider finds the list still null.
        /// </summary>
        public void remove_OnArchiveStateChange(_IWMEncoderEvents_OnArchiveStateChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IWMEncoderEvents_SinkHelper helper = (_IWMEncoderEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if ((helper.m_OnArchiveStateChangeDelegate != null) && helper.m_OnArchiveStateChangeDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an error handler. Every error event reaches each advised error helper, so
        /// duplicate subscriptions receive the same error value more than once.
        /// </summary>
        public void add_OnError(_IWMEncoderEvents_OnErrorEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWMEncoderEvents_SinkHelper helper = new _IWMEncoderEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first error subscription whose delegate equals handler, then unadvises it by
        /// its cookie.
        /// </summary>
        public void remove_OnError(_IWMEncoderEvents_OnErrorEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IWMEncoderEvents_SinkHelper helper = (_IWMEncoderEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if ((helper.m_OnErrorDelegate != null) && helper.m_OnErrorDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an encoder-state handler, creating the connection point and list first if
        /// neither exists yet.
        /// </summary>
        public void add_OnStateChange(_IWMEncoderEvents_OnStateChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWMEncoderEvents_SinkHelper helper = new _IWMEncoderEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnStateChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the earliest encoder-state subscription that matches. As in the other remove_
        /// methods, count is the size before the removal, so a value of 1 means the list is now
        /// empty.
        /// </summary>
        public void remove_OnStateChange(_IWMEncoderEvents_OnStateChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IWMEncoderEvents_SinkHelper helper = (_IWMEncoderEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if ((helper.m_OnStateChangeDelegate != null) && helper.m_OnStateChangeDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Casts the container immediately, so an object that does not implement the container
        /// interface fails here rather than at the first subscription. No connection-point lookup
        /// happens until the first add_ call.
        /// </summary>
        public _IWMEncoderEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
        }
        /// <summary>
        /// Calls Finalize directly, then GC.SuppressFinalize so the runtime does not run
        /// finalization for this instance again.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the editing component's events. Each instance forwards only the one delegate its
    /// provider assigned; the other callback returns without doing anything.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _IWMEncBasicEditEvents_SinkHelper : _IWMEncBasicEditEvents
    {
        /// <summary>
        /// Cookie from Advise, used by the remove_ methods to unadvise exactly this helper. It
        /// stays 0 until registration succeeds.
        /// </summary>
        public int m_dwCookie;
        public _IWMEncBasicEditEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _IWMEncBasicEditEvents_OnStateChangeEventHandler m_OnStateChangeDelegate;

        /// <summary>
        /// Forwards the integer error value when an error handler is stored; otherwise the call
        /// does nothing.
        /// </summary>
        public void OnError(int hResult)
        {
            if (this.m_OnErrorDelegate != null)
            {
                this.m_OnErrorDelegate(hResult);
            }
        }

        /// <summary>
        /// Forwards the editing state unchanged, and only when a state handler is stored on this
        /// helper.
        /// </summary>
        public void OnStateChange(WMENC_BASICEDIT_STATE enumState)
        {
            if (this.m_OnStateChangeDelegate != null)
            {
                this.m_OnStateChangeDelegate(enumState);
            }
        }

        /// <summary>
        /// Starts unregistered, with cookie 0 and no delegates. The provider fills in one delegate
        /// after Advise returns.
        /// </summary>
        internal _IWMEncBasicEditEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnErrorDelegate = null;
            this.m_OnStateChangeDelegate = null;
        }
    }

    internal sealed partial class _IWMEncBasicEditEvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Helpers advised on this provider, in subscription order. It is null before the first
        /// add_ and after the last remove_.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Same lazy setup as the encoder provider: it fetches one connection point by interface
        /// identifier and starts an empty list. It is called only while m_ConnectionPoint is null,
        /// inside the caller's lock.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint pcp = null;
            Guid riid = new Guid(0xab5af3cc, 0x9347, 0x4dc1, 0x92, 0xe3, 0xb9, 0x65, 0x37, 0xb8, 0xc4, 0x46);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pcp);
            this.m_ConnectionPoint = pcp;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call advises a new helper, so the same error handler added twice is called twice
        /// per error and needs two removals.
        /// </summary>
        public void add_OnError(_IWMEncBasicEditEvents_OnErrorEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWMEncBasicEditEvents_SinkHelper helper = new _IWMEncBasicEditEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first helper whose error delegate equals handler. When the list held only
        /// that helper, the provider resets, and the next add_ runs Init again.
        /// </summary>
        public void remove_OnError(_IWMEncBasicEditEvents_OnErrorEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IWMEncBasicEditEvents_SinkHelper helper = (_IWMEncBasicEditEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if ((helper.m_OnErrorDelegate != null) && helper.m_OnErrorDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a state handler. The lock serializes this call with every other add_ and
        /// remove_ on the same provider.
        /// </summary>
        public void add_OnStateChange(_IWMEncBasicEditEvents_OnStateChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWMEncBasicEditEvents_SinkHelper helper = new _IWMEncBasicEditEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnStateChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Matches only each helper's state field, so error subscriptions are untouched. It stops
        /// at the first match.
        /// </summary>
        public void remove_OnStateChange(_IWMEncBasicEditEvents_OnStateChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IWMEncBasicEditEvents_SinkHelper helper = (_IWMEncBasicEditEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if ((helper.m_OnStateChangeDelegate != null) && helper.m_OnStateChangeDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the container cast at construction time. An object that does not implement the
        /// container interface throws here.
        /// </summary>
        public _IWMEncBasicEditEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
        }
        /// <summary>
        /// Runs finalization directly, then suppresses the runtime's own finalizer call for this
        /// instance.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Holds only the registration cookie, so it carries no delegate that events could be forwarded
    /// to.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _IWMEncoderAppEvents_SinkHelper : _IWMEncoderAppEvents
    {
        /// <summary>
        /// Cookie returned by Advise for this helper; 0 until registered.
        /// </summary>
        public int m_dwCookie;

        internal _IWMEncoderAppEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _IWMEncoderAppEvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Helper list that Init creates empty. Within this class it is assigned only by Init.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Looks up the connection point for the identifier below and starts an empty helper list,
        /// in the same way as the other providers.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint pcp = null;
            Guid riid = new Guid(0x32b8ecc9, 0x2901, 0x11d3, 0x8f, 0xb8, 0, 0xc0, 0x4f, 0x61, 9, 0xb7);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pcp);
            this.m_ConnectionPoint = pcp;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Keeps the container for later lookups. The cast fails here if the object is not a
        /// connection point container.
        /// </summary>
        public _IWMEncoderAppEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
        }
        /// <summary>
        /// Calls Finalize directly, then tells the garbage collector to skip finalization for this
        /// instance.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
