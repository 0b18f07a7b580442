using System;
using Android.App;
using Com.Seuic.Scanner;

namespace DraneRex.Scanner
{
    /// <summary>
    /// Driver of the Seuic scanner: an enabled scanner sends each read to OnDecodeComplete.
    /// </summary>
    public class SeuicScanner : Java.Lang.Object, IScanner, IDecodeInfoCallBack
    {
        /// <summary>
        /// Null until Open; Close and Activate need Open to have run first.
        /// </summary>
        global::Com.Seuic.Scanner.Scanner _scanner;
        EventHandler<string> _handler;

        public void SetCallBack(EventHandler<string> eventHandler)
        {
            _handler = eventHandler;
        }

        public void Open()
        {
            _scanner = ScannerFactory.GetScanner(Application.Context);
            // The callback is set after the scanner is opened, then Enable starts decoding.
            _scanner.Open();
            _scanner.SetDecodeInfoCallBack(this);
            Activate(true);
        }

        public void Close()
        {
            // The callback is cleared before Close, so no read reaches this object after closing.
            _scanner.SetDecodeInfoCallBack(null);
            _scanner.Close();
        }

        public void Activate(bool isActive)
        {
            if (isActive)
                _scanner.Enable();
            else
                _scanner.Disable();
        }

        public void OnDecodeComplete(DecodeInfo result)
        {
            // A null result passes null text to the handler.
            _handler?.Invoke(this, result?.Barcode);
        }
    }
}
