namespace DraneRex.Dialogs
{
    /// <summary>
    /// Кнопка, которой пользователь закрыл диалог
    /// </summary>
    public enum DialogResult
    {
        None, OK, Cancel, Abort, Retry, Ignore, Yes, No
    }
}
