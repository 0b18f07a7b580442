/*
 * Extends the job with a multi-line display title built from the job number, start and end times,
 * and the send time or a not-sent note.
 */
using DraneRex.Core;
using DraneRex.Objects;

namespace DraneRex.DISC
{
    public class Callemex_DISCJob : Callemex_Job
    {
        public string Title
        {
            get
            {
                string title = string.Format("№ {0} Нач: {1} \n\r     Оконч: {2} ", JobID, ServiceFunc.DateTimeToStr(StartTime), ServiceFunc.DateTimeToStr(EndTime));
                title += (IsSended)
                    ? string.Format("\n\r     Отосл: {0}", SendTime)
                    : "\n\r     Не отослан";

                return title;
            }
            // The assigned value is ignored; setting only raises a change notification so that
            // bindings re-read the computed getter.
            set { OnPropertyChanged("Title"); }
        }
    }    
}
