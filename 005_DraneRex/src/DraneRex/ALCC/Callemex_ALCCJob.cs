using System.Collections.Generic;
using DraneRex.Core;
using DraneRex.Objects;

namespace DraneRex.ALCC
{
    /// <summary>
    /// Задание подсчёта алкоголя в локальной БД; по ТТН ЕГАИС - с её заголовком и позициями
    /// </summary>
    public class Callemex_ALCCJob : Callemex_Job
    {
        public bool IsByTTN { get; set; }
        public bool IsByOR { get; set; }
        public bool IsByWE { get; set; }
        public string ORID { get; set; }
        public string WEID { get; set; }
        public int DocState { get; set; }
        public DraneRex.Core.DocState State => (DraneRex.Core.DocState)DocState;
        public string FSRARID { get; set; }
        public string SupplyDateTimeStr { get; set; }
        public int GLIDTTN { get; set; }
        public string BornInTTN { get; set; }
        public bool IsInputQr { get; set; }
        public bool IsGetArticle { get; set; }

        /// <summary>
        /// Каждому алкокоду ТТН соответствует один товар: при подсчёте сканируется только марка
        /// </summary>
        public bool IsTTNUniqueArtAlccode { get; set; }
        public string MsgTTNUniqueArtAlccode { get; set; }

        public CallemexDocTTN TTNHeader { get; set; }
        public List<Callemex_SpecTTN> TTNSpec { get; set; }

        public override string InfoStr => "Подсчёт алкоголя" + (IsByTTN && TTNHeader != null ? " по ТТН " + TTNHeader.WbRegID : string.Empty) + ". " + base.InfoStr;
    }
}
