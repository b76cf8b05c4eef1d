/*
 * Selects the units GetAudioLevel reports in; the values 1 and 2 cross to COM as plain integers.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("3BE52C8E-9B0D-4F21-B237-DF76317F38EC")]
    public enum WMENC_AUDIOLEVEL_UNITS
    {
        WMENC_AUDIOLEVEL_DB = 1,
        WMENC_AUDIOLEVEL_LINEAR = 2
    }
}
