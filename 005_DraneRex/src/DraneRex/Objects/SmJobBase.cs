namespace DraneRex.Objects
{
    /// <summary>
    /// Invalid is -1, so ByClassifs starts at 0.
    /// </summary>
    public enum SmJobBase
    {
        /// <summary> Job statuses </summary>
        Invalid = -1,

        /// <summary> Filters on Classifiers </summary> 
        ByClassifs,
        /// <summary> Filters on MatrixClassifiers </summary>
        ByMatrixClassifs,

        /// <summary>
        /// The values that follow run on from ByMatrixClassifs; inserting a value in the middle
        /// shifts them all.
        /// </summary>
        ByInventoryZones,

        ByPGUnits,

        All,

        ByOldData,

        ByPG,

        ByProdMatrix,

        OnLine,

        ByDocsCQ,

        ByPrices
    }
}
