/*
 * Actions for IWMEncoder2.Archive, numbered from 1, so a default zero value matches no member.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("2BE53BA9-B726-11D2-A8EB-006097C4E476")]
    public enum WMENC_ARCHIVE_OPERATION
    {
        WMENC_ARCHIVE_START = 1,
        WMENC_ARCHIVE_STOP = 2,
        WMENC_ARCHIVE_PAUSE = 3
    }
}
