/*
 * Declares a scriptable COM collection of IWMEncTransform objects. Item sits at DISPID_VALUE (0)
 * and is the default member, so late-bound callers can index the collection directly.
 * GetEnumerator sits at DISPID_NEWENUM (-4), so both foreach and script for-each loops work. Add,
 * Remove, RemoveAll and Move change the collection's contents and order using integer indexes.
 */
namespace WMEncoderLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, Guid("5AE18C54-DB2E-11D2-A34A-006097C4E476"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWMEncTransformCollection : IEnumerable
    {
        [DispId(9)]
        int length { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)] get; }
        [DispId(10)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] get; }
        /// <summary>
        /// The custom marshaler presents the COM IEnumVARIANT as a .NET IEnumerator. The new
        /// modifier hides IEnumerable.GetEnumerator, so foreach on this interface binds to this
        /// COM-backed version. FRestricted keeps it out of script-visible member lists.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMEncTransform Item([In] int lIndex);
        /// <summary>
        /// 380 is written in decimal and equals 0x17c, just below Remove's 0x17d, so the editing
        /// methods take consecutive DispIds from 0x17c to 0x17f.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(380)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMEncTransform Add();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17d)]
        void Remove([In] int lIndex);
        [DispId(0x17e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17f)]
        void Move([In] int lMove, [In] int lInFrontOf);
    }
}
