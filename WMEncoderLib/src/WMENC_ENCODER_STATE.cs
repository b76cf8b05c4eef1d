/*
 * Encoder states, where the numbers do not follow run order: END_PREPROCESS (6) and PAUSING (7)
 * come after STOPPED (5), so states should be compared one by one rather than by range.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("2BE53BA7-B726-11D2-A8EB-006097C4E476")]
    public enum WMENC_ENCODER_STATE
    {
        WMENC_ENCODER_STARTING = 1,
        WMENC_ENCODER_RUNNING = 2,
        WMENC_ENCODER_PAUSED = 3,
        WMENC_ENCODER_STOPPING = 4,
        WMENC_ENCODER_STOPPED = 5,
        WMENC_ENCODER_END_PREPROCESS = 6,
        WMENC_ENCODER_PAUSING = 7
    }
}
