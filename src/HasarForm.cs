/*
 * Builds "@"-prefixed, "|"-separated command strings for a second fiscal printer driver and hands
 * each to the inherited IF_WRITE, returning its integer result unchanged. Each method starts from
 * the command name and appends one "|" plus a value per parameter, in declaration order, so the
 * field count matches the parameter count unless a string itself contains "|", which is not
 * escaped. Doubles go through the invariant culture, shorts through ToString(), and strings are
 * inserted as given, with null becoming an empty field. No state is kept, so sequencing receipts
 * and documents is left to the caller. Several command names match those in EpsonVE but carry
 * different fields.
 */
using System.Globalization;

namespace FiscalNET
{
    /// <summary>
    /// Derives from DriverFiscal and depends only on its Printer value and IF_WRITE.
    /// </summary>
    public class HasarForm :DriverFiscal 
    {
        /// <summary>
        /// Sets the inherited Printer string. No command method below reads it.
        /// </summary>
        public HasarForm() { Printer = "H320"; }

        public  int ConfigureControllerByBlock(double dblVar1, double dblVar2, double dblVar3, short nVar4,
             string byVar5, string byVar6, string byVar7)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@ConfigureControllerByBlock";
            xTxt += "|" + dblVar1.ToString(CultureInfo.InvariantCulture);
            xTxt += "|" + dblVar2.ToString(CultureInfo.InvariantCulture);
            xTxt += "|" + dblVar3.ToString(CultureInfo.InvariantCulture);
            xTxt += "|" + nVar4.ToString();
            xTxt += "|" + byVar5;
            xTxt += "|" + byVar6;
            xTxt += "|" + byVar7;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        // GENERAL CONFIGURATION
        public     int  GeneralConfiguration(string byVar1, string byVar2, double  dblVar3, double  dblVar4, double  dblVar5,
             short  nVar6, string byVar7, string byVar8, string byVar9, string byVar10, string byVar11, string strVar12,
             string byVar13, string byVar14 )
        {
            // Fourteen fields are appended strictly in parameter order. Because string, double and
            // short parameters are interleaved, swapping two arguments of the same type changes
            // the message without any compile error.
            string xTxt;
            int GenericReturn;
            xTxt = "@GeneralConfiguration";
            xTxt += "|" + byVar1;
            xTxt += "|" + byVar2;
            xTxt += "|" + dblVar3.ToString(CultureInfo.InvariantCulture);
            xTxt += "|" + dblVar4.ToString(CultureInfo.InvariantCulture);
            xTxt += "|" + dblVar5.ToString(CultureInfo.InvariantCulture);
            xTxt += "|" + nVar6.ToString();
            xTxt += "|" + byVar7;
            xTxt += "|" + byVar8;
            xTxt += "|" + byVar9;
            xTxt += "|" + byVar10;
            xTxt += "|" + byVar11;
            xTxt += "|" + strVar12;
            xTxt += "|" + byVar13;
            xTxt += "|" + byVar14;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }


