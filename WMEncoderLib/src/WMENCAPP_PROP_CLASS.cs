/*
 * Property class passed to the IWMEncoderApp property calls; its only member has the value 1.
 */
namespace WMEncoderLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("9514675E-2B6F-43CB-8D15-57F8E3EADDF4")]
    public enum WMENCAPP_PROP_CLASS
    {
        WMENCAPP_PROP_USER = 1
    }
}
