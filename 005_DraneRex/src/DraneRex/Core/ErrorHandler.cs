using System;
using System.IO;
using DraneRex.Dialogs;
using Xamarin.Forms;

namespace DraneRex.Core
{
    /// <summary>
    /// Сообщение об ошибке: запись в журнал SmErrorLog и показ пользователю
    /// </summary>
    public static class ErrorHandler
    {
        private const string LOG_NAME = "SmErrorLog";

        public static void Report(Exception exc)
        {
            Report(exc, null);
        }

        /// <summary>
        /// onClose получает ответ, когда пользователь закрыл сообщение (сразу OK, если показать его негде).
        /// </summary>
        public static void Report(Exception exc, EventHandler<DialogResult> onClose)
        {
            string text = exc?.Message ?? "Неизвестная ошибка";
            try
            {
                File.AppendAllText(LogFile.FormatLogFileName(License.GetTempPath(), LOG_NAME),
                    $"{DateTime.Now:dd.MM.yyyy HH:mm:ss} {exc}{Environment.NewLine}");
            }
            catch (Exception)
            {
            }
            if (MainActivity.Instance == null)
            {
                onClose?.Invoke(null, DialogResult.OK);
                return;
            }
            Device.BeginInvokeOnMainThread(() => MessageBox.Show(text, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand, onClose));
        }
    }
}
