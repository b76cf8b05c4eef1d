/*
 * Plug-in kinds, namely source, transform and device control, numbered 1 to 3.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("2BE53BAE-B726-11D2-A8EB-006097C4E476")]
    public enum WMENC_PLUGIN_TYPE
    {
        WMENC_PLUGIN_SOURCE = 1,
        WMENC_PLUGIN_TRANSFORM = 2,
        WMENC_PLUGIN_DEVICECONTROL = 3
    }
}
