/*
 * Binds the Java decode callback, so managed code receives a DecodeInfo, possibly null, when the
 * scanner completes a decode.
 */
using Android.Runtime;

namespace Com.Seuic.Scanner
{
    [Register("com/seuic/scanner/DecodeInfoCallBack", DoNotGenerateAcw = true)]
    public interface IDecodeInfoCallBack : IJavaObject
    {
        [Register("onDecodeComplete", "(Lcom/seuic/scanner/DecodeInfo;)V", "GetOnDecodeComplete_Lcom_seuic_scanner_DecodeInfo_Handler:Com.Seuic.Scanner.IDecodeInfoCallBackInvoker, DraneRex")]
        void OnDecodeComplete(DecodeInfo? result);

    }
}
