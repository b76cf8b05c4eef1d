/*
 * Single-member enum whose only value, absolute, is 0 and is therefore also the default.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("EEAA5F39-A1F8-4696-B612-1022F39500BC")]
    public enum WMENC_CROPPING_MODE
    {
        WMENC_CROPPING_ABSOLUTE = 0
    }
}
