/*
 * Encoder compatibility targets; V8 is 0 and V9 is 1, so the default value means V8.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("2CB3CB95-45AF-4DFC-B209-EE715EDE803C")]
    public enum WMENC_PROFILE_COMPATIBILITY
    {
        WMENC_ENCODER_V8,
        WMENC_ENCODER_V9
    }
}
