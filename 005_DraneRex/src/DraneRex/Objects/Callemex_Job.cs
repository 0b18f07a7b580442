using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DraneRex.Controls;
using DraneRex.Core;

namespace DraneRex.Objects
{
    /// <summary>
    /// Задание процесса в локальной БД; основа заданий всех процессов.
    /// </summary>
    public class Callemex_Job : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public int JobID { get; set; }
        public string GUID { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public DateTime SendTime { get; set; }
        public bool IsEnded { get; set; }
        public bool IsSended { get; set; }
        public int LocID { get; set; }
        public string LocName { get; set; }
        public string DataBase { get; set; }
        public string User { get; set; }
        /// <summary>
        /// This defaults to All, so the header reads all products until a base is set.
        /// </summary>
        public int JobBase { get; set; } = (int)SmJobBase.All;
        public string PlanogrammaID { get; set; }

        /// <summary>
        /// These are fields, not properties, so assigning them raises no PropertyChanged.
        /// </summary>
        public List<ClassifierTreeNode> Classifs;
        public CallemexInventoryZone[] InvZones;
        public CallemexPlanogrammaUnit[] PgUnits;
        public List<ListItem> InsertedDocs;

        public string LocNameOut => LocID + " " + LocName;

        public string DataBaseAndUser => DataBase + " / " + User;

        /// <summary>
        /// The end time is shown only once IsEnded is set; until then "..." is shown even if
        /// EndTime has a value.
        /// </summary>
        public string ProcTime => ServiceFunc.DateTimeToStrShort(StartTime) + " - " + (IsEnded ? ServiceFunc.DateTimeToStrShort(EndTime) : "...");

        public virtual string InfoStr => "Место хранения: " + LocNameOut + ". " + DataBaseAndUser;

        public string GetBasesHeader()
        {
            // Values outside the listed cases, including All, fall through to the all-products
            // header.
            switch ((SmJobBase)JobBase)
            {
                case SmJobBase.ByClassifs: return "По классификаторам";
                case SmJobBase.ByMatrixClassifs: return "По матрицам классификаторов";
                case SmJobBase.ByInventoryZones: return "По зонам инвентаризации";
                case SmJobBase.ByPGUnits: return "По элементам планограммы";
                default: return "Все товары";
            }
        }

        public IEnumerable<string> GetBasesList()
        {
            // The first non-null list wins, in the order Classifs, InvZones, PgUnits, whatever
            // JobBase says. With none set the result is empty.
            if (Classifs != null) return Classifs.Select(x => x.Text);
            if (InvZones != null) return InvZones.Select(x => x.ZoneID.ToString());
            if (PgUnits != null) return PgUnits.Select(x => x.ID.ToString());
            return Enumerable.Empty<string>();
        }

        public void OnPropertyChanged(string prop = "")
        {
            // An empty name tells bindings that every property may have changed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(prop));
        }
    }
}
