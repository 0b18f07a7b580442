using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Device;

namespace DraneRex.Scanner
{
    /// <summary>
    /// Driver of the android.device scan engine. In broadcast output mode the engine sends each
    /// read as the "scan.rcv.message" Intent: the bytes in "barocode" (the engine's spelling) and
    /// their count in "length".
    /// </summary>
    public class ScanDeviceScanner : BroadcastReceiver, IScanner
    {
        const string ScanAction = "scan.rcv.message";
        const int OutModeBroadcast = 0;
        ScanDevice _device;
        EventHandler<string> _handler;

        public void SetCallBack(EventHandler<string> eventHandler)
        {
            _handler = eventHandler;
        }

        public void Open()
        {
            _device = new ScanDevice();
            _device.SetOutScanMode(OutModeBroadcast);
            Application.Context.RegisterReceiver(this, new IntentFilter(ScanAction));
            _device.OpenScan();
            Activate(true);
        }

        public void Close()
        {
            _device.CloseScan();
            Application.Context.UnregisterReceiver(this);
        }

        public void Activate(bool isActive)
        {
            if (isActive)
                _device.ScanUnlock();
            else
                _device.ScanLock();
        }

        public override void OnReceive(Context context, Intent intent)
        {
            byte[] data = intent.GetByteArrayExtra("barocode");
            if (data != null)
                _handler?.Invoke(this, Encoding.UTF8.GetString(data, 0, intent.GetIntExtra("length", data.Length)));
        }
    }
}
