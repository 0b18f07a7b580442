using System;
using System.Collections.Generic;
using DraneRex.Core;
using DraneRex.Server;

namespace DraneRex.Dialogs
{
    /// <summary>
    /// Network printers: the list kept in the local database (STNetPrinters) and its refresh from the server object BO.
    /// </summary>
    public class PROCPrinterModel
    {
        private readonly MainModel _model;
        private readonly string _bo;

        public class NetPrinter
        {
            public string Printer { get; set; }
            public bool IsDefault { get; set; }
        }

        public PROCPrinterModel(MainModel model, string bo)
        {
            _model = model;
            _bo = bo;
        }

        public List<NetPrinter> GetNetPrintersBD()
        {
            using (var conn = new SQLiteConn(_model.DB.DBPath))
                return conn.Query<NetPrinter>("SELECT Printer, IsDefault FROM STNetPrinters ORDER BY Printer");
        }

        public void GetNetPrintersSRV(EventHandler onDone)
        {
            _model.TryConnectServer(true, (s, isConnected) =>
            {
                // Without a connection the local list is left as it is and onDone is not called.
                if (!isConnected)
                    return;
                ModalWorker.Run<string, NetPrinter[]>("Чтение списка сетевых принтеров", _bo,
                    (sndr, ev) => ev.Result = (NetPrinter[])TerminalNetConnector.ExecuteBO(ev.Argument, "GetNetPrinters", new[] { typeof(NetPrinter[]) })[0],
                    (sndr, ev) =>
                    {
                        if (ev.Error != null)
                            ErrorHandler.Report(ev.Error);
                        // After an error or a cancel the local list is kept and onDone is not
                        // called.
                        if (ev.Error != null || ev.Cancelled)
                            return;
                        using (var conn = new SQLiteConn(_model.DB.DBPath))
                        {
                            // Clearing and refilling run in one transaction, so the table is
                            // replaced as a whole.
                            conn.BeginTransaction();
                            conn.Execute("DELETE FROM STNetPrinters");
                            // A null result from the server leaves the table empty.
                            foreach (NetPrinter p in ev.Result ?? new NetPrinter[0])
                                conn.Execute("INSERT OR REPLACE INTO STNetPrinters (Printer, IsDefault) VALUES (?, ?)", p.Printer, p.IsDefault);
                            conn.Commit();
                        }
                        onDone?.Invoke(this, EventArgs.Empty);
                    });
            });
        }
    }
}
