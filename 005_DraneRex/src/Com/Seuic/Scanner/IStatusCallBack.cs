/*
 * Binds the Java status callback, which passes each status report as two integers: a type and a
 * value.
 */
using Android.Runtime;

namespace Com.Seuic.Scanner
{
    [Register("com/seuic/scanner/StatusCallBack", DoNotGenerateAcw = true)]
    public interface IStatusCallBack : IJavaObject
    {
        [Register("onStatusCallBack", "(II)V", "GetOnStatusCallBack_IIHandler:Com.Seuic.Scanner.IStatusCallBackInvoker, DraneRex")]
        void OnStatusCallBack(int type, int value);

    }
}
