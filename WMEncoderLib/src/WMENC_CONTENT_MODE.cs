/*
 * Audio content modes that, unlike most enums here, start at 0, so a default-initialized value
 * means no mode.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("DC3C7C51-F4CE-462C-9236-645F276F5716")]
    public enum WMENC_CONTENT_MODE
    {
        WMENC_AUDIOCONTENT_NO_MODE = 0,
        WMENC_AUDIOCONTENT_SPEECH_MODE = 1,
        WMENC_AUDIOCONTENT_MIXED_MODE = 2
    }
}
