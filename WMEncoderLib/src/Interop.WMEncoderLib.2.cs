/*
 * Declares dual COM interfaces for data views, device controls, display info, files, file sets,
 * file transfer and indexer statistics, none of them with .NET bodies. Their members are
 * InternalCall, so the runtime turns each call into a COM call on the object the caller holds, and
 * a failing HRESULT becomes an exception. Calls from .NET go through the vtable in declaration
 * order, while the DispIds serve late-bound callers, so members must keep their present order.
 * Collections offer length, Count, Item and, where they extend IEnumerable, a dispatch ID -4
 * enumerator that foreach can use. 64-bit sizes and times cross as decimal marshaled as CURRENCY,
 * and warning 1591, missing XML documentation, is turned off.
 */
#pragma warning disable 1591

namespace WMEncoderLib
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    // Summary:
    //     IWMEncDataViewCollection Interface
    [ComImport()]
    [Guid("5AE18C55-DB2E-11D2-A34A-006097C4E476")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface IWMEncDataViewCollection
    {

        /// <summary>
        /// length (ID 9) and Count (ID 10) are two distinct COM calls; pick one and use it
        /// consistently rather than assuming they agree.
        /// </summary>
        [DispId(9)]
        int length
        {
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(10)]
        int Count
        {
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Item returns an int, and the view itself comes back in ppDataView as a bare IUnknown.
        /// Casting it to the interface you need queries the object, and the cast throws
        /// InvalidCastException if the object lacks that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        int Item(
            [In()] int Index, 
            [MarshalAs(UnmanagedType.IUnknown)] out object ppDataView);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(170)]
        int Add(
            [In()] [MarshalAs(UnmanagedType.IUnknown)] object pDataView);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(171)]
        void Remove(
            [In()] int lStreamCookie);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(172)]
        void RemoveAll();
    }

    // Summary:
    //     IWMEncDeviceControl Interface
    [ComImport()]
    [Guid("632B6089-BBC6-11D2-A329-006097C4E476")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWMEncDeviceControl
    {

        /// <summary>
        /// bstrScheme and bstrInitData have C# defaults, so a call such as SetInput(input) behaves
        /// as if the declared defaults had been passed for the other two.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(391)]
        void SetInput(
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrInput, 
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrScheme = "", 
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrInitData = "");

        /// <summary>
        /// Scheme and init data come back through out object parameters marshaled as VARIANTs, not
        /// as strings. Callers must cast them and allow for null from an empty VARIANT; the input
        /// itself is the return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(392)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetInput(
            [MarshalAs(UnmanagedType.Struct)] out object pbstrScheme, 
            [MarshalAs(UnmanagedType.Struct)] out object pbstrInitData);

        /// <summary>
        /// Returns the plugin as a bare IUnknown object. Casting it to a specific interface issues
        /// QueryInterface and throws InvalidCastException if the object does not support that
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(393)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetDeviceControlPlugin();
    }

    // Summary:
    //     IWMEncDeviceControlCollection Interface
    [ComImport()]
    [Guid("632B608C-BBC6-11D2-A329-006097C4E476")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface IWMEncDeviceControlCollection : System.Collections.IEnumerable
    {

        [DispId(9)]
        int length
        {
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(10)]
        int Count
        {
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// ID -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT the
        /// object returns as an IEnumerator, which lets foreach walk the collection, and new hides
        /// IEnumerable.GetEnumerator behind this COM-backed version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DefaultMember names Item only for late-bound and Visual Basic callers. C# gets no
        /// indexer from it and must call Item(lIndex) explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMEncDeviceControl Item(
            [In()] int lIndex);

        /// <summary>
        /// Add takes no arguments and returns an IWMEncDeviceControl, so the input is set
        /// afterwards through that object's SetInput.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(395)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMEncDeviceControl Add();

        /// <summary>
        /// Remove takes an lIndex of the same form Item takes, whereas
        /// IWMEncDataViewCollection.Remove takes a parameter named as a cookie.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(396)]
        void Remove(
            [In()] int lIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(397)]
        void RemoveAll();
    }

    // Summary:
    //     IWMEncDeviceControlPluginInfoManager Interface
    [ComImport()]
    [Guid("632B6087-BBC6-11D2-A329-006097C4E476")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface IWMEncDeviceControlPluginInfoManager : System.Collections.IEnumerable
    {

        [DispId(9)]
        int length
        {
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(10)]
        int Count
        {
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Same enumerator pattern as the device-control collection: ID -4 together with the
        /// IEnumVARIANT-to-IEnumerator marshaler lets foreach walk the plugin infos.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Item returns an IWMEncPluginInfo, which declares no members. The result can only be
        /// held, passed on, or cast to another interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMEncPluginInfo Item(
            [In()] int iIndex);

        /// <summary>
        /// Refresh takes no arguments and returns nothing; if it fails, the failure arrives as an
        /// exception mapped from the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(390)]
        void Refresh();
    }

    // Summary:
    //     IWMEncDisplayInfo Interface
    [ComImport()]
    [Guid("632B6073-BBC6-11D2-A329-006097C4E476")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWMEncDisplayInfo
    {

        /// <summary>
        /// Each of the five text fields is a get/put pair that shares one dispatch ID and is
        /// marshaled as BSTR in both directions. A null string crosses as a null BSTR.
        /// </summary>
        [DispId(500)]
        string Title
        {
            [DispId(500)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(500)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(501)]
        string Author
        {
            [DispId(501)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(501)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(502)]
        string Copyright
        {
            [DispId(502)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(502)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(503)]
        string Rating
        {
            [DispId(503)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(503)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(504)]
        string Description
        {
            [DispId(504)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(504)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    // Summary:
    //     IWMEncFile Interface
    [ComImport()]
    [Guid("632B607B-BBC6-11D2-A329-006097C4E476")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWMEncFile
    {

        [DispId(600)]
        string LocalFileName
        {
            [DispId(600)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(600)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(601)]
        string RemoteFileName
        {
            [DispId(601)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(601)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    // Summary:
    //     IWMEncFile2 Interface
    [ComImport()]
    [Guid("10CBC168-7F83-451E-90A1-75F43E2C20A0")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWMEncFile2 : IWMEncFile
    {

        /// <summary>
        /// The runtime does not put a base interface's methods into a derived ComImport interface's
        /// vtable. LocalFileName and RemoteFileName are therefore declared again with new, in the
        /// base's order, ahead of the added members. Removing them would shift FileDuration into
        /// the slots the object uses for LocalFileName.
        /// </summary>
        [DispId(600)]
        new string LocalFileName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(600)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(600)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(601)]
        new string RemoteFileName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(601)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(601)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// WMENC_LONGLONG values cross as CURRENCY, an 8-byte integer that the runtime reads as the
        /// value times 10,000. A raw 64-bit value of 50,000 therefore appears here as 5.0, and a
        /// decimal with more than four places is rounded when set.
        /// </summary>
        [DispId(602)]
        [ComAliasName("WMEncoderLib.WMENC_LONGLONG")]
        decimal FileDuration
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(602)]
            [return: MarshalAs(UnmanagedType.Currency)]
            [return: ComAliasName("WMEncoderLib.WMENC_LONGLONG")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(602)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Currency)]
            [param: ComAliasName("WMEncoderLib.WMENC_LONGLONG")]
            set;
        }

        /// <summary>
        /// FileSize uses the same CURRENCY marshaling as FileDuration, so the raw 64-bit value is
        /// this decimal multiplied by 10,000.
        /// </summary>
        [DispId(603)]
        [ComAliasName("WMEncoderLib.WMENC_LONGLONG")]
        decimal FileSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(603)]
            [return: MarshalAs(UnmanagedType.Currency)]
            [return: ComAliasName("WMEncoderLib.WMENC_LONGLONG")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(603)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Currency)]
            [param: ComAliasName("WMEncoderLib.WMENC_LONGLONG")]
            set;
        }
    }

    // Summary:
    //     IWMEncFileArchiveStats Interface
    [ComImport()]
    [Guid("B12B5B14-F6D2-4A47-AAED-637498BD49D6")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWMEncFileArchiveStats
    {
        
        /// <summary>
        /// Both statistics are read-only and use the CURRENCY-marshaled WMENC_LONGLONG form;
        /// multiply by 10,000 to recover the raw 64-bit value.
        /// </summary>
        [DispId(1280)]
        [ComAliasName("WMEncoderLib.WMENC_LONGLONG")]
        decimal FileSize
        {
            [DispId(1280)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Currency)]
            [return: ComAliasName("WMEncoderLib.WMENC_LONGLONG")]
            get;
        }

        [DispId(1281)]
        [ComAliasName("WMEncoderLib.WMENC_LONGLONG")]
        decimal FileDuration
        {
            [DispId(1281)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Currency)]
            [return: ComAliasName("WMEncoderLib.WMENC_LONGLONG")]
            get;
        }
    }

    // Summary:
    //     IWMEncFileSet Interface
    [ComImport()]
    [Guid("54B54844-4F93-458E-AC10-45FFED1D1816")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface IWMEncFileSet
    {

        [DispId(10)]
        int Count
        {
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Item returns one string and passes a second value back through pvarFileName as a
        /// VARIANT. Each index therefore yields two results, and the second one must be cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Item(
            [In()] int lIndex, 
            [MarshalAs(UnmanagedType.Struct)] out object pvarFileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2600)]
        void Add(
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrFileName, 
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrFileURL);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2601)]
        void Remove(
            [In()] int lIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2602)]
        void RemoveAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2618)]
        void Move(
            [In()] int lMove, 
            [In()] int lInFrontOf);

        /// <summary>
        /// SetInput identifies the entry by index and takes the same name-and-URL pair that Add
        /// takes for a new entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2619)]
        void SetInput(
            [In()] int lIndex, 
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrFileName, 
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrURL);

        /// <summary>
        /// Time uses the same CURRENCY-marshaled 64-bit form, so setting 1.5 sends the raw value
        /// 15,000.
        /// </summary>
        [DispId(2604)]
        [ComAliasName("WMEncoderLib.WMENC_LONGLONG")]
        decimal Time
        {
            [DispId(2604)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Currency)]
            [return: ComAliasName("WMEncoderLib.WMENC_LONGLONG")]
            get;
            [DispId(2604)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Currency)]
            [param: ComAliasName("WMEncoderLib.WMENC_LONGLONG")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }

    // Summary:
    //     IWMEncFileTransferSource Interface
    [ComImport()]
    [Guid("8E452E5A-B739-452F-A4D2-5D84FD524916")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface IWMEncFileTransferSource
    {

        /// <summary>
        /// This interface is marked only FDispatchable, but with no InterfaceType attribute the
        /// runtime still binds it as dual. .NET calls go through the vtable in declaration order,
        /// so the members that lack a DispId still reach their slots.
        /// </summary>
        [DispId(10)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Item and Add return a whole IWMEncFileSet, so an index here selects a set, not a single
        /// file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMEncFileSet Item(
            [In()] int lIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMEncFileSet Add();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove(
            [In()] int lIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move(
            [In()] int lMove, 
            [In()] int lInFrontOf);

        /// <summary>
        /// UserDrivenMode is a bool, which on a COM interface is marshaled by default as
        /// VARIANT_BOOL: true crosses as -1 and false as 0.
        /// </summary>
        [DispId(2614)]
        bool UserDrivenMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Send passes the file set as an interface pointer, so the object receives a reference to
        /// the same set the caller holds, not a copy of its entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Send(
            [In()] [MarshalAs(UnmanagedType.Interface)] IWMEncFileSet pIWMEncFileSet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Abort();

        /// <summary>
        /// State is read-only and reports a WMENC_SOURCE_STATE, the same enum the encoder's
        /// OnSourceStateChange event carries.
        /// </summary>
        [DispId(2617)]
        WMENC_SOURCE_STATE State
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2620)]
        IWMEncFileSet Active
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    // Summary:
    //     IWMEncIndexerStats Interface
    [ComImport()]
    [Guid("C23F0A1E-53DF-4F6D-B8F4-EF3242D535DE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWMEncIndexerStats
    {
        
        [DispId(1290)]
        int FileCount {
            [DispId(1290)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// C# reads this as an indexer, stats[i]. IndexerName names its accessor get_FileName, the
        /// name that COM and Visual Basic callers see. It has no setter.
        /// </summary>
        [DispId(1291)]
        [IndexerName("FileName")]
        string this[
            [In()] int lIndex] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1291)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// PercentComplete is a plain int, and nothing on this side checks its range.
        /// </summary>
        [DispId(1292)]
        int PercentComplete {
            [DispId(1292)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
