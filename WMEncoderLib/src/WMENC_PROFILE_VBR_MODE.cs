/*
 * Bit-rate modes for a profile, numbered 1 to 4; NONE is 1 rather than 0, so a zeroed value is not
 * NONE.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("15B36445-1FC5-4EF8-8928-ECDD4A245412")]
    public enum WMENC_PROFILE_VBR_MODE
    {
        WMENC_PVM_NONE = 1,
        WMENC_PVM_PEAK = 2,
        WMENC_PVM_UNCONSTRAINED = 3,
        WMENC_PVM_BITRATE_BASED = 4
    }
}
