namespace DraneRex.Dialogs
{
    /// <summary>
    /// События, которые пишутся в журнал терминала
    /// </summary>
    public enum Callemex_EventType
    {
        CreateProcess
    }
}
