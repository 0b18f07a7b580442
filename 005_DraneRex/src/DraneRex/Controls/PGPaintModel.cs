using DraneRex.Objects;

namespace DraneRex.Controls
{
    /// <summary>
    /// The planogram of the user's location as last read from the server (null when it has none)
    /// </summary>
    public class PGPaintModel
    {
        public CallemexPlanogrammaInfo PgData { get; }

        public PGPaintModel(MainModel model)
        {
            PgData = model.GetPGInfoDB();
        }
    }
}
