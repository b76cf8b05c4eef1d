/*
 * The coclass interfaces: each stands for one creatable class of the encoder, carries the Guid of
 * that class's default interface and names the class in CoClass, so that a variable can be typed
 * by the coclass and a new on the interface creates the class.
 */
namespace WMEncoderLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("C70E1CAC-32D2-4E22-A0FF-3A32E315D095"), CoClass(typeof(WMEncProfile2Class))]
    public interface WMEncProfile2 : IWMEncProfile2
    {
    }

    [ComImport, Guid("731B9D9E-6CF4-4C37-A6A9-A89B880D36EC"), CoClass(typeof(WMEncProfileManagerClass))]
    public interface WMEncProfileManager : IWMEncProfileManager
    {
    }

    [ComImport, Guid("5AE18C57-DB2E-11D2-A34A-006097C4E476"), CoClass(typeof(WMEncStreamEditClass))]
    public interface WMEncStreamEdit : IWMEncStreamEdit, _IWMEncBasicEditEvents_Event
    {
    }

    [ComImport, Guid("632B6080-BBC6-11D2-A329-006097C4E476"), CoClass(typeof(WMEncoderAppClass))]
    public interface WMEncoderApp : IWMEncoderApp, _IWMEncoderAppEvents_Event
    {
    }

    [ComImport, Guid("632B6081-BBC6-11D2-A329-006097C4E476"), CoClass(typeof(WMEncoderClass))]
    public interface WMEncoder : IWMEncoder2, _IWMEncoderEvents_Event
    {
    }

    [ComImport, Guid("22A65C28-F99D-4C0D-8070-5F86FE6EC555"), CoClass(typeof(WMEncBasicEditClass))]
    public interface WMEncBasicEdit : IWMEncBasicEdit, _IWMEncBasicEditEvents_Event
    {
    }
}
