/*
 * Binds the Java video callback, which receives a frame's width, height and pixel bytes and
 * returns a boolean to Java.
 */
using Android.Runtime;


namespace Com.Seuic.Scanner
{
    [Register("com/seuic/scanner/VideoCallBack", DoNotGenerateAcw = true)]
    public interface IVideoCallBack : IJavaObject
    {
        [Register("onVideoCallBack", "(II[B)Z", "GetOnVideoCallBack_IIarrayBHandler:Com.Seuic.Scanner.IVideoCallBackInvoker, DraneRex")]
        bool OnVideoCallBack(int w, int h, byte[]? pixels);
    }
}
