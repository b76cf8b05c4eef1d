/*
 * GUID-tagged enum of indexer operations, with one member: stop, valued 1.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("B0FA616E-C173-45E5-BCC6-7DA3B185979E")]
    public enum WMENC_INDEXER_OPERATION
    {
        WMENC_INDEXER_STOP = 1
    }
}
