using System;
using System.Collections.Generic;

namespace DraneRex.Objects
{
    /// <summary>
    /// Лицензия терминала; без действующей лицензии работа идёт в демонстрационном режиме.
    /// </summary>
    public class Callemex_Lic
    {
        public bool IsDemo { get; }
        public bool IsNew { get; }
        public DateTime DateEnd { get; }
        public bool IsHasEnd { get; }
        public string InfoCode { get; }
        public List<string> InfoCodes { get; }
        public string Version { get; }

        public Callemex_Lic(bool isValid, bool isNew, DateTime dateEnd, bool isHasEnd, string infoCode, List<string> infoCodes, string version)
        {
            // IsDemo is the inverse of isValid, so any licence that fails validation means demo
            // mode.
            IsDemo = !isValid;
            IsNew = isNew;
            DateEnd = dateEnd;
            IsHasEnd = isHasEnd;
            InfoCode = infoCode;
            InfoCodes = infoCodes;
            Version = version;
        }
    }
}
