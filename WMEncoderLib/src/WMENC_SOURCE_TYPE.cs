/*
 * Source types given as the distinct single bits 1, 2, 4 and 8, and taken by the watermark members
 * of IWMEncoder2.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("2BE53BAB-B726-11D2-A8EB-006097C4E476")]
    public enum WMENC_SOURCE_TYPE
    {
        WMENC_AUDIO = 1,
        WMENC_VIDEO = 2,
        WMENC_SCRIPT = 4,
        WMENC_FILETRANSFER = 8
    }
}
