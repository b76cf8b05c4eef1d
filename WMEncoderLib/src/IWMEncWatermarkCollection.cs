/*
 * Exposes a native COM watermark list to .NET. It has length and Count as separate read-only
 * getters, and an Item method that returns a string plus a second value marshalled as a VARIANT.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WMEncoderLib
{
    [ComImport]
    [DefaultMember("Item")]
    [Guid("252F3335-53D0-47D9-94C6-C38736F1BA6A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWMEncWatermarkCollection
    {
        [DispId(9)]
        int length
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            get;
        }

        [DispId(10)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            get;
        }

        /// <summary>
        /// DispId 0 together with DefaultMember makes Item the default member for late-bound
        /// callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Item([In] int iIndex, [MarshalAs(UnmanagedType.Struct)] out object pvarCLSID);
    }
}
