/*
 * Source states 1 to 6, made up of the start/stop and prepare/unprepare pairs plus the start and
 * stop of file transfer.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("2BE53BAC-B726-11D2-A8EB-006097C4E476")]
    public enum WMENC_SOURCE_STATE
    {
        WMENC_SOURCE_START = 1,
        WMENC_SOURCE_STOP = 2,
        WMENC_SOURCE_PREPARE = 3,
        WMENC_SOURCE_UNPREPARE = 4,
        WMENC_START_FILETRANSFER = 5,
        WMENC_STOP_FILETRANSFER = 6
    }
}
