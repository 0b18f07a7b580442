using System;
using System.Text;
using Android.App;
using Android.JB.Barcode;

namespace DraneRex.Scanner
{
    /// <summary>
    /// Driver of the android.jb serial barcode engine: the engine hands each read to Barcode_Read.
    /// </summary>
    public class JBScanner : Java.Lang.Object, IScanner, BarcodeManager.ICallback
    {
        EventHandler<string> _handler;

        public void SetCallBack(EventHandler<string> eventHandler)
        {
            _handler = eventHandler;
        }

        public void Open()
        {
            // The engine is a process-wide singleton; this object receives its reads through
            // Barcode_Read.
            BarcodeManager.Instance.Barcode_Open(Application.Context, this);
            Activate(true);
        }

        public void Close()
        {
            BarcodeManager.Instance.Barcode_Close();
        }

        public void Activate(bool isActive)
        {
            // A static switch: it turns receiving on or off for the whole engine.
            BarcodeManager.SetIsReceive(isActive);
        }

        public void Barcode_Read(byte[] p0, string p1, int p2)
        {
            // The handler gets the raw bytes decoded as UTF-8.
            _handler?.Invoke(this, Encoding.UTF8.GetString(p0));
        }
    }
}
