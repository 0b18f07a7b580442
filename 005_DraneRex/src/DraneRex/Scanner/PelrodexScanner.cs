using System;
using Android.App;
using Android.Content;
using Com.Pelrodex.Hdms.Scanner;

namespace DraneRex.Scanner
{
    /// <summary>
    /// Driver of the HDMS scan manager. Its IDecodeCallback binding has no method, so reads are
    /// taken from the manager's broadcast (BroadcastBarcodeAction, barcode in
    /// BroadcastBarcodeExtraData); the scan key is disabled while the scanner is inactive.
    /// </summary>
    public class PelrodexScanner : BroadcastReceiver, IScanner
    {
        ScanManager _manager;
        EventHandler<string> _handler;

        public void SetCallBack(EventHandler<string> eventHandler)
        {
            _handler = eventHandler;
        }

        public void Open()
        {
            Application.Context.RegisterReceiver(this, new IntentFilter(ScanManager.BroadcastBarcodeAction));
            _manager = new ScanManager();
            _manager.Open();
            Activate(true);
        }

        public void Close()
        {
            _manager.Close();
            Application.Context.UnregisterReceiver(this);
        }

        public void Activate(bool isActive)
        {
            _manager.DisableScanKey(!isActive);
        }

        public override void OnReceive(Context context, Intent intent)
        {
            _handler?.Invoke(this, intent.GetStringExtra(ScanManager.BroadcastBarcodeExtraData));
        }
    }
}
