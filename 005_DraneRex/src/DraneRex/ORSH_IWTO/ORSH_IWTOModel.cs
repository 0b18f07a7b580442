using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.IWTO;
using DraneRex.Objects;
using DraneRex.ORSH;
using Xamarin.Forms;

namespace DraneRex.ORSH_IWTO
{
    /// <summary>
    /// Отгрузка по заказам и перемещениям: новая отгрузка по заказу (ORSH) или по складскому требованию (IWTO),
    /// завершённые отгрузки обоих видов - передача на сервер или возврат в работу
    /// </summary>
    public class ORSH_IWTOModel : PROCModel
    {
        private ORSH_IWTONewDlg _newDlg;

        public override string SHORT_PROCNAME => "ORSH_IWTO";
        public override string PROCNAME => "Отгрузка по заказам и перемещениям";

        public ORSHModel ModelORSH { get; }
        public IWTOModel ModelIWTO { get; }

        public ORSH_IWTOModel(MainModel model, ContentPage parent) : base(model, parent)
        {
            ModelORSH = new ORSHModel(model, parent);
            ModelIWTO = new IWTOModel(model, parent);
        }

        public void Start()
        {
            if (_newDlg != null) return;
            ProcStarted = true;
            _newDlg = new ORSH_IWTONewDlg(this);
            ParentDlg.Navigation.PushModalAsync(_newDlg);
        }

        public override List<Callemex_Job> GetJobsDB()
        {
            return ModelORSH.GetJobsDB().Concat(ModelIWTO.GetJobsDB()).ToList();
        }

        /// <summary>
        /// Завершённые отгрузки по заказам и перемещениям
        /// </summary>
        public List<Sm_PROCInfo> GetEndedDB()
        {
            return ModelORSH.GetJobsDB().Cast<Callemex_ORSHJob>().Where(x => x.IsEnded)
                .Select(x => new Sm_PROCInfo { GUID = x.GUID, ProcType = ModelORSH.SHORT_PROCNAME, DocID = x.DocID, SendTime = x.SendTime })
                .Concat(ModelIWTO.GetJobsDB().Cast<Callemex_IWTOJob>().Where(x => x.IsEnded)
                .Select(x => new Sm_PROCInfo { GUID = x.GUID, ProcType = ModelIWTO.SHORT_PROCNAME, DocID = x.DocID, SendTime = x.SendTime })).ToList();
        }

        /// <summary>
        /// Закрытие выбора: новая отгрузка вида procType (guid пуст) или продолжение отгрузки guid, с возвратом
        /// в работу не переданной; procType пуст - отказ
        /// </summary>
        public void CloseNewDlg(bool isReturn, string guid, string procType)
        {
            if (_newDlg == null) return;
            ParentDlg.Navigation.PopModalAsync();
            _newDlg = null;
            ProcStarted = false;
            if (isReturn)
                using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                    conn.Execute($"UPDATE STJob{(procType == ModelORSH.SHORT_PROCNAME ? "ORSH" : "IWTO")} SET IsEnded = 0, EndTime = NULL WHERE GUID = ? AND IsSended = 0", guid);
            if (procType == ModelORSH.SHORT_PROCNAME)
            {
                if (string.IsNullOrEmpty(guid))
                    ModelORSH.Start();
                else
                    ModelORSH.ContinueJob(guid);
            }
            else if (procType == ModelIWTO.SHORT_PROCNAME)
            {
                if (string.IsNullOrEmpty(guid))
                    ModelIWTO.Start();
                else
                    ModelIWTO.ContinueJob(guid);
            }
        }
    }
}
