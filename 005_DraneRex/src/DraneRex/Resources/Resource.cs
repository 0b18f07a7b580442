namespace DraneRex.Resources
{
    /// <summary>
    /// Images of the command buttons, by their drawable file names
    /// </summary>
    public static class Resource
    {
        public static string RefreshX32 => "refreshx32.png";
    }
}
