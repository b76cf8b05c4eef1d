/*
 * Profile broadcast modes custom, NTSC and PAL, numbered from 1, so zero matches none of them.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("09EA2938-3777-4672-8FEA-E8AC7D76156F")]
    public enum WMENC_PROFILE_BROADCAST_MODE
    {
        WMENC_PFM_CUSTOM = 1,
        WMENC_PFM_NTSC = 2,
        WMENC_PFM_PAL = 3
    }
}
