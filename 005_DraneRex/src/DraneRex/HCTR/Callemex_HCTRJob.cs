/*
 * Extends Callemex_Job by two flags that add phrases to the job description shown in InfoStr.
 */
using DraneRex.Core;
using DraneRex.Objects;


namespace DraneRex.HCTR
{
    public class Callemex_HCTRJob: Callemex_Job
    {
        public bool IsPlaceControl { get; set; } = false;
        public bool IsLoadImage { get; set; } = false;

        public override string InfoStr 
        {
            get
            {       
                string job = "Контроль зала ";
                if (IsPlaceControl)
                    job += " с контролем на планограмме";
                if (IsLoadImage)
                    job += " с загрузкой изображений";

                // The phrases are appended in a fixed order, planogram control first and image
                // loading second, then ". " and the base description follow.
                string info = $"{job}. " + base.InfoStr;

                return info;
            }
        }
    }
}
