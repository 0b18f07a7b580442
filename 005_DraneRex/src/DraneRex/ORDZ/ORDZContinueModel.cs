using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Objects;

namespace DraneRex.ORDZ
{
    /// <summary>
    /// Модель экрана продолжения заказа
    /// </summary>
    public class ORDZContinueModel : PROCModelContinue
    {
        public ORDZModel ORDZModel { get; }

        public ORDZContinueModel(ORDZModel model, bool isNew) : base(model, model.ProcData)
        {
            ORDZModel = model;
        }

        /// <summary>
        /// Заказ начат (StartProcDB)
        /// </summary>
        public new bool IsStarted => ORDZModel.ProcData.StartTime != DateTime.MinValue;

        /// <summary>
        /// Заказ ещё не начат: предлагается начать его или изменить загрузку
        /// </summary>
        public bool IsNew => !IsStarted;

        public override void Refresh()
        {
            base.Refresh();
            OnPropertyChanged(nameof(IsStarted));
            OnPropertyChanged(nameof(IsNew));
        }

        /// <summary>
        /// Соглашения о поставках, иначе классификаторы, зоны или элементы планограммы
        /// </summary>
        public new IEnumerable<string> BasesList
        {
            get
            {
                switch ((SmJobBase)ORDZModel.ProcData.JobBase)
                {
                    case SmJobBase.ByDocsCQ:
                        return ORDZModel.GetDocsDB().Select(d => d.ID + " " + d.ClientName);
                    case SmJobBase.ByClassifs:
                    case SmJobBase.ByMatrixClassifs:
                        return ORDZModel.MainModel.GetProcClassifOrMatrixs(ORDZModel.ProcData.JobBase == (int)SmJobBase.ByClassifs).Select(c => c.Text);
                    default:
                        return base.BasesList;
                }
            }
        }
    }
}
