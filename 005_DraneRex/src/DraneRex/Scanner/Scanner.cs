/*
 * Scanner abstractions: IScanner opens, closes and activates a reader and delivers text through an
 * EventHandler of string; BarcodeType numbers the symbologies, and ICallback receives raw read
 * bytes or a timeout.
 */
using System;

namespace DraneRex.Scanner
{
    public interface IScanner
    {
        void SetCallBack(EventHandler<string> eventHandler);
        void Open();
        void Close();
        void Activate(bool isActive);
    }

    /// <summary>
    /// Members are listed by name, not by value; the values run from btEAN13 at 0 to btCODE25_IATA
    /// at 33, and btUnknown is uint.MaxValue.
    /// </summary>
    public enum BarcodeType : uint
    {
        btBOOKLAND = 15,
        btCH2of5 = 24,
        btCODABAR = 1,
        btCODE11 = 21,
        btCODE128 = 2,
        btCODE25_DLOGIC = 31,
        btCODE25_IATA = 33,
        btCODE25_INDUSTRY = 32,
        btCODE25_ITF14 = 12,
        btCODE25_MATRIX = 30,
        btCODE32 = 28,
        btCODE35 = 4,
        btCODE39 = 3,
        btCODE93 = 5,
        btCOUPON = 18,
        btDIS2of5 = 20,
        btEAN13 = 0,
        btEAN13_ADDON = 16,
        btEAN8 = 7,
        btEAN8_ADDON = 17,
        btGS1 = 25,
        btGS1_EXPANDED = 27,
        btGS1_LIMITED = 26,
        btI2of5 = 6,
        btMSI = 22,
        btPDF417 = 8,
        btPLESSEY = 23,
        btPZN = 29,
        btTRIOPTIC39 = 19,
        btUCCEAN128 = 9,
        btUnknown = uint.MaxValue,
        btUPCA = 10,
        btUPCA_ADDON = 14,
        btUPCE = 11,
        /// <summary>
        /// btITF has the value 12, the same as btCODE25_ITF14, so converting 12 back to a name can
        /// give either one.
        /// </summary>
        btITF = 12,
        btUPCE_ADDON = 13
    }

    public interface ICallback
    {
        /// <summary>
        /// Barcode_Read gets the raw bytes with a code ID string and an error code, not decoded
        /// text.
        /// </summary>
        void Barcode_Read(byte[] buffer, String codeId, int errorCode);
        void Barcode_timeout(long timeout);
    }
}
