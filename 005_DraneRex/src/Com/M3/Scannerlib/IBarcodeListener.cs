/*
 * Binds a Java listener interface for Xamarin.Android: the Java side calls OnBarcode with the
 * decoded text, which may be null, and OnGetSymbology with two integers for code type and length.
 */
using Android.Runtime;

namespace Com.M3.Scannerlib;

[Register("com/m3/scannerlib/BarcodeListener", DoNotGenerateAcw=true)]
public interface IBarcodeListener : IJavaObject {
	
	[Register ("onBarcode", "(Ljava/lang/String;)V", "GetOnBarcode_Ljava_lang_String_Handler:Com.M3.Scannerlib.IBarcodeListenerInvoker, DraneRex")]
	void OnBarcode (string? code);

	[Register ("onGetSymbology", "(II)V", "GetOnGetSymbology_IIHandler:Com.M3.Scannerlib.IBarcodeListenerInvoker, DraneRex")]
	void OnGetSymbology (int codeType, int codeLength);

}
