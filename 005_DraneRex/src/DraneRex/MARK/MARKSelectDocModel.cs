using System;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Server;

namespace DraneRex.MARK
{
    /// <summary>
    /// Чтение с сервера документов - оснований подсчёта: списков и одного документа по номеру
    /// </summary>
    public class MARKSelectDocModel
    {
        private readonly MARKModel _model;

        public MainModel MainModel => _model.MainModel;

        public MARKSelectDocModel(MARKModel model)
        {
            _model = model;
        }

        public void ReadWEListSRV(string partId, int deltaDays, EventHandler<CallemexDocWE[]> onDone) =>
            Read("Чтение накладных поставщика", "ReadWEList", onDone, partId, deltaDays);

        public void ReadIWListSRV(string partId, int deltaDays, EventHandler<CallemexDocIW[]> onDone) =>
            Read("Чтение накладных на перемещение", "ReadIWList", onDone, partId, deltaDays);

        public void ReadUIListSRV(string partId, int deltaDays, EventHandler<CallemexDocUI[]> onDone) =>
            Read("Чтение УПД на приход", "ReadUIList", onDone, partId, deltaDays);

        public void ReadWESRV(string docId, EventHandler<CallemexDocWE> onDone) => Read("Чтение накладной поставщика", "ReadWE", onDone, docId);

        public void ReadIWSRV(string docId, EventHandler<CallemexDocIW> onDone) => Read("Чтение накладной на перемещение", "ReadIW", onDone, docId);

        public void ReadUISRV(string docId, EventHandler<CallemexDocUI> onDone) => Read("Чтение УПД на приход", "ReadUI", onDone, docId);

        /// <summary>
        /// Documents of the user's location; the handler learns of an error from MainModel.LastException
        /// </summary>
        private void Read<T>(string operation, string method, EventHandler<T> onDone, params object[] args) where T : class
        {
            MainModel.LastException = null;
            // The user's location always comes first. ReadWEList gets (locationId, partId,
            // deltaDays).
            object[] callArgs = new object[args.Length + 1];
            callArgs[0] = MainModel.UserData.LocationId;
            args.CopyTo(callArgs, 1);
            // The first element of the server result is cast to T. A different type gives the
            // handler null.
            ModalWorker.Run<object[], object[]>(operation, callArgs, (sndr, ev) => ev.Result = TerminalNetConnector.ExecuteBO(_model.BO, method, new[] { typeof(T) }, ev.Argument),
                (sndr, ev) =>
                {
                    // After a cancel the handler is never called.
                    if (ev.Cancelled)
                        return;
                    MainModel.LastException = ev.Error;
                    // On error the handler gets null, and the cause is in MainModel.LastException.
                    onDone(this, ev.Error == null ? ev.Result[0] as T : null);
                });
        }
    }
}
