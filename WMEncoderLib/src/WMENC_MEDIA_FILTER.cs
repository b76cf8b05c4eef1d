/*
 * Media filters encoded as bit patterns, with NONE as 0.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("30298E9E-7A93-473F-9E01-625869CF382E")]
    public enum WMENC_MEDIA_FILTER
    {
        WMENC_FILTER_NONE,
        WMENC_FILTER_A = 1,
        WMENC_FILTER_AV = 0x11,
        WMENC_FILTER_AS = 0x101,
        /// <summary>
        /// A sets 0x1, AV adds 0x10 and AS adds 0x100, so 0x111 equals AV OR AS.
        /// </summary>
        WMENC_FILTER_AVS = 0x111
    }
}
