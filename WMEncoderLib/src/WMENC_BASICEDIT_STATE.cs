/*
 * Two states, running and stopped, numbered 1 and 2, so zero, the default, matches neither.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("DC3C7C50-F4CE-462C-9236-645F276F5716")]
    public enum WMENC_BASICEDIT_STATE
    {
        WMENC_BASICEDIT_RUNNING = 1,
        WMENC_BASICEDIT_STOPPED = 2
    }
}
