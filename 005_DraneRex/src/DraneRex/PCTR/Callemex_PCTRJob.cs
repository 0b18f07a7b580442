using System;
using DraneRex.Objects;

namespace DraneRex.PCTR
{
    /// <summary>
    /// Задание контроля цен в локальной БД (STJobPCTR)
    /// </summary>
    public class Callemex_PCTRJob : Callemex_Job
    {
        public bool IsPGPlaceControl { get; set; } = false;
        public bool IsLoadImage { get; set; } = false;
        public bool IsByRemain { get; set; } = false;

        /// <summary>
        /// The job is ended while it has an end time: clearing it (MinValue) opens the job again
        /// </summary>
        public new DateTime EndTime
        {
            get { return base.EndTime; }
            set { base.EndTime = value; IsEnded = value != DateTime.MinValue; }
        }

        public override string InfoStr
        {
            get
            {
                string job = "Контроль цен";
                if (IsByRemain)
                    job += " с контролем остатков";
                if (IsLoadImage)
                    job += " с загрузкой изображений";
                return $"{job}. " + base.InfoStr;
            }
        }
    }
}
