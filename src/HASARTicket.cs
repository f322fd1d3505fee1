/*
 * Exposes a second fiscal printer model's command set, with one method per command name. Each
 * method builds an "@Name" string, appends its arguments in parameter order after "|" separators,
 * and sends the result through the inherited IF_WRITE. Each field is added by its own +=
 * statement, so the statement order is the field order on the wire. Doubles use the invariant
 * culture, shorts use plain ToString, and strings are copied verbatim without escaping. Every
 * method returns IF_WRITE's int untouched and keeps no state, so the order of commands, such as
 * opening a receipt before items and totals, is left to the caller and the device.
 */
namespace FiscalNET
{
    /// <summary>
    /// Besides commands shared by name with HasarPA, which often take different fields here, it
    /// adds commands named for discounts, perceptions, DNFH documents and vouchers.
    /// </summary>
    public class HasarTicket : DriverFiscal
    {
        public HasarTicket()
            : base()
        {
            // This is assigned after base() runs, so the base constructor does not yet see "H715".
            Printer = "H715";
        }

        public int ConfigureControllerByBlock(double dblVar1, double dblVar2, double dblVar3, short nVar4, string byVar5, string byVar6, string byVar7)
        {
            var strCommand = "@ConfigureControllerByBlock";
            strCommand += "|" + dblVar1.ToString(System.Globalization.CultureInfo.InvariantCulture);
            strCommand += "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture);
            strCommand += "|" + dblVar3.ToString(System.Globalization.CultureInfo.InvariantCulture);
            strCommand += "|" + nVar4.ToString();
            strCommand += "|" + byVar5;
            strCommand += "|" + byVar6;
            strCommand += "|" + byVar7;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// Of the twelve fields, positions 3 to 5 are doubles and position 6 is a short; the rest
        /// are strings. A swapped pair of string arguments compiles fine and reaches the device in
        /// the wrong slot, so the argument order must follow the field order exactly.
        /// </summary>
        public int GeneralConfiguration(string byVar1, string byVar2, double dblVar3, double dblVar4, double dblVar5, short nVar6, string byVar7, string byVar8, string byVar9, string byVar10, string strVar11, string byVar12)
        {
            var strCommand = "@GeneralConfiguration";
            strCommand += "|" + byVar1;
            strCommand += "|" + byVar2;
            strCommand += "|" + dblVar3.ToString(System.Globalization.CultureInfo.InvariantCulture);
            strCommand += "|" + dblVar4.ToString(System.Globalization.CultureInfo.InvariantCulture);
            strCommand += "|" + dblVar5.ToString(System.Globalization.CultureInfo.InvariantCulture);
            strCommand += "|" + nVar6.ToString();
            strCommand += "|" + byVar7;
            strCommand += "|" + byVar8;
            strCommand += "|" + byVar9;
            strCommand += "|" + byVar10;
            strCommand += "|" + strVar11;
            strCommand += "|" + byVar12;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// Both fields are strings, so even a numeric setting is sent in whatever form the caller
        /// wrote it, with no invariant-culture formatting applied.
        /// </summary>
        public int ConfigureControllerByOne(string byVar1, string strVar2)
        {
            var strCommand = "@ConfigureControllerByOne";
            strCommand += "|" + byVar1;
            strCommand += "|" + strVar2;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int ChangeIVAResponsability(string byVar1)
        {
            var strCommand = "@ChangeIVAResponsability";
            strCommand += "|" + byVar1;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int ChangeIBNumber(string strVar1)
        {
            var strCommand = "@ChangeIBNumber";
            strCommand += "|" + strVar1;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int ChangeStartDate(string strVar1)
        {
            var strCommand = "@ChangeStartDate";
            strCommand += "|" + strVar1;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// The speed is a short, so 19200 fits but 38400 does not; a cast would wrap 38400 to
        /// -27136, which is what would then be sent.
        /// </summary>
        public int SetComSpeed(short nVar1)
        {
            var strCommand = "@SetComSpeed";
            strCommand += "|" + nVar1.ToString();

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// This is parameterless, and as with the Get* methods below, only IF_WRITE's int comes
        /// back, not any reply fields.
        /// </summary>
        public int StatusRequest()
        {
            var strCommand = "@StatusRequest";

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetConfigurationData()
        {
            var strCommand = "@GetConfigurationData";

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetGeneralConfigurationData()
        {
            var strCommand = "@GetGeneralConfigurationData";

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetInitData()
        {
            var strCommand = "@GetInitData";

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetPrinterVersion()
        {
            var strCommand = "@GetPrinterVersion";

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int HistoryCapacity()
        {
            var strCommand = "@HistoryCapacity";

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// This takes one field, where HasarPA.DailyClose takes two.
        /// </summary>
        public int DailyClose(string byVar1)
        {
            var strCommand = "@DailyClose";
            strCommand += "|" + byVar1;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// For the same arguments this produces exactly the same string as
        /// HasarPA.DailyCloseByDate; only the building style differs. DailyCloseByNumber and
        /// GetDailyReport below match their HasarPA versions in the same way.
        /// </summary>
        public int DailyCloseByDate(string strVar1, string strVar2, string byVar3)
        {
            var strCommand = "@DailyCloseByDate";
            strCommand += "|" + strVar1;
            strCommand += "|" + strVar2;
            strCommand += "|" + byVar3;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int DailyCloseByNumber(short nVar1, short nVar2, string byVar3)
        {
            var strCommand = "@DailyCloseByNumber";
            strCommand += "|" + nVar1.ToString();
            strCommand += "|" + nVar2.ToString();
            strCommand += "|" + byVar3;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetDailyReport(string strVar1, string byVar2)
        {
            var strCommand = "@GetDailyReport";
            strCommand += "|" + strVar1;
            strCommand += "|" + byVar2;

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
        /// No counter or cursor is kept between this call and NextIVATransmission, which is a bare
        /// command, so whatever links the two lies outside this class.
        /// </summary>
        public int SendFirstIVA(string byVar1)
        {
            var strCommand = "@SendFirstIVA";
            strCommand += "|" + byVar1;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int NextIVATransmission()
        {
            var strCommand = "@NextIVATransmission";

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// This sends two string fields, against nine in HasarPA.OpenFiscalReceipt.
        /// </summary>
        public int OpenFiscalReceipt(string byVar1, string byVar2)
        {
            var strCommand = "@OpenFiscalReceipt";
            strCommand += "|" + byVar1;
            strCommand += "|" + byVar2;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int PrintFiscalText(string strVar1, string byVar2)
        {
            var strCommand = "@PrintFiscalText";
            strCommand += "|" + strVar1;
            strCommand += "|" + byVar2;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int PrintLineItem(string strVar1, double dblVar2, double dblVar3, string strVar4, string byVar5, string strVar6, string byVar7, string byVar8)
        {
            var strCommand = "@PrintLineItem";
            strCommand += "|" + strVar1;
            strCommand += "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture);
            strCommand += "|" + dblVar3.ToString(System.Globalization.CultureInfo.InvariantCulture);
            strCommand += "|" + strVar4;
            strCommand += "|" + byVar5;
            strCommand += "|" + strVar6;
            strCommand += "|" + byVar7;
            strCommand += "|" + byVar8;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int PrintLineItem2(string strVar1, double dblVar2, double dblVar3, string strVar4, string byVar5, string strVar6, string byVar7, string byVar8)
        {
            var strCommand = "@PrintLineItem2";
            strCommand += "|" + strVar1;
            strCommand += "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture);
            strCommand += "|" + dblVar3.ToString(System.Globalization.CultureInfo.InvariantCulture);
            strCommand += "|" + strVar4;
            strCommand += "|" + byVar5;
            strCommand += "|" + strVar6;
            strCommand += "|" + byVar7;
            strCommand += "|" + byVar8;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// The amount is the only double and the method does not inspect it, so a negative amount
        /// keeps its sign: -5 is sent as "-5". GeneralDiscount uses the same five-field layout.
        /// </summary>
        public int LastItemDiscount(string strVar1, double dblVar2, string byVar3, string byVar4, string byVar5)
        {
            var strCommand = "@LastItemDiscount";
            strCommand += "|" + strVar1;
            strCommand += "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture);
            strCommand += "|" + byVar3;
            strCommand += "|" + byVar4;
            strCommand += "|" + byVar5;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GeneralDiscount(string strVar1, double dblVar2, string byVar3, string byVar4, string byVar5)
        {
            var strCommand = "@GeneralDiscount";
            strCommand += "|" + strVar1;
            strCommand += "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture);
            strCommand += "|" + byVar3;
            strCommand += "|" + byVar4;
            strCommand += "|" + byVar5;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// Of the eight fields only the second is a double. strVar3, though it sits next to the
        /// amount, is a string and is not culture-normalised.
        /// </summary>
        public int ReturnRecharge(string strVar1, double dblVar2, string strVar3, string byVar4, string strVar5, string byVar6, string byVar7, string byVar8)
        {
            var strCommand = "@ReturnRecharge";
            strCommand += "|" + strVar1;
            strCommand += "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture);
            strCommand += "|" + strVar3;
            strCommand += "|" + byVar4;
            strCommand += "|" + strVar5;
            strCommand += "|" + byVar6;
            strCommand += "|" + byVar7;
            strCommand += "|" + byVar8;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// The single double field is invariant-formatted, so 0.1 is sent as "0.1" whatever the
        /// machine's decimal separator.
        /// </summary>
        public int ChargeNonRegisteredTax(double dblVar1)
        {
            var strCommand = "@ChargeNonRegisteredTax";
            strCommand += "|" + dblVar1.ToString(System.Globalization.CultureInfo.InvariantCulture);

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int Perceptions(string strVar1, string strVar2, double dblVar3)
        {
            var strCommand = "@Perceptions";
            strCommand += "|" + strVar1;
            strCommand += "|" + strVar2;
            strCommand += "|" + dblVar3.ToString(System.Globalization.CultureInfo.InvariantCulture);

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// This sends three string fields, where HasarPA.Subtotal sends none.
        /// </summary>
        public int Subtotal(string byVar1, string strVar2, string byVar3)
        {
            var strCommand = "@Subtotal";
            strCommand += "|" + byVar1;
            strCommand += "|" + strVar2;
            strCommand += "|" + byVar3;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int TotalTender(string strVar1, double dblVar2, string byVar3, string byVar4, string strVar5)
        {
            var strCommand = "@TotalTender";
            strCommand += "|" + strVar1;
            strCommand += "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture);
            strCommand += "|" + byVar3;
            strCommand += "|" + byVar4;
            strCommand += "|" + strVar5;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int CloseFiscalReceipt(string byVar1)
        {
            var strCommand = "@CloseFiscalReceipt";
            strCommand += "|" + byVar1;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// This is parameterless, unlike HasarPA's one-field version. OpenNonFiscalSlip is a
        /// separate command name with the same empty layout.
        /// </summary>
        public int OpenNonFiscalReceipt()
        {
            var strCommand = "@OpenNonFiscalReceipt";

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int OpenNonFiscalSlip()
        {
            var strCommand = "@OpenNonFiscalSlip";

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// This takes two fields, where HasarPA.PrintNonFiscalText takes one.
        /// </summary>
        public int PrintNonFiscalText(string strVar1, string byVar2)
        {
            var strCommand = "@PrintNonFiscalText";
            strCommand += "|" + strVar1;
            strCommand += "|" + byVar2;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int CloseNonFiscalReceipt(string byVar1)
        {
            var strCommand = "@CloseNonFiscalReceipt";
            strCommand += "|" + byVar1;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// OpenDNFH, PrintDNFHInfo, PrintSignDNFH, ReceiptText and CloseDNFH are independent
        /// writes. No flag records that a DNFH document is open, so nothing here prevents CloseDNFH
        /// without a prior OpenDNFH.
        /// </summary>
        public int OpenDNFH(string byVar1, string byVar2, string strVar3)
        {
            var strCommand = "@OpenDNFH";
            strCommand += "|" + byVar1;
            strCommand += "|" + byVar2;
            strCommand += "|" + strVar3;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int PrintDNFHInfo(short nVar1, string strVar2, string byVar3, short nVar4)
        {
            var strCommand = "@PrintDNFHInfo";
            strCommand += "|" + nVar1.ToString();
            strCommand += "|" + strVar2;
            strCommand += "|" + byVar3;
            strCommand += "|" + nVar4.ToString();

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int PrintSignDNFH(string byVar1)
        {
            var strCommand = "@PrintSignDNFH";
            strCommand += "|" + byVar1;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int ReceiptText(string strVar1)
        {
            var strCommand = "@ReceiptText";
            strCommand += "|" + strVar1;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int CloseDNFH(string byVar1)
        {
            var strCommand = "@CloseDNFH";
            strCommand += "|" + byVar1;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int DNFHFarmacias(short nVar1)
        {
            var strCommand = "@DNFHFarmacias";
            strCommand += "|" + nVar1.ToString();

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int DNFHReparto(short nVar1)
        {
            var strCommand = "@DNFHReparto";
            strCommand += "|" + nVar1.ToString();

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// SetVoucherData1 and SetVoucherData2 are separate writes, and PrintVoucher later sends
        /// only a short, so nothing in this class ties the stored voucher data to the print call.
        /// </summary>
        public int SetVoucherData1(string strVar1, string strVar2, string byVar3, string strVar4, string strVar5, string byVar6, short nVar7)
        {
            var strCommand = "@SetVoucherData1";
            strCommand += "|" + strVar1;
            strCommand += "|" + strVar2;
            strCommand += "|" + byVar3;
            strCommand += "|" + strVar4;
            strCommand += "|" + strVar5;
            strCommand += "|" + byVar6;
            strCommand += "|" + nVar7.ToString();

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// None of the ten string fields is formatted by the method, so any numeric or date value
        /// must already be a string in the form the device expects.
        /// </summary>
        public int SetVoucherData2(string strVar1, string strVar2, string strVar3, string strVar4, string byVar5, string byVar6, string strVar7, string strVar8, string strVar9, string strVar10)
        {
            var strCommand = "@SetVoucherData2";
            strCommand += "|" + strVar1;
            strCommand += "|" + strVar2;
            strCommand += "|" + strVar3;
            strCommand += "|" + strVar4;
            strCommand += "|" + byVar5;
            strCommand += "|" + byVar6;
            strCommand += "|" + strVar7;
            strCommand += "|" + strVar8;
            strCommand += "|" + strVar9;
            strCommand += "|" + strVar10;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int PrintVoucher(short nVar1)
        {
            var strCommand = "@PrintVoucher";
            strCommand += "|" + nVar1.ToString();

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int Cancel()
        {
            var strCommand = "@Cancel";

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int Reprint()
        {
            var strCommand = "@Reprint";

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// The four fields are in the same order as HasarPA.SetBarCode, under a different command
        /// name.
        /// </summary>
        public int BarCode(string byVar1, string strVar2, string byVar3, string byVar4)
        {
            var strCommand = "@BarCode";
            strCommand += "|" + byVar1;
            strCommand += "|" + strVar2;
            strCommand += "|" + byVar3;
            strCommand += "|" + byVar4;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int FeedReceipt(short nVar1)
        {
            var strCommand = "@FeedReceipt";
            strCommand += "|" + nVar1.ToString();

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int FeedJournal(short nVar1)
        {
            var strCommand = "@FeedJournal";
            strCommand += "|" + nVar1.ToString();

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int FeedReceiptJournal(short nVar1)
        {
            var strCommand = "@FeedReceiptJournal";
            strCommand += "|" + nVar1.ToString();

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int SetDateTime(string strVar1, string strVar2)
        {
            var strCommand = "@SetDateTime";
            strCommand += "|" + strVar1;
            strCommand += "|" + strVar2;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetDateTime()
        {
            var strCommand = "@GetDateTime";

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// This single command, with a short first field, replaces HasarPA's separate SetHeader and
        /// SetTrailer.
        /// </summary>
        public int SetHeaderTrailer(short nVar1, string strVar2)
        {
            var strCommand = "@SetHeaderTrailer";
            strCommand += "|" + nVar1.ToString();
            strCommand += "|" + strVar2;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetHeaderTrailer(short nVar1)
        {
            var strCommand = "@GetHeaderTrailer";
            strCommand += "|" + nVar1.ToString();

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int SetCustomerData(string strVar1, string strVar2, string byVar3, string byVar4, string strVar5)
        {
            var strCommand = "@SetCustomerData";
            strCommand += "|" + strVar1;
            strCommand += "|" + strVar2;
            strCommand += "|" + byVar3;
            strCommand += "|" + byVar4;
            strCommand += "|" + strVar5;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// This uses the same two-field layout as HasarPA.SetFantasy but a different command name.
        /// </summary>
        public int SetFantasyName(string byVar1, string strVar2)
        {
            var strCommand = "@SetFantasyName";
            strCommand += "|" + byVar1;
            strCommand += "|" + strVar2;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetFantasyName(string byVar1)
        {
            var strCommand = "@GetFantasyName";
            strCommand += "|" + byVar1;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// This uses the same number-then-text layout as HasarPA.SetHeader; GetEmbarkNumber sends
        /// only the number.
        /// </summary>
        public int SetEmbarkNumber(short nVar1, string strVar2)
        {
            var strCommand = "@SetEmbarkNumber";
            strCommand += "|" + nVar1.ToString();
            strCommand += "|" + strVar2;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int GetEmbarkNumber(short nVar1)
        {
            var strCommand = "@GetEmbarkNumber";
            strCommand += "|" + nVar1.ToString();

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// This is a separate command name from ChangeStartDate, though both send one string field.
        /// </summary>
        public int ChangeBussinessStartupDate(string strVar1)
        {
            var strCommand = "@ChangeBussinessStartupDate";
            strCommand += "|" + strVar1;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// This is a single drawer command, where HasarPA has OpenDrawer1 and OpenDrawer2.
        /// </summary>
        public int OpenDrawer()
        {
            var strCommand = "@OpenDrawer";

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        public int WriteDisplay(string byVar1, string strVar2)
        {
            var strCommand = "@WriteDisplay";
            strCommand += "|" + byVar1;
            strCommand += "|" + strVar2;

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }

        /// <summary>
        /// This is a bare command, and like every method here it returns IF_WRITE's result without
        /// examining it.
        /// </summary>
        public int Sincro()
        {
            var strCommand = "@Sincro";

            int nRet = IF_WRITE(strCommand);
            return nRet;
        }
    }
}
