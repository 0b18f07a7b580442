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
        /// onClose получает OK, когда пользователь закрыл сообщение (сразу, если показать его негде).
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
            var page = Application.Current?.MainPage;
            if (page == null)
            {
                onClose?.Invoke(null, DialogResult.OK);
                return;
            }
            Device.BeginInvokeOnMainThread(async () =>
            {
                await page.DisplayAlert("Ошибка", text, "ОК");
                onClose?.Invoke(null, DialogResult.OK);
            });
        }
    }
}
