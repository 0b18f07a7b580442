/*
 * Inventory job record that turns job data into display text. Title is built on each read from the
 * job number, start and end times and the send status. InfoStr puts an inventory label in front of
 * the base text, with a strict-list note when IsStrictList is set.
 */
using Android.OS;
using DraneRex.Core;
using DraneRex.Objects;

namespace DraneRex.INVT
{
    public class Callemex_INVTJob : Callemex_Job
    {
        public bool IsStrictList { get; set; }
        public string Title
        {
            get
            {
                string str = string.Format("№ {0} Нач: {1} \n" + '\r' + "     Оконч: {2} ", (object)this.JobID, (object)this.StartTime.DateTimeToStr(), (object)this.EndTime.DateTimeToStr());
                // Sent jobs show when they were sent; other jobs get a not-sent line.
                if (this.IsSended)
                    str += string.Format("\n\r     Отосл: {0}", (object)this.SendTime);
                else
                    str += "\n\r     Не отослан";
                return str;
            }
            // The assigned value is discarded and only a change notice is raised, so bindings read
            // the computed getter again.
            set => this.OnPropertyChanged("Title");
        }

        public override string InfoStr
        {
            get
            {
                string str = "Инвентаризация ";
                if (this.IsStrictList)
                    str += "по строгому списку";
                return str + ". " + base.InfoStr;
            }
        }
    }
}
