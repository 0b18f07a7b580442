namespace DraneRex.Dialogs
{
    /// <summary>
    /// Режим диалога упаковочного листа.
    /// </summary>
    public enum ModePKDlg
    {
        Show,
        Add,
        Delete,
        AddNotConfirmation
    }
}
