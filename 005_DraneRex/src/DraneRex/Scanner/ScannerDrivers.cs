using System;

namespace DraneRex.Scanner
{
    /// <summary>
    /// Chooses the scanner driver by the terminal's manufacturer (Build.Manufacturer). M3 has no
    /// driver: its binding holds only a listener interface with no way to register it.
    /// </summary>
    public static class ScannerDrivers
    {
        public static IScanner Create(string manufacturer, EventHandler<string> handler)
        {
            IScanner scanner;
            switch ((manufacturer ?? string.Empty).Trim().ToUpperInvariant())
            {
                case "JB": scanner = new JBScanner(); break;
                case "UROVO": case "UBX": scanner = new ScanDeviceScanner(); break;
                case "DATALOGIC": scanner = new DecodeScanner(); break;
                case "HONEYWELL": scanner = new HoneywellScanner(); break;
                case "PELRODEX": scanner = new PelrodexScanner(); break;
                case "SEUIC": scanner = new SeuicScanner(); break;
                case "EASTAEON": scanner = new EastaeonScanner(); break;
                default: return null;
            }
            scanner.SetCallBack(handler);
            return scanner;
        }
    }
}
