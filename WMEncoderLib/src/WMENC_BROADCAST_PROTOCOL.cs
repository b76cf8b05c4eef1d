/*
 * Two broadcast protocols numbered 1 and 2; a zero value names no protocol.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("2BE53BAF-B726-11D2-A8EB-006097C4E476")]
    public enum WMENC_BROADCAST_PROTOCOL
    {
        WMENC_PROTOCOL_HTTP = 1,
        WMENC_PROTOCOL_PUSH_DISTRIBUTION = 2
    }
}
