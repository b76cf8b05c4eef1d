/*
 * States returned by IWMEncoder2.get_ArchiveState; a zero value matches none of the three members.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("2BE53BAA-B726-11D2-A8EB-006097C4E476")]
    public enum WMENC_ARCHIVE_STATE
    {
        WMENC_ARCHIVE_RUNNING = 1,
        WMENC_ARCHIVE_PAUSED = 2,
        WMENC_ARCHIVE_STOPPED = 3
    }
}
