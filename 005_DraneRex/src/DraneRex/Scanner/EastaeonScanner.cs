using System;
using Android.App;
using Com.Eastaeon.Decoderapi;

namespace DraneRex.Scanner
{
    /// <summary>
    /// Driver of the Eastaeon decoder: while it scans, each read raises DecodeTwoResultCallback.
    /// </summary>
    public class EastaeonScanner : IScanner
    {
        DecoderHelper _decoder;
        EventHandler<string> _handler;

        public void SetCallBack(EventHandler<string> eventHandler)
        {
            _handler = eventHandler;
        }

        public void Open()
        {
            // GetInstance returns the decoder for the application context; Close disconnects it.
            _decoder = DecoderHelper.GetInstance(Application.Context);
            // The handler is attached before Connect and StartScan, so the first read already has
            // a subscriber.
            _decoder.DecodeTwoResultCallback += OnDecode;
            _decoder.Connect();
            Activate(true);
        }

        public void Close()
        {
            // Close undoes Open in reverse order: stop scanning, detach the handler, then
            // disconnect.
            _decoder.StopScan();
            _decoder.DecodeTwoResultCallback -= OnDecode;
            _decoder.Disconnect();
        }

        public void Activate(bool isActive)
        {
            if (isActive)
                _decoder.StartScan();
            else
                _decoder.StopScan();
        }

        void OnDecode(object sender, DecodeTwoResultCallbackEventArgs e)
        {
            // P0 is the decoded text handed to the handler.
            _handler?.Invoke(this, e.P0);
        }
    }
}
