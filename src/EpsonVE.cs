/*
 * Builds text commands for a fiscal printer and passes each one to the inherited IF_WRITE. Every
 * public method starts with a fixed command name prefixed by "@", appends each argument after a
 * "|" separator, and returns IF_WRITE's integer result unchanged. No state is kept between calls,
 * so the caller decides the order in which receipts are opened, filled and closed. Doubles are
 * written with the invariant culture, so 12.5 is always sent as "12.5", and strings are inserted
 * exactly as given.
 */
using System.Globalization ;

namespace FiscalNET
{
    /// <summary>
    /// Derives from DriverFiscal. The methods below use only its Printer value and IF_WRITE, and
    /// they add no fields of their own.
    /// </summary>
    public class EpsonVE : DriverFiscal
    {
        /// <summary>
        /// Sets the inherited Printer string once for each instance. None of the command methods
        /// read or change it.
        /// </summary>
        public EpsonVE() { Printer = "PF220"; }

        public int StatusRequest(string byVar1)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@StatusRequest|" + byVar1;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int DailyClose(string byVar1, string byVar2)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@DailyClose|" + byVar1 + "|" + byVar2;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int DailyCloseByDate(string strVar1, string strVar2, string byVar3)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@DailyCloseByDate|" + strVar1 + "|" + strVar2 + "|" + byVar3;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int DailyCloseByNumber(short nVar1, short nVar2, string byVar3)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@DailyCloseByNumber|" + nVar1.ToString() + "|" + nVar2.ToString() + "|" + byVar3;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Nine fields are written in parameter order, and a null argument still adds an empty
        /// field. The message therefore always has nine "|" separators, unless an argument itself
        /// contains "|", because nothing here escapes that character.
        /// </summary>
        public int OpenFiscalReceipt(string strVar1, string strVar2, string strVar3, string strVar4, string strVar5, string strVar6, string byVar7, string byVar8, string byVar9)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@OpenFiscalReceipt|" + strVar1 + "|" + strVar2 + "|" + strVar3 + "|" + strVar4 + "|" + strVar5 + "|" + strVar6 + "|" + byVar7 + "|" + byVar8 + "|" + byVar9;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }
        public int PrintFiscalText(string strVar1, string byVar2)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@PrintFiscalText|" + strVar1 + "|" + byVar2;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int PrintLineItem(string strVar1, double dblVar2, double dblVar3, double dblVar4, string byVar5, string byVar6, string byVar7, string byVar8)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@PrintLineItem|" + strVar1 + "|" + dblVar2.ToString(CultureInfo.InvariantCulture) + "|" + dblVar3.ToString(CultureInfo.InvariantCulture) + "|" + dblVar4.ToString(CultureInfo.InvariantCulture) + "|" + byVar5 + "|" + byVar6 + "|" + byVar7 + "|" + byVar8;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int Subtotal(string byVar1, string byVar2)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@Subtotal|" + byVar1 + "|" + byVar2;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int ReturnRecharge(string strVar1, double dblVar2, string byVar3, double dblVar4)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@ReturnRecharge|" + strVar1 + "|" + dblVar2.ToString(CultureInfo.InvariantCulture) + "|" + byVar3 + "|" + dblVar4.ToString(CultureInfo.InvariantCulture);
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends one field after the name. No check ties this call to an earlier OpenFiscalReceipt.
        /// </summary>
        public int CloseFiscalReceipt(string byVar1)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@CloseFiscalReceipt|" + byVar1;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int OpenNonFiscalReceipt()
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@OpenNonFiscalReceipt";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// strVar1 goes in unchanged, so text that contains "|" would add a separator to the
        /// message.
        /// </summary>
        public int PrintNonFiscalText(string strVar1)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@PrintNonFiscalText|" + strVar1;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends one field after the name, the same layout as CloseFiscalReceipt.
        /// </summary>
        public int CloseNonFiscalReceipt(string byVar1)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@CloseNonFiscalReceipt|" + byVar1;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends the bare command name.
        /// </summary>
        public int PaperCut()
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@PaperCut";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends the bare command name.
        /// </summary>
        public int FeedReceipt()
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@FeedReceipt";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends the bare command name. The class does not record whether the slip was activated.
        /// </summary>
        public int ActivateSlip()
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@ActivateSlip";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Differs from ActivateSlip only in the command name. Neither method tracks slip state.
        /// </summary>
        public int InActivateSlip()
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@InActivateSlip";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Eight fields are written in parameter order: three strs followed by five bys.
        /// </summary>
        public int FormatoCheque(string strVar1, string strVar2, string strVar3, string byVar4, string byVar5, string byVar6, string byVar7, string byVar8)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@FormatoCheque|" + strVar1 + "|" + strVar2 + "|" + strVar3 + "|" + byVar4 + "|" + byVar5 + "|" + byVar6 + "|" + byVar7 + "|" + byVar8;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Four fields are written in parameter order, the last being byVar4.
        /// </summary>
        public int FormatoEndoso(string strVar1, string strVar2, string strVar3, string byVar4)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@FormatoEndoso|" + strVar1 + "|" + strVar2 + "|" + strVar3 + "|" + byVar4;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Both strings go in unvalidated, so any date or time layout must already be correct when
        /// passed.
        /// </summary>
        public int SetDateTime(string strVar1, string strVar2)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@SetDateTime|" + strVar1 + "|" + strVar2;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// The method returns only IF_WRITE's integer. Any value read back is not exposed by this
        /// method.
        /// </summary>
        public int GetDateTime()
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@GetDateTime";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int SetHeader(short nVar1, string strVar2)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@SetHeader|" + nVar1.ToString() + "|" + strVar2;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int SetTrailer(short nVar1, string strVar2)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@SetTrailer|" + nVar1.ToString() + "|" + strVar2;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends the bare name. It differs from OpenDrawer2 only in its last character.
        /// </summary>
        public int OpenDrawer1()
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@OpenDrawer1";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends the bare command name.
        /// </summary>
        public int OpenDrawer2()
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@OpenDrawer2";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends the bare name. Any serial value the printer reports is not returned here, only
        /// IF_WRITE's integer.
        /// </summary>
        public int SerialRequest()
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@SerialRequest";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int ProgramTaxes(double dblVar1, double dblVar2, double dblVar3)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@ProgramTaxes|" + dblVar1.ToString(CultureInfo.InvariantCulture) + "|" + dblVar2.ToString(CultureInfo.InvariantCulture) + "|" + dblVar3.ToString(CultureInfo.InvariantCulture);
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }
    }
}
