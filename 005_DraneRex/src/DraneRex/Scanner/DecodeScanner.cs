using System;
using Com.Android.Decode;

namespace DraneRex.Scanner
{
    /// <summary>
    /// Driver of the com.android.decode service: reads reach the added ReadListener while the
    /// scanner is active.
    /// </summary>
    public class DecodeScanner : Java.Lang.Object, IScanner, IReadListener
    {
        /// <summary>
        /// Null until Open; Close and Activate need Open to have run first.
        /// </summary>
        BarcodeManager _manager;
        EventHandler<string> _handler;

        public void SetCallBack(EventHandler<string> eventHandler)
        {
            _handler = eventHandler;
        }

        public void Open()
        {
            // Activate(true) follows at once, so reads arrive as soon as Open returns.
            _manager = new BarcodeManager();
            Activate(true);
        }

        public void Close()
        {
            // The listener is removed before Release, so no read reaches this object once the
            // manager is released.
            _manager.RemoveReadListener(this);
            _manager.Release();
        }

        public void Activate(bool isActive)
        {
            if (isActive)
                _manager.AddReadListener(this);
            else
                _manager.RemoveReadListener(this);
        }

        public void OnRead(IDecodeResult p0)
        {
            // A null result passes null text to the handler.
            _handler?.Invoke(this, p0?.Text);
        }
    }
}
