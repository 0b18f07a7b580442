using DraneRex.Dialogs;

namespace DraneRex.Core
{
    /// <summary>
    /// Записи журнала терминала (MainModel.SaveToTerminalLog) по их номеру: те же события, что Callemex_EventType
    /// </summary>
    public enum LogRecordType
    {
        PROCStarted = (int)Callemex_EventType.CreateProcess
    }
}
