/*
 * GUID-tagged enum of indexer states; numbering starts at 1, so zero names neither state.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("8FA09255-5B77-4DA8-BE45-B756E4B80C24")]
    public enum WMENC_INDEXER_STATE
    {
        WMENC_INDEXER_RUNNING = 1,
        WMENC_INDEXER_STOPPED = 2
    }
}
