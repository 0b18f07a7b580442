using System;
using Android.App;
using Com.Honeywell.Aidc;

namespace DraneRex.Scanner
{
    /// <summary>
    /// Driver of the Honeywell AIDC reader: the manager arrives in OnCreated, and a claimed reader
    /// sends each read to OnBarcodeEvent.
    /// </summary>
    public class HoneywellScanner : Java.Lang.Object, IScanner, AidcManager.ICreatedCallback, BarcodeReader.IBarcodeListener
    {
        AidcManager _manager;
        /// <summary>
        /// Null until OnCreated runs; Activate and Close use null checks because Open returns
        /// before the manager exists.
        /// </summary>
        BarcodeReader _reader;
        EventHandler<string> _handler;

        public void SetCallBack(EventHandler<string> eventHandler)
        {
            _handler = eventHandler;
        }

        public void Open()
        {
            // Asynchronous: the reader is created and claimed only in OnCreated.
            AidcManager.Create(Application.Context, this);
        }

        public void OnCreated(AidcManager p0)
        {
            _manager = p0;
            // The listener is added before Claim, so the first read after claiming is delivered.
            _reader = p0.CreateBarcodeReader();
            _reader.AddBarcodeListener(this);
            Activate(true);
        }

        public void Close()
        {
            // The reader is closed before its manager. Before OnCreated both are null and Close
            // does nothing.
            _reader?.Close();
            _manager?.Close();
        }

        public void Activate(bool isActive)
        {
            // Claim takes the reader for this app; Release gives it up without closing it.
            if (isActive)
                _reader?.Claim();
            else
                _reader?.Release();
        }

        public void OnBarcodeEvent(BarcodeReadEvent p0)
        {
            _handler?.Invoke(this, p0?.BarcodeData);
        }

        public void OnFailureEvent(BarcodeFailureEvent p0)
        {
        }
    }
}
