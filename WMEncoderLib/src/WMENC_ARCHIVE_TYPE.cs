/*
 * Archive kind passed to Archive and get_ArchiveState; 1 is its only value.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("2BE53BA8-B726-11D2-A8EB-006097C4E476")]
    public enum WMENC_ARCHIVE_TYPE
    {
        WMENC_ARCHIVE_LOCAL = 1
    }
}
