using System;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using DraneRex.Core;
using DraneRex.Dialogs;

namespace DraneRex.Egais
{
    /// <summary>
    /// Exchange with the EGAIS transport module (UTM) at ip:port.
    /// </summary>
    public class EgaisTransfer
    {
        private readonly string _fsrarId;
        private readonly string _address;

        public EgaisTransfer(string fsrarId, string ip, string port)
        {
            _fsrarId = fsrarId;
            _address = ip + ":" + port;
        }

        /// <summary>
        /// Reads the UTM's diagnosis page and tells the user whether the UTM answers (and, when an FSRAR ID is given, whether it is that one).
        /// </summary>
        public async Task Test()
        {
            string text;
            try
            {
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
                {
                    string info = await client.GetStringAsync(new Uri($"http://{_address}/diagnosis"));
                    text = string.IsNullOrEmpty(_fsrarId) || info.Contains(_fsrarId)
                        ? $"УТМ {_address} доступен"
                        : $"УТМ {_address} доступен, но ФСРАР ИД {_fsrarId} в нём не найден";
                }
            }
            catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException || e is UriFormatException)
            {
                text = $"Нет связи с УТМ {_address}: {e.Message}";
            }
            MessageBox.Show(text, "Проверка УТМ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// The FSRAR ID of the store the UTM serves, from its diagnosis page (its CN)
        /// </summary>
        public string GetFsrarId()
        {
            using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
            {
                string info = client.GetStringAsync(new Uri($"http://{_address}/diagnosis")).GetAwaiter().GetResult();
                Match cn = Regex.Match(info, "<CN>\\s*([^<]+?)\\s*</CN>");
                if (!cn.Success)
                    throw new BaseException($"УТМ {_address} не сообщил ФСРАР ИД");
                return cn.Groups[1].Value;
            }
        }
    }
}
