namespace DraneRex.Core
{
    /// <summary>
    /// Виды записей журнала терминала (MainModel.SaveToTerminalLog)
    /// </summary>
    public enum LogRecordType
    {
        PROCStarted
    }
}
