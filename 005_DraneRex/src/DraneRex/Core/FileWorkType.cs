namespace DraneRex.Core
{
    /// <summary>
    /// Формат файлов обмена, как его хранит UserSettings.GetFileWorkType(): 0 - текст, 1 - JSON
    /// </summary>
    public static class FileWorkType
    {
        public const int JSONFile = 1;
    }
}
