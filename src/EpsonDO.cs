/*
 * Wraps each command of the TMT88 printer driver in a method. The method formats its arguments
 * into one text line: '@' and the command name, then '|' and each argument in parameter order.
 * That line goes to the inherited IF_WRITE, and the method returns whatever integer IF_WRITE
 * returns. The methods hold no state of their own and check no arguments. Any sequence, such as
 * opening a ticket before adding items or starting a report before fetching its data, is left to
 * the caller and the device. Shorts use default integer text, doubles use the invariant culture,
 * and strings go in verbatim.
 */
using System;
using System.Globalization;

namespace FiscalNET
{
	/// <summary>
	/// Apart from the constructor, every member builds one command line and forwards it to IF_WRITE
	/// from DriverFiscal.
	/// </summary>
	public class EpsonDO: DriverFiscal
	{
        /// <summary>
        /// Sets the inherited Printer value to "TMT88" during construction, so it is already set
        /// before any command method can run.
        /// </summary>
        public EpsonDO()
        {
            this.Printer = "TMT88";
        }

        //------------------------------------
        // Commands
        //------------------------------------
		public int Sincro()
		{
            // A command with no arguments is sent as the bare '@' name, with no trailing
            // separator.
            var lpCmdCtrl = "@Sincro";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int StatusRequest()
		{
            var lpCmdCtrl = "@StatusRequest";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetInitErrorInfo()
		{
            var lpCmdCtrl = "@GetInitErrorInfo";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetInternalError()
		{
            var lpCmdCtrl = "@GetInternalError";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int SetComSpeed(String byVar1)
		{
            // String concatenation turns a null argument into an empty field, so SetComSpeed(null)
            // sends "@SetComSpeed|".
            var lpCmdCtrl = "@SetComSpeed|"+ byVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetPrinterStatus(String byVar1)
		{
            var lpCmdCtrl = "@GetPrinterStatus|" + byVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int RippleTest(String byVar1, short nVar2)
		{
            // The short is appended as default integer text, e.g. RippleTest("A", 3) sends
            // "@RippleTest|A|3".
            var lpCmdCtrl = "@RippleTest|" + byVar1 + "|" + nVar2;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetFiscalFeatures(String byVar1)
		{
            var lpCmdCtrl = "@GetFiscalFeatures|" + byVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetSysEvents()
		{
            var lpCmdCtrl = "@GetSysEvents";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetPrinterVersion(String byVar1)
		{
            var lpCmdCtrl = "@GetPrinterVersion|" + byVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int SetDateTime(String strVar1, String strVar2)
		{
            // Date and time are passed through unchanged, so whatever layout the device expects
            // must already be in these strings.
            var lpCmdCtrl = "@SetDateTime|" + strVar1 + "|" + strVar2;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetDateTime()
		{
            var lpCmdCtrl = "@GetDateTime";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetInitData(String byVar1)
		{
            var lpCmdCtrl = "@GetInitData|" + byVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int SetHeader(short nVar1, String strVar2)
		{
            // The line number comes before the text. Text that itself contains '|' adds an extra
            // separator to the line, which would then have more fields than the command expects.
            var lpCmdCtrl = "@SetHeader|" + nVar1 + "|" + strVar2;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetHeader(short nVar1)
		{
            // Only the line number is sent; the header text comes back through whatever IF_WRITE
            // does with the device reply, not through this return value.
            var lpCmdCtrl = "@GetHeader|" + nVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int SetTrailer(short nVar1, String strVar2)
		{
            var lpCmdCtrl = "@SetTrailer|" + nVar1 + "|" + strVar2;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetTrailer(short nVar1)
		{
            var lpCmdCtrl = "@GetTrailer|" + nVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int SetPaymentMedia(short nVar1, String strVar2)
		{
            // Same slot-then-text layout as SetHeader and SetTrailer, e.g. (2, "CASH") sends
            // "@SetPaymentMedia|2|CASH".
            var lpCmdCtrl = "@SetPaymentMedia|" + nVar1 + "|" + strVar2;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetPaymentMedia(short nVar1)
		{
            var lpCmdCtrl = "@GetPaymentMedia|" + nVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int SetVendorLineInfo(short nVar1, String strVar2)
		{
            var lpCmdCtrl = "@SetVendorLineInfo|" + nVar1 + "|" + strVar2;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetVendorLineInfo(short nVar1)
		{
            var lpCmdCtrl = "@GetVendorLineInfo|" + nVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int SetSystemFont(String byVar1)
		{
            var lpCmdCtrl = "@SetSystemFont|" + byVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetSystemFont()
		{
            var lpCmdCtrl = "@GetSystemFont";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int SetCancelMode(short nVar1)
		{
            // A single short field, e.g. SetCancelMode(1) sends "@SetCancelMode|1".
            var lpCmdCtrl = "@SetCancelMode|" + nVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetCancelMode()
		{
            var lpCmdCtrl = "@GetCancelMode";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int PaperFeed(short nVar1, String byVar2)
		{
            // The count comes first and the string second; swapping them would not compile,
            // because the types differ.
            var lpCmdCtrl = "@PaperFeed|" + nVar1 + "|" + byVar2;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int PaperCut()
		{
            var lpCmdCtrl = "@PaperCut";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int PaperLoad(String byVar1)
		{
            var lpCmdCtrl = "@PaperLoad|" + byVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int PaperEject(String byVar1, String byVar2)
		{
            // Two string fields with the same type, so arguments passed in the wrong order compile
            // but fill the wrong slots.
            var lpCmdCtrl = "@PaperEject|" + byVar1 + "|" + byVar2;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int WaitCancel()
		{
            var lpCmdCtrl = "@WaitCancel";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int OpenDrawer(String byVar1)
		{
            var lpCmdCtrl = "@OpenDrawer|" + byVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int CheckStartMICR(String byVar1, String byVar2, String byVar3)
		{
            // Three string fields joined in order; a null in any position still leaves its
            // separator, e.g. ("A", null, "C") sends "@CheckStartMICR|A||C".
            var lpCmdCtrl = "@CheckStartMICR|" + byVar1 + "|" + byVar2 + "|" + byVar3;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int CheckEjectMICR()
		{
            var lpCmdCtrl = "@CheckEjectMICR";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int SelectSlipMICR()
		{
            var lpCmdCtrl = "@SelectSlipMICR";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetCheckDataMICR()
		{
            var lpCmdCtrl = "@GetCheckDataMICR";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int ClearHeaderMICR()
		{
            var lpCmdCtrl = "@ClearHeaderMICR";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int CheckResetPos(String byVar1)
		{
            var lpCmdCtrl = "@CheckResetPos|" + byVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int SetScannerArea(short nVar1, short nVar2, short nVar3, short nVar4)
		{
            // The four shorts keep their parameter order, e.g. (0, 0, 100, 50) sends
            // "@SetScannerArea|0|0|100|50".
            var lpCmdCtrl = "@SetScannerArea|" + nVar1 + "|" + nVar2 + "|" + nVar3 + "|" + nVar4;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetScannerArea()
		{
            var lpCmdCtrl = "@GetScannerArea";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int SetScannerCropArea(short nVar1, short nVar2, short nVar3, short nVar4, short nVar5)
		{
            // Five shorts this time, one more than SetScannerArea.
            var lpCmdCtrl = "@SetScannerCropArea|" + nVar1 + "|" + nVar2 + "|" + nVar3 + "|" + nVar4 + "|" + nVar5;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetScannerCropArea()
		{
            var lpCmdCtrl = "@GetScannerCropArea";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int ClearScannerCropArea(short nVar1)
		{
            var lpCmdCtrl = "@ClearScannerCropArea|" + nVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int ScannerPreScan()
		{
            var lpCmdCtrl = "@ScannerPreScan";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int ScannerStartScan(String byVar1, short nVar2)
		{
            // Starts a scan sequence; ScannerGetNextData, ScannerEndScan and ScannerCancelScan
            // carry no arguments and rely on the device to know which scan is active.
            var lpCmdCtrl = "@ScannerStartScan|" + byVar1 + "|" + nVar2;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int ScannerGetNextData()
		{
            var lpCmdCtrl = "@ScannerGetNextData";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int ScannerEndScan()
		{
            var lpCmdCtrl = "@ScannerEndScan";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int ScannerCancelScan()
		{
            var lpCmdCtrl = "@ScannerCancelScan";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int DailyCloseZ(String byVar1)
		{
            // The Z and X closes build identical one-field lines and differ only in the command
            // name.
            var lpCmdCtrl = "@DailyCloseZ|" + byVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int DailyCloseX(String byVar1)
		{
            var lpCmdCtrl = "@DailyCloseX|" + byVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int PrintReportX()
		{
            var lpCmdCtrl = "@PrintReportX";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetCurrentFiscalReport(String byVar1)
		{
            var lpCmdCtrl = "@GetCurrentFiscalReport|"+ byVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetCurrentVatReport(String byVar1)
		{
            var lpCmdCtrl = "@GetCurrentVatReport|"+ byVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetCurrentPaymentReport(String byVar1, String byVar2)
		{
            var lpCmdCtrl = "@GetCurrentPaymentReport|" + byVar1 + "|" + byVar2;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetWorkingMemory()
		{
            var lpCmdCtrl = "@GetWorkingMemory";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int DailyCloseByDate(String strVar1, String strVar2, String byVar3, String byVar4)
		{
            // Range bounds are strings taken verbatim, followed by two option fields.
            var lpCmdCtrl = "@DailyCloseByDate|" + strVar1 + "|" + strVar2 + "|" + byVar3 + "|" + byVar4;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int DailyCloseByNumber(short nVar1, short nVar2, String byVar3, String byVar4)
		{
            // The same five-field shape as DailyCloseByDate, but with numeric bounds, e.g. (10,
            // 12, "A", "B") sends "@DailyCloseByNumber|10|12|A|B".
            var lpCmdCtrl = "@DailyCloseByNumber|" + nVar1 + "|" + nVar2 + "|" + byVar3 + "|" + byVar4;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetNextDailyCloseReportData()
		{
            // The argument-free Next, Close and Cancel calls do not say which report they belong
            // to; that context lives only on the device.
            var lpCmdCtrl = "@GetNextDailyCloseReportData";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int CloseDailyCloseReport()
		{
            var lpCmdCtrl = "@CloseDailyCloseReport";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int CancelDailyCloseReport()
		{
            var lpCmdCtrl = "@CancelDailyCloseReport";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetBriefReportByDate(String strVar1, String strVar2, String byVar3)
		{
            var lpCmdCtrl = "@GetBriefReportByDate|" + strVar1 + "|" + strVar2 + "|" + byVar3;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetBriefReportByNumber(short nVar1, short nVar2, String byVar3)
		{
            var lpCmdCtrl = "@GetBriefReportByNumber|" + nVar1 + "|" + nVar2 + "|" + byVar3;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int StartTransactionReportByDate(String strVar1, String strVar2, String byVar3, String byVar4)
		{
            // Same field layout as DailyCloseByDate, under the transaction report command name.
            var lpCmdCtrl = "@StartTransactionReportByDate|" + strVar1 + "|" + strVar2 + "|" + byVar3 + "|" + byVar4;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int StartTransactionReportByNumber(short nVar1, short nVar2, String byVar3, String byVar4)
		{
            var lpCmdCtrl = "@StartTransactionReportByNumber|" + nVar1 + "|" + nVar2 + "|" + byVar3 + "|" + byVar4;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetNextTransactionReportData()
		{
            var lpCmdCtrl = "@GetNextTransactionReportData";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int CloseTransactionReport()
		{
            var lpCmdCtrl = "@CloseTransactionReport";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int CancelTransactionReport()
		{
            var lpCmdCtrl = "@CancelTransactionReport";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int TicketOpen(String byVar1, short nVar2, short nVar3, String strVar4, String strVar5, String strVar6, String strVar7, String byVar8, short nVar9, short nVar10, short nVar11)
		{
            // Eleven fields in parameter order, mixing strings and shorts. Reordering arguments of
            // the same type still compiles but puts values in the wrong slots.
            var lpCmdCtrl = "@TicketOpen|" + byVar1 + "|" + nVar2 + "|" + nVar3 + "|" + strVar4 + "|" + strVar5 + "|" + strVar6 + "|" + strVar7 + "|" + byVar8 + "|" + nVar9 + "|" + nVar10 + "|" + nVar11;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int TicketItem(String strVar1, double dblVar2, double dblVar3, double dblVar4, String byVar5, String byVar6, String strVar7, String strVar8, String strVar9, String strVar10, String strVar11, String strVar12, String strVar13, String strVar14, String strVar15)
		{
            // The three doubles are written with the invariant culture, so the decimal mark is
            // always '.', e.g. 1.5 gives "1.5" even where the current culture writes "1,5".
            // Default double text can still switch to exponent form for very large or very small
            // values, e.g. 1E+16.
            var lpCmdCtrl = "@TicketItem|" + strVar1 + "|" + dblVar2.ToString(CultureInfo.InvariantCulture) + "|" + dblVar3.ToString(CultureInfo.InvariantCulture) + "|" + dblVar4.ToString(CultureInfo.InvariantCulture) + "|" + byVar5 + "|" + byVar6 + "|" + strVar7 + "|" + strVar8 + "|" + strVar9 + "|" + strVar10 + "|" + strVar11 + "|" + strVar12 + "|" + strVar13 + "|" + strVar14 + "|" + strVar15;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int TicketSubtotal(String byVar1)
		{
            var lpCmdCtrl = "@TicketSubtotal|"+ byVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int TicketReturnRecharge(String strVar1, double dblVar2, String byVar3)
		{
            // The amount follows the same invariant-culture rule as TicketItem.
            var lpCmdCtrl = "@TicketReturnRecharge|" + strVar1 + "|" + dblVar2.ToString(CultureInfo.InvariantCulture) + "|" + byVar3;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int TicketPayment(short nVar1, double dblVar2, String strVar3, String strVar4, String strVar5)
		{
            // The payment slot number comes before the invariant-culture amount, e.g. (1, 20.5,
            // "a", "b", "c") sends "@TicketPayment|1|20.5|a|b|c".
            var lpCmdCtrl = "@TicketPayment|" + nVar1 + "|" + dblVar2.ToString(CultureInfo.InvariantCulture) + "|" + strVar3 + "|" + strVar4 + "|" + strVar5;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int TicketClose(short nVar1, String strVar2, short nVar3, String strVar4, short nVar5, String strVar6)
		{
            // Shorts and strings alternate across six fields, in the order they are declared.
            var lpCmdCtrl = "@TicketClose|" + nVar1 + "|" + strVar2 + "|" + nVar3 + "|" + strVar4 + "|" + nVar5 + "|" + strVar6;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int TicketCancel()
		{
            var lpCmdCtrl = "@TicketCancel";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int SetTicketOptions(String byVar1, String byVar2)
		{
            var lpCmdCtrl = "@SetTicketOptions|" + byVar1 + "|" + byVar2;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetTicketOptions()
		{
            var lpCmdCtrl = "@GetTicketOptions";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetTicketInfo()
		{
            var lpCmdCtrl = "@GetTicketInfo";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetTicketVatInfo()
		{
            var lpCmdCtrl = "@GetTicketVatInfo";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetTicketPaymentInfo(String byVar1)
		{
            var lpCmdCtrl = "@GetTicketPaymentInfo|"+ byVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int TicketDonation(String strVar1, double dblVar2, String byVar3)
		{
            // Same layout as TicketReturnRecharge: text, invariant-culture amount, then one option
            // field.
            var lpCmdCtrl = "@TicketDonation|" + strVar1 + "|" + dblVar2.ToString(CultureInfo.InvariantCulture) + "|" + byVar3;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int TicketFiscalText(String strVar1)
		{
            var lpCmdCtrl = "@TicketFiscalText|"+ strVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int TicketTip(double dblVar1)
		{
            // A single double field, e.g. TicketTip(2.25) sends "@TicketTip|2.25".
            var lpCmdCtrl = "@TicketTip|" + dblVar1.ToString(CultureInfo.InvariantCulture);
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetLastTicketStatus()
		{
            var lpCmdCtrl = "@GetLastTicketStatus";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int OpenNonFiscalReceipt(String byVar1)
		{
            // Together with PrintNonFiscalText and CloseNonFiscalReceipt this forms a receipt
            // sequence, but nothing here checks that the receipt was opened first.
            var lpCmdCtrl = "@OpenNonFiscalReceipt|"+ byVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int PrintNonFiscalText(String strVar1)
		{
            var lpCmdCtrl = "@PrintNonFiscalText|"+ strVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int CloseNonFiscalReceipt(String byVar1)
		{
            var lpCmdCtrl = "@CloseNonFiscalReceipt|" + byVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int GetNonFiscalReceiptInfo()
		{
            var lpCmdCtrl = "@GetNonFiscalReceiptInfo";
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int PrintNonFiscalSingleItem(String strVar1, String strVar2, String strVar3, String strVar4, String strVar5, 
                                String strVar6, String strVar7, String strVar8, String strVar9, String strVar10,
                                String strVar11, String strVar12, String strVar13, String strVar14, String strVar15, 
                                String strVar16, String strVar17, String strVar18, String strVar19, String strVar20,
                                String strVar21, String strVar22, String strVar23, String strVar24, String strVar25, 
                                String strVar26, String strVar27, String strVar28, String strVar29, String strVar30, 
                                String byVar31, String byVar32)
		{
            // Thirty text fields followed by two option fields, 32 values in all, each preceded by
            // '|'. Leaving a field empty still needs an empty string or null so the later fields
            // keep their positions.
            var lpCmdCtrl = "@PrintNonFiscalSingleItem|" + strVar1 + "|" + strVar2 + "|" + strVar3 + "|" + strVar4 +
                        "|" + strVar5 + "|" + strVar6 + "|" + strVar7 + "|" + strVar8 + "|" + strVar9 + "|" + strVar10 +
                        "|" + strVar11 + "|" + strVar12 + "|" + strVar13 + "|" + strVar14 + "|" + strVar15 + "|" + strVar16 +
                        "|" + strVar17 + "|" + strVar18 + "|" + strVar19 + "|" + strVar20 + "|" + strVar21 + "|" + strVar22 +
                        "|" + strVar23 + "|" + strVar24 + "|" + strVar25 + "|" + strVar26 + "|" + strVar27 + "|" + strVar28 +
                        "|" + strVar29 + "|" + strVar30 + "|" + byVar31 + "|" + byVar32;
            return IF_WRITE(lpCmdCtrl);
		}

        public int DisplayWriteText(String strVar1)
        {
            // Display text is sent verbatim after the command name.
            var lpCmdCtrl = "@DisplayWriteText|"+ strVar1;
			return IF_WRITE(lpCmdCtrl);
        }
		
		public int DisplayClear(String byVar1)
		{
            var lpCmdCtrl = "@DisplayClear|" + byVar1;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int DisplaySetCursor(String byVar1, short nVar2, short nVar3)
		{
            // The mode string comes first, then the two shorts, e.g. ("A", 1, 5) sends
            // "@DisplaySetCursor|A|1|5".
            var lpCmdCtrl = "@DisplaySetCursor|" + byVar1 + "|" + nVar2 + "|" + nVar3;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int DisplayConfigure(String byVar1, short nVar2)
		{
            var lpCmdCtrl = "@DisplayConfigure|" + byVar1 + "|" + nVar2;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int DisplayTest(String byVar1, String byVar2)
		{
            var lpCmdCtrl = "@DisplayTest|" + byVar1 + "|" + byVar2;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int SlipStartPrint(String byVar1, short nVar2, short nVar3, short nVar4, short nVar5, short nVar6, short nVar7)
		{
            // One string field followed by six shorts, in declaration order.
            var lpCmdCtrl = "@SlipStartPrint|" + byVar1 + "|" + nVar2 + "|" + nVar3 + "|" + nVar4 + "|" + nVar5 + "|" + nVar6 + "|" + nVar7;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int SlipPrintText(String strVar1, String byVar2, short nVar3)
		{
            // The text comes first, then the option string, then the count.
            var lpCmdCtrl = "@SlipPrintText|" + strVar1 + "|" + byVar2 + "|" + nVar3;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int SlipEndPrint(String byVar1, String byVar2)
		{
            var lpCmdCtrl = "@SlipEndPrint|" + byVar1 + "|" + byVar2;
			return IF_WRITE(lpCmdCtrl);
		}
		
		public int SlipCancelPrint(String byVar1, String byVar2)
		{
            // Same two-field shape as SlipEndPrint, under the cancel command name.
            var lpCmdCtrl = "@SlipCancelPrint|" + byVar1 + "|" + byVar2;
			return IF_WRITE(lpCmdCtrl);
		}		
	}
}
