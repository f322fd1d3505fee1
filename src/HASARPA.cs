/*
 * Wraps one fiscal printer model's commands so that each method builds a single text command and
 * passes it to the inherited IF_WRITE. IF_WRITE's int comes back unchanged. Every command starts
 * with "@" and the command name, and each argument follows in parameter order after a "|". Strings
 * are inserted verbatim, doubles use the invariant culture and shorts use ToString. Apart from the
 * Printer value set in the constructor, the class keeps no state, so it enforces no order among
 * opening, printing, totalling and closing a receipt; that sequencing is left to the caller and
 * the device.
 */
namespace FiscalNET
{
    /// <summary>
    /// Several methods share a name with HasarTicket, such as DailyClose, OpenFiscalReceipt,
    /// Subtotal and TotalTender, but take different fields here, so calls written for one class do
    /// not carry over unchanged to the other.
    /// </summary>
    public class HasarPA : DriverFiscal
    {
        public HasarPA()
            : base()
        {
            // This runs after the DriverFiscal constructor, because base() is called first, so the
            // base constructor runs before Printer holds "H250"; what the value drives is decided
            // in DriverFiscal.
            Printer = "H250";
        }

        public int SetConfigCFData(string byVar1, string strVar2)
        {
            var strCommand = "@SetConfigCFData" + "|" + byVar1 + "|" + strVar2;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int StoreLogoData(string byVar1, string strVar2)
        {
            var strCommand = "@StoreLogoData" + "|" + byVar1 + "|" + strVar2;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int ResetLogoData()
        {
            var strCommand = "@ResetLogoData";
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// Only position identifies a field, so swapping byVar1 and strVar2 still compiles but puts
        /// each value in the other's slot.
        /// </summary>
        public int SetFantasy(string byVar1, string strVar2)
        {
            var strCommand = "@SetFantasy" + "|" + byVar1 + "|" + strVar2;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int StatusExtra()
        {
            var strCommand = "@StatusExtra";
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// Like the other Get* methods, this returns only IF_WRITE's int; any data the device
        /// replies with is not part of this method's return value.
        /// </summary>
        public int GetConfigCFData()
        {
            var strCommand = "@GetConfigCFData";
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetSerial()
        {
            var strCommand = "@GetSerial";
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetPrinterVersion()
        {
            var strCommand = "@GetPrinterVersion";
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetInitData()
        {
            var strCommand = "@GetInitData";
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetFantasy(string byVar1)
        {
            var strCommand = "@GetFantasy" + "|" + byVar1;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int DailyClose(string byVar1, string byVar2)
        {
            var strCommand = "@DailyClose" + "|" + byVar1 + "|" + byVar2;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// The two date strings pass through unparsed and unchecked, so their layout is entirely up
        /// to the caller.
        /// </summary>
        public int DailyCloseByDate(string strVar1, string strVar2, string byVar3)
        {
            var strCommand = "@DailyCloseByDate" + "|" + strVar1 + "|" + strVar2 + "|" + byVar3;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int DailyCloseByNumber(short nVar1, short nVar2, string byVar3)
        {
            var strCommand = "@DailyCloseByNumber" + "|" + nVar1.ToString() + "|" + nVar2.ToString() + "|" + byVar3;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetDailyReport(string strVar1, string byVar2)
        {
            var strCommand = "@GetDailyReport" + "|" + strVar1 + "|" + byVar2;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetWorkingMemory()
        {
            var strCommand = "@GetWorkingMemory";
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// The nine fields have a fixed order. Passing "" for an unused one keeps all eight
        /// separators, which holds the later fields in their positions.
        /// </summary>
        public int OpenFiscalReceipt(string strVar1, string strVar2, string strVar3, string strVar4, string strVar5, string strVar6, string byVar7, string byVar8, string byVar9)
        {
            var strCommand = "@OpenFiscalReceipt" + "|" + strVar1 + "|" + strVar2 + "|" + strVar3 + "|" + strVar4 + "|" + strVar5 + "|" + strVar6 + "|" + byVar7 + "|" + byVar8 + "|" + byVar9;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int PrintFiscalText(string strVar1, string byVar2)
        {
            var strCommand = "@PrintFiscalText" + "|" + strVar1 + "|" + byVar2;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// The doubles are not rounded here. A value such as 1.0 / 3 is sent with every digit
        /// ToString produces, so any rounding to the device's precision has to happen before the
        /// call.
        /// </summary>
        public int PrintLineItem(string strVar1, double dblVar2, double dblVar3, double dblVar4, string byVar5, string strVar6)
        {
            // The doubles are formatted with the invariant culture, as in HasarTicket, so 12.5 is
            // sent as "12.5" under any culture.
            var strCommand = "@PrintLineItem" + "|" + strVar1 + "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + dblVar3.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + dblVar4.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + byVar5 + "|" + strVar6;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// This takes no fields here, while HasarTicket.Subtotal sends three.
        /// </summary>
        public int Subtotal()
        {
            var strCommand = "@Subtotal";
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int TotalTender(string strVar1, double dblVar2, string byVar3, short nVar4)
        {
            // The amount uses the invariant culture's "." separator. nVar4 is a short, so it is
            // limited to -32768..32767 and is written as plain digits.
            var strCommand = "@TotalTender" + "|" + strVar1 + "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + byVar3 + "|" + nVar4.ToString();
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int CloseFiscalReceipt(string byVar1)
        {
            var strCommand = "@CloseFiscalReceipt" + "|" + byVar1;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// Opening, printing and closing a non-fiscal receipt are three independent writes. Nothing
        /// here records that a receipt is open, so a failed open does not stop later
        /// PrintNonFiscalText calls.
        /// </summary>
        public int OpenNonFiscalReceipt(string byVar1)
        {
            var strCommand = "@OpenNonFiscalReceipt" + "|" + byVar1;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int PrintNonFiscalText(string strVar1)
        {
            var strCommand = "@PrintNonFiscalText" + "|" + strVar1;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int CloseNonFiscalReceipt(string byVar1)
        {
            var strCommand = "@CloseNonFiscalReceipt" + "|" + byVar1;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int SetIVARates(double dblVar1, double dblVar2, double dblVar3, double dblVar4, string strVar5)
        {
            // All four rates use the same invariant formatting as PrintLineItem. For example, 21 is
            // sent as "21", and 10.5 as "10.5".
            var strCommand = "@SetIVARates" + "|" + dblVar1.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + dblVar3.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + dblVar4.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + strVar5;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetIVARates()
        {
            var strCommand = "@GetIVARates";
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// This carries no argument, so the command itself names no particular document.
        /// </summary>
        public int Cancel()
        {
            var strCommand = "@Cancel";
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// The four fields are in the same order as HasarTicket.BarCode, but the command name
        /// differs.
        /// </summary>
        public int SetBarCode(string byVar1, string strVar2, string byVar3, string byVar4)
        {
            var strCommand = "@SetBarCode" + "|" + byVar1 + "|" + strVar2 + "|" + byVar3 + "|" + byVar4;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int FeedReceipt(short nVar1)
        {
            var strCommand = "@FeedReceipt" + "|" + nVar1.ToString();
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int CutPaper()
        {
            var strCommand = "@CutPaper";
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// Date and time are separate string fields taken verbatim; no DateTime formatting happens
        /// here.
        /// </summary>
        public int SetDateTime(string strVar1, string strVar2)
        {
            var strCommand = "@SetDateTime" + "|" + strVar1 + "|" + strVar2;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetDateTime()
        {
            var strCommand = "@GetDateTime";
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int SetHeader(short nVar1, string strVar2)
        {
            var strCommand = "@SetHeader" + "|" + nVar1.ToString() + "|" + strVar2;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int SetTrailer(short nVar1, string strVar2)
        {
            var strCommand = "@SetTrailer" + "|" + nVar1.ToString() + "|" + strVar2;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetHeader(short nVar1)
        {
            var strCommand = "@GetHeader" + "|" + nVar1.ToString();
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetTrailer(short nVar1)
        {
            var strCommand = "@GetTrailer" + "|" + nVar1.ToString();
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int SetCustExtraData(short nVar1, string strVar2)
        {
            var strCommand = "@SetCustExtraData" + "|" + nVar1.ToString() + "|" + strVar2;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetCustExtraData(short nVar1)
        {
            var strCommand = "@GetCustExtraData" + "|" + nVar1.ToString();
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// The two drawers are separate command names rather than a parameter.
        /// </summary>
        public int OpenDrawer1()
        {
            var strCommand = "@OpenDrawer1";
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int OpenDrawer2()
        {
            var strCommand = "@OpenDrawer2";
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int SetFiscalAddress(short nVar1, string strVar2)
        {
            var strCommand = "@SetFiscalAddress" + "|" + nVar1.ToString() + "|" + strVar2;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetFiscalAddress(short nVar1)
        {
            var strCommand = "@GetFiscalAddress" + "|" + nVar1.ToString();
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetDocNumZRange(short nVar1, short nVar2)
        {
            var strCommand = "@GetDocNumZRange" + "|" + nVar1.ToString() + "|" + nVar2.ToString();
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetPublicKey()
        {
            var strCommand = "@GetPublicKey";
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// Unlike GetDocNumZRange, the range values here are strings, so they pass untouched and
        /// are not limited to the short range.
        /// </summary>
        public int GetAuditRangeZNum(string strVar1, string strVar2, string byVar3)
        {
            var strCommand = "@GetAuditRangeZNum" + "|" + strVar1 + "|" + strVar2 + "|" + byVar3;
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// No cursor is kept: GetAuditNextBlock sends a bare command, so whatever links it to this
        /// first-block call lies outside this class.
        /// </summary>
        public int GetAuditFirstBlock(short nVar1, short nVar2)
        {
            var strCommand = "@GetAuditFirstBlock" + "|" + nVar1.ToString() + "|" + nVar2.ToString();
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetAuditNextBlock()
        {
            var strCommand = "@GetAuditNextBlock";
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetAuditSeqNum()
        {
            var strCommand = "@GetAuditSeqNum";
            int nRet = IF_WRITE(strCommand);
            return nRet;
        }
    }
}