        public int ConfigureControllerByOne(string byVar1, string strVar2) 
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@ConfigureControllerByOne";
            xTxt += "|" + byVar1;
            xTxt += "|" + strVar2;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends one field after the name, inserted unchanged.
        /// </summary>
        public int ChangeIVAResponsability(string byVar1)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@ChangeIVAResponsability";
            xTxt += "|" + byVar1;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// strVar1 is sent exactly as passed, so any formatting it needs must happen before the
        /// call.
        /// </summary>
        public int ChangeIBNumber(string strVar1)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@ChangeIBNumber";
            xTxt += "|" + strVar1;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int ChangeStartDate(string strVar1)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@ChangeStartDate";
            xTxt += "|" + strVar1;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends two fields, byVar1 first and strVar2 second. The data string is appended whole,
        /// with no splitting or length check here.
        /// </summary>
        public int StoreLogoData(string byVar1, string strVar2)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@StoreLogoData";
            xTxt += "|" + byVar1;
            xTxt += "|" + strVar2;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends the bare command name, with no fields.
        /// </summary>
        public int ResetLogoData()
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@ResetLogoData";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int SetComSpeed(short nVar1)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@SetComSpeed";
            xTxt += "|" + nVar1.ToString();
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        //STATUS REQUEST
        public int StatusRequest()
        {
            // Unlike EpsonVE.StatusRequest, this takes no argument and sends only
            // "@StatusRequest".
            string xTxt;
            int GenericReturn;
            xTxt = "@StatusRequest";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends the bare command name.
        /// </summary>
        public int STATPRN()
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@STATPRN";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Like the other query methods that follow, this sends the bare name and returns only
        /// IF_WRITE's integer. Any data the printer sends back is not returned by this method.
        /// </summary>
        public int GetConfigurationData()
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@GetConfigurationData";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends the bare command name.
        /// </summary>
        public int GetGeneralConfigurationData()
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@GetGeneralConfigurationData";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends the bare command name.
        /// </summary>
        public int GetInitData()
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@GetInitData";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends the bare command name.
        /// </summary>
        public int GetPrinterVersion()
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@GetPrinterVersion";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends the bare command name.
        /// </summary>
        public int HistoryCapacity()
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@HistoryCapacity";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        //DAILY REPORT
        public int DailyClose(string byVar1)
        {
            // Takes one field, where EpsonVE.DailyClose takes two, so DailyClose("Z") sends
            // "@DailyClose|Z".
            string xTxt;
            int GenericReturn;
            xTxt = "@DailyClose";
            xTxt += "|" + byVar1;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Uses the same three-field layout as EpsonVE.DailyCloseByDate. Both strings go through
        /// unchecked.
        /// </summary>
        public int DailyCloseByDate(string strVar1, string strVar2, string byVar3)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@DailyCloseByDate";
            xTxt += "|" + strVar1;
            xTxt += "|" + strVar2;
            xTxt += "|" + byVar3;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int DailyCloseByNumber(short nVar1, short nVar2, string byVar3)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@DailyCloseByNumber";
            xTxt += "|" + nVar1.ToString();
            xTxt += "|" + nVar2.ToString();
            xTxt += "|" + byVar3;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends two fields, strVar1 then byVar2.
        /// </summary>
        public int GetDailyReport(string strVar1, string byVar2)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@GetDailyReport";
            xTxt += "|" + strVar1; 
            xTxt += "|" + byVar2; 
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends the bare command name.
        /// </summary>
        public int GetWorkingMemory()
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@GetWorkingMemory";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        //IVA
        public int SendFirstIVA(string byVar1)
        {
            // Sends one field after the name.
            string xTxt;
            int GenericReturn;
            xTxt = "@SendFirstIVA";
            xTxt += "|" + byVar1; 
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends the bare name. Nothing here links it to an earlier SendFirstIVA call, because the
        /// class keeps no state.
        /// </summary>
        public int NextIVATransmission()
        {
            string xTxt;
            int GenericReturn;

            xTxt = "@NextIVATransmission";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends the bare command name.
        /// </summary>
        public int GetLastCAI()
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@GetLastCAI";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        //FISCAL RECEIPT
        public int OpenFiscalReceipt(string byVar1, string byVar2)
        {
            // Takes only two fields, where EpsonVE.OpenFiscalReceipt takes nine.
            string xTxt;
            int GenericReturn;
            xTxt = "@OpenFiscalReceipt";
            xTxt += "|" + byVar1;
            xTxt += "|" + byVar2;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int PrintFiscalText(string strVar1, string byVar2)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@PrintFiscalText";
            xTxt += "|" + strVar1;
            xTxt += "|" + byVar2;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int PrintLineItem(string strVar1, double dblVar2, double dblVar3, string strVar4, string byVar5, string strVar6, string byVar7, string byVar8)
        {
            string xTxt;
            int GenericReturn;

            xTxt = "@PrintLineItem";
            xTxt += "|" + strVar1;
            xTxt += "|" + dblVar2.ToString(CultureInfo.InvariantCulture);
            xTxt += "|" + dblVar3.ToString(CultureInfo.InvariantCulture);
            xTxt += "|" + strVar4 ;
            xTxt += "|" + byVar5;
            xTxt += "|" + strVar6 ;
            xTxt += "|" + byVar7;
            xTxt += "|" + byVar8;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Uses the same five-field layout as GeneralDiscount. The two methods differ only in
        /// command name.
        /// </summary>
        public int LastItemDiscount(string strVar1, double dblVar2, string byVar3, string byVar4, string byVar5)
        {
            string xTxt;
            int GenericReturn;

            xTxt = "@LastItemDiscount";
            xTxt += "|" + strVar1;
            xTxt += "|" + dblVar2.ToString(CultureInfo.InvariantCulture);
            xTxt += "|" + byVar3;
            xTxt += "|" + byVar4;
            xTxt += "|" + byVar5;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int GeneralDiscount(string strVar1, double dblVar2, string byVar3, string byVar4, string byVar5)
        {
            string xTxt;
            int GenericReturn;

            xTxt = "@GeneralDiscount";
            xTxt += "|" + strVar1;
            xTxt += "|" + dblVar2.ToString(CultureInfo.InvariantCulture);
            xTxt += "|" + byVar3;
            xTxt += "|" + byVar4;
            xTxt += "|" + byVar5;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Eight fields are sent, and only the second is a double. That one is written with the
        /// invariant culture, while the rest are strings inserted unchanged.
        /// </summary>
        public int ReturnRecharge(string strVar1, double dblVar2, string strVar3, string byVar4, string strVar5, string byVar6, string byVar7, string byVar8)
        {
            string xTxt;
            int GenericReturn;

            xTxt = "@ReturnRecharge";
            xTxt += "|" + strVar1;
            xTxt += "|" + dblVar2.ToString(CultureInfo.InvariantCulture);
            xTxt += "|" + strVar3;
            xTxt += "|" + byVar4;
            xTxt += "|" + strVar5;
            xTxt += "|" + byVar6;
            xTxt += "|" + byVar7;
            xTxt += "|" + byVar8;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int ChargeNonRegisteredTax(double dblVar1)
        {
            string xTxt;
            int GenericReturn;

            // A single invariant-format number, so 3.5 is sent as "@ChargeNonRegisteredTax|3.5".
            xTxt = "@ChargeNonRegisteredTax";
            xTxt += "|" + dblVar1.ToString(CultureInfo.InvariantCulture);
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int Perceptions(string strVar1, string strVar2, double dblVar3)
        {
            string xTxt;
            int GenericReturn;

            xTxt = "@Perceptions";
            xTxt += "|" + strVar1;
            xTxt += "|" + strVar2;
            xTxt += "|" + dblVar3.ToString(CultureInfo.InvariantCulture);
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Takes three fields, where EpsonVE.Subtotal takes two.
        /// </summary>
        public int Subtotal(string byVar1, string strVar2, string byVar3)
        {
            string xTxt;
            int GenericReturn;

            xTxt = "@Subtotal";
            xTxt += "|" + byVar1;
            xTxt += "|" + strVar2;
            xTxt += "|" + byVar3;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends one text field, unchanged.
        /// </summary>
        public int ReceiptText(string strVar1 )
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@ReceiptText";
            xTxt += "|" + strVar1;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int TotalTender(string strVar1, double dblVar2, string byVar3, string byVar4)
        {
            string xTxt;
            int GenericReturn;

            xTxt = "@TotalTender";
            xTxt += "|" + strVar1;
            xTxt += "|" + dblVar2.ToString(CultureInfo.InvariantCulture);
            xTxt += "|" + byVar3;
            xTxt += "|" + byVar4;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends one field after the name.
        /// </summary>
        public int CloseFiscalReceipt(string byVar1)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@CloseFiscalReceipt";
            xTxt += "|" + byVar1;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        //NON FISCAL RECEIPT
        public int OpenNonFiscalReceipt()
        {
            // Sends the bare command name.
            string xTxt;
            int GenericReturn;

            xTxt = "@OpenNonFiscalReceipt";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends the bare command name. It is independent of OpenNonFiscalReceipt.
        /// </summary>
        public int OpenNonFiscalSlip()
        {
            string xTxt;
            int GenericReturn;

            xTxt = "@OpenNonFiscalSlip"; 
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }
        /// <summary>
        /// Takes two fields, where EpsonVE.PrintNonFiscalText takes one.
        /// </summary>
        public int PrintNonFiscalText(string strVar1, string byVar2)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@PrintNonFiscalText";
            xTxt += "|" + strVar1; 
            xTxt += "|" + byVar2; 
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends one field after the name.
        /// </summary>
        public int CloseNonFiscalReceipt(string byVar1)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@CloseNonFiscalReceipt";
            xTxt += "|" + byVar1; 
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        //DOCUMENTO NO FISCAL HOMOLOGADO
        public int OpenDNFH(string byVar1, string byVar2, string strVar3)
        {
            // Sends three fields in parameter order.
            string xTxt;
            int GenericReturn;

            xTxt = "@OpenDNFH";
            xTxt += "|" + byVar1;
            xTxt += "|" + byVar2;
            xTxt += "|" + strVar3;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int PrintEmbarkItem(string strVar1, double dblVar2, string byVar3)
        {
            string xTxt;
            int GenericReturn;

            xTxt = "@PrintEmbarkItem";
            xTxt += "|" + strVar1; 
            xTxt += "|" + dblVar2.ToString(CultureInfo.InvariantCulture);
            xTxt += "|" + byVar3; 
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int PrintAccountItem(string strVar1, string strVar2, string strVar3, double dblVar4, double dblVar5, string byVar6)
        {
            string xTxt;
            int GenericReturn;

            xTxt = "@PrintAccountItem";
            xTxt += "|" + strVar1;
            xTxt += "|" + strVar2;
            xTxt += "|" + strVar3;
            xTxt += "|" + dblVar4.ToString(CultureInfo.InvariantCulture);
            xTxt += "|" + dblVar5.ToString(CultureInfo.InvariantCulture);
            xTxt += "|" + byVar6; 
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends two fields, strVar1 then byVar2.
        /// </summary>
        public int PrintQuotationItem(string strVar1, string byVar2)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@PrintQuotationItem";
            xTxt += "|" + strVar1; 
            xTxt += "|" + byVar2; 
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends three fields in parameter order.
        /// </summary>
        public int PrintDNFHInfo(string byVar1, string strVar2, string byVar3 )
        {
            string xTxt;
            int GenericReturn;

            xTxt = "@PrintDNFHInfo";
            xTxt += "|" + byVar1; 
            xTxt += "|" + strVar2; 
            xTxt += "|" + byVar3; 
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends one field after the name.
        /// </summary>
        public int CloseDNFH(string byVar1)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@CloseDNFH";
            xTxt += "|" + byVar1; 
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        //VOUCHER
        public int SetVoucherData1(
           string strVar1, string strVar2, string byVar3,
          string strVar4, string strVar5, string byVar6, short nVar7)
        {
            // Seven fields are sent, and only the last is numeric. It is a short written with
            // ToString().
            string xTxt;
            int GenericReturn;

            xTxt = "@SetVoucherData1";
            xTxt += "|" + strVar1 ;
            xTxt += "|" + strVar2 ;
            xTxt += "|" + byVar3 ;
            xTxt += "|" + strVar4 ;
            xTxt += "|" + strVar5 ;
            xTxt += "|" + byVar6 ;
            xTxt += "|" + nVar7.ToString() ;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int SetVoucherData2(
          string strVar1, string strVar2, string strVar3, string strVar4,
          string byVar5, string byVar6, string strVar7, string strVar8,
          string strVar9, string strVar10)
        {
            // Ten string fields are appended in order. With no typed parameters, a misplaced
            // argument still compiles and sends.
            string xTxt;
            int GenericReturn;

            xTxt = "@SetVoucherData2";
            xTxt += "|" + strVar1 ;
            xTxt += "|" + strVar2 ;
            xTxt += "|" + strVar3 ;
            xTxt += "|" + strVar4 ;
            xTxt += "|" + byVar5 ;
            xTxt += "|" + byVar6 ;
            xTxt += "|" + strVar7 ;
            xTxt += "|" + strVar8 ;
            xTxt += "|" + strVar9 ;
            xTxt += "|" + strVar10 ;
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends one field after the name.
        /// </summary>
        public int PrintVoucher(string byVar1)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@PrintVoucher";
            xTxt += "|" + byVar1; 
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends only the name. This class holds no receipt state for the call to reset.
        /// </summary>
        public int Cancel()
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@Cancel";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends the bare command name.
        /// </summary>
        public int Reprint()
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@Reprint";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        //BARCODE
        public int BarCode(string byVar1, string strVar2, string byVar3, string byVar4)
        {
            // Sends four fields in parameter order, and strVar2 goes in unchanged.
            string xTxt;
            int GenericReturn;
            xTxt = "@BarCode";
            xTxt += "|" + byVar1; 
            xTxt += "|" + strVar2; 
            xTxt += "|" + byVar3; 
            xTxt += "|" + byVar4; 
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        //CLOCK
        public int SetDateTime(string strVar1, string strVar2)
        {
            // Uses the same two-field layout as EpsonVE.SetDateTime. Neither value is validated.
            string xTxt;
            int GenericReturn;
            xTxt = "@SetDateTime";
            xTxt += "|" + strVar1; 
            xTxt += "|" + strVar2; 
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Returns only IF_WRITE's integer, not the date or time.
        /// </summary>
        public int GetDateTime()
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@GetDateTime";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        //FANTASY NAME
        public int SetFantasyName(string byVar1, string strVar2)
        {
            // Sends two fields, byVar1 then the name text.
            string xTxt;
            int GenericReturn;
            xTxt = "@SetFantasyName";
            xTxt += "|" + byVar1; 
            xTxt += "|" + strVar2; 
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends one field after the name and returns only IF_WRITE's integer.
        /// </summary>
        public int GetFantasyName(string byVar1)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@GetFantasyName";
            xTxt += "|" + byVar1; 
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        //HEADER OR TRAILER LINE
        public int SetHeaderTrailer(short nVar1, string strVar2)
        {
            // SetHeaderTrailer(1, "Shop") sends "@SetHeaderTrailer|1|Shop".
            string xTxt;
            int GenericReturn;
            xTxt = "@SetHeaderTrailer";
            xTxt += "|" + nVar1.ToString();
            xTxt += "|" + strVar2; 
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        public int GetHeaderTrailer(short nVar1)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@GetHeaderTrailer";
            xTxt += "|" + nVar1.ToString(); 
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        //CUSTOMER DATA
        public int SetCustomerData(string strVar1, string strVar2, string byVar3, string byVar4, string strVar5)
        {
            // Sends five fields in parameter order, and a null argument still leaves an empty
            // field in place.
            string xTxt;
            int GenericReturn;
            xTxt = "@SetCustomerData";
            xTxt += "|" + strVar1;
            xTxt += "|" + strVar2;
            xTxt += "|" + byVar3;
            xTxt += "|" + byVar4;
            xTxt += "|" + strVar5; 
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }
        
        //EMBARK
        public int SetEmbarkNumber(string byVar1, string strVar2)
        {
            // Sends two fields, byVar1 then strVar2.
            string xTxt;
            int GenericReturn;
            xTxt = "@SetEmbarkNumber";
            xTxt += "|" + byVar1; 
            xTxt += "|" + strVar2; 
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends one field after the name.
        /// </summary>
        public int GetEmbarkNumber(string byVar1)
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@GetEmbarkNumber";
            xTxt += "|" + byVar1; 
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        //BUSINESS STARTUP
        public int ChangeBusinessStartupDate(string strVar1)
        {
            // The date string goes through unchecked.
            string xTxt;
            int GenericReturn;
            xTxt = "@ChangeBusinessStartupDate";
            xTxt += "|" + strVar1; 
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }

        /// <summary>
        /// Sends the bare command name.
        /// </summary>
        public int Sincro()
        {
            string xTxt;
            int GenericReturn;
            xTxt = "@Sincro";
            GenericReturn = IF_WRITE(xTxt);
            return GenericReturn;
        }


    }
}
