/*
 * Button sets, icon codes and a test result state for message boxes.
 */
namespace DraneRex.Dialogs
{
    public enum MessageBoxButtons
    {
        OK, OKCancel, AbortRetryIgnore, YesNoCancel, YesNo, RetryCancel
    }
    public enum MessageBoxIcon
    {
        /// <summary>
        /// Icons go up in steps of 0x10 from Hand, and None is 0.
        /// </summary>
        None, Hand = 0x10, Question = 0x20, Exclamation = 0x30, Asterisk = 0x40
    }
    public enum TestResult : uint
    {
        None, Good, Error, Running
    }
}
