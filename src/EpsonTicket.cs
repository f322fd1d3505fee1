/*
 * Builds pipe-delimited commands for a second fiscal printer setting and passes each to the
 * inherited IF_WRITE, returning its int result unchanged. Each command method begins with its
 * "@NAME" token and adds one "|"-prefixed field per parameter in declaration order. It formats
 * doubles with InvariantCulture and shorts with ToString(), then sends the whole string in a
 * single call. Besides commands shared with EpsonForm, it adds the TIQUE*, DNFH*, AVANZATIQUE,
 * AVANZAAUDIT, AVANZAAMBOS and ABRECAJON* commands, while some names such as LEEPREFERENCIA take a
 * different number of fields here. The class keeps no state of its own, so the order in which
 * documents are opened, filled and closed rests with the caller.
 */
namespace FiscalNET
{
    /// <summary>
    /// Command set for the "TM2000" Printer setting. It has no counterpart for several EpsonForm
    /// commands, such as ZONAS and the TRANSPORTE group.
    /// </summary>
    public class EpsonTicket : DriverFiscal
    {
        public EpsonTicket()
        {
            // Set during construction so the inherited Printer value is already in place for the
            // first command.
            Printer = "TM2000";
        }
        public int ESTADO(string byVar1)
        {
            // Sends one field. For example, ESTADO("P") sends "@ESTADO|P", and a null argument
            // becomes an empty field, giving "@ESTADO|".
            string tTicaux = "@ESTADO"; tTicaux = tTicaux + "|" + byVar1;
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        public int CIERRE(string byVar1, string byVar2)
        {
            // Sends two fields in parameter order, the same layout as EpsonForm.CIERRE.
            string tTicaux = "@CIERRE";
            tTicaux = tTicaux + "|" + byVar1;
            tTicaux = tTicaux + "|" + byVar2;
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        /// <summary>
        /// Token-only commands carry no trailing "|", unlike a one-field command given an empty
        /// string.
        /// </summary>
        public int CIERREZ() { string tTicaux = "@CIERREZ"; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int CIERREX() { string tTicaux = "@CIERREX"; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int AUDITORIAF(string strVar1, string strVar2, string byVar3)
        {
            // No argument is checked, so a "|" inside one would add a field and shift the fields
            // after it.
            string tTicaux = "@AUDITORIAF";
            tTicaux = tTicaux + "|" + strVar1;
            tTicaux = tTicaux + "|" + strVar2;
            tTicaux = tTicaux + "|" + byVar3;
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        public int AUDITORIAZ(short nVar1, short nVar2, string byVar3)
        {
            string tTicaux = "@AUDITORIAZ";
            // Shorts are written in decimal. For example, AUDITORIAZ(1, 5, "T") sends
            // "@AUDITORIAZ|1|5|T".
            tTicaux = tTicaux + "|" + nVar1.ToString();
            tTicaux = tTicaux + "|" + nVar2.ToString();
            tTicaux = tTicaux + "|" + byVar3;
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        /// <summary>
        /// Sends a single string field. None of the methods below track whether this was sent
        /// first.
        /// </summary>
        public int TIQUEABRE(string byVar1) { string tTicaux = "@TIQUEABRE"; tTicaux = tTicaux + "|" + byVar1; int retVal = IF_WRITE(tTicaux); return retVal; }
        /// <summary>
        /// Sends the text as one field, with no trimming or length check.
        /// </summary>
        public int TIQUETEXTO(string strVar1) { string tTicaux = "@TIQUETEXTO"; tTicaux = tTicaux + "|" + strVar1; int retVal = IF_WRITE(tTicaux); return retVal; }
        /// <summary>
        /// Sends eight fields: a string, three doubles, a string, a short and two doubles.
        /// </summary>
        public int TIQUEITEM(string strVar1, double dblVar2, double dblVar3, double dblVar4, string byVar5, short nVar6, double dblVar7, double dblVar8)
        {
            string tTicaux = "@TIQUEITEM";
            tTicaux = tTicaux + "|" + strVar1;
            // InvariantCulture keeps "." as the decimal separator, so 1.25 goes out as "1.25" even
            // under a comma-decimal culture. Without it, the field text would follow the thread
            // culture.
            tTicaux = tTicaux + "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + dblVar3.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + dblVar4.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + byVar5;
            tTicaux = tTicaux + "|" + nVar6.ToString();
            tTicaux = tTicaux + "|" + dblVar7.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + dblVar8.ToString(System.Globalization.CultureInfo.InvariantCulture);
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        /// <summary>
        /// Uses the same eight-field layout and formatting as TIQUEITEM; only the token differs.
        /// </summary>
        public int TIQUEITEM2(string strVar1, double dblVar2, double dblVar3, double dblVar4, string byVar5, short nVar6, double dblVar7, double dblVar8)
        {
            string tTicaux = "@TIQUEITEM2";
            tTicaux = tTicaux + "|" + strVar1;
            tTicaux = tTicaux + "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + dblVar3.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + dblVar4.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + byVar5;
            tTicaux = tTicaux + "|" + nVar6.ToString();
            tTicaux = tTicaux + "|" + dblVar7.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + dblVar8.ToString(System.Globalization.CultureInfo.InvariantCulture);
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        /// <summary>
        /// Appends the two string fields in two statements, with the same result as a single
        /// concatenation.
        /// </summary>
        public int TIQUESUBTOTAL(string byVar1, string strVar2) { string tTicaux = "@TIQUESUBTOTAL"; tTicaux = tTicaux + "|" + byVar1; tTicaux = tTicaux + "|" + strVar2; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int TIQUEPAGO(string strVar1, double dblVar2, string byVar3)
        {
            string tTicaux = "@TIQUEPAGO";
            tTicaux = tTicaux + "|" + strVar1;
            // Uses the same invariant formatting as the item amounts, so 100.5 becomes "100.5".
            tTicaux = tTicaux + "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + byVar3;
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        /// <summary>
        /// Sends one string field, like TIQUEABRE.
        /// </summary>
        public int TIQUECIERRA(string byVar1) { string tTicaux = "@TIQUECIERRA"; tTicaux = tTicaux + "|" + byVar1; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int TIQUECANCEL() { string tTicaux = "@TIQUECANCEL"; int retVal = IF_WRITE(tTicaux); return retVal; }
        /// <summary>
        /// Uses the same one-string-field layout as the NOFIS* commands in EpsonForm.
        /// </summary>
        public int NOFISABRE(string byVar1) { string tTicaux = "@NOFISABRE"; tTicaux = tTicaux + "|" + byVar1; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int NOFISITEM(string strVar1) { string tTicaux = "@NOFISITEM"; tTicaux = tTicaux + "|" + strVar1; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int NOFISCIERRA(string byVar1) { string tTicaux = "@NOFISCIERRA"; tTicaux = tTicaux + "|" + byVar1; int retVal = IF_WRITE(tTicaux); return retVal; }
        /// <summary>
        /// Sends twenty-one fields, all strings except the double at position 10. Null or empty
        /// arguments still produce their field, which keeps later positions fixed.
        /// </summary>
        public int DNFHTARJETADECREDITO(string strVar1, string strVar2, string strVar3, string strVar4, string strVar5, string strVar6, string strVar7, string strVar8, string strVar9, double dblVar10, string strVar11, string strVar12, string strVar13, string strVar14, string strVar15, string strVar16, string strVar17, string strVar18, string byVar19, string byVar20, string byVar21)
        {
            string tTicaux = "@DNFHTARJETADECREDITO";
            tTicaux = tTicaux + "|" + strVar1;
            tTicaux = tTicaux + "|" + strVar2;
            tTicaux = tTicaux + "|" + strVar3;
            tTicaux = tTicaux + "|" + strVar4;
            tTicaux = tTicaux + "|" + strVar5;
            tTicaux = tTicaux + "|" + strVar6;
            tTicaux = tTicaux + "|" + strVar7;
            tTicaux = tTicaux + "|" + strVar8;
            tTicaux = tTicaux + "|" + strVar9;
            // The only numeric field in this command, formatted with InvariantCulture like the
            // other amounts.
            tTicaux = tTicaux + "|" + dblVar10.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + strVar11;
            tTicaux = tTicaux + "|" + strVar12;
            tTicaux = tTicaux + "|" + strVar13;
            tTicaux = tTicaux + "|" + strVar14;
            tTicaux = tTicaux + "|" + strVar15;
            tTicaux = tTicaux + "|" + strVar16;
            tTicaux = tTicaux + "|" + strVar17;
            tTicaux = tTicaux + "|" + strVar18;
            // The last three fields come from byVar19, byVar20 and byVar21, in that order.
            tTicaux = tTicaux + "|" + byVar19;
            tTicaux = tTicaux + "|" + byVar20;
            tTicaux = tTicaux + "|" + byVar21;
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        /// <summary>
        /// Sends eighteen string fields: thirteen strVar values followed by five byVar values.
        /// </summary>
        public int DNFHOBRASOCIAL(string strVar1, string strVar2, string strVar3, string strVar4, string strVar5, string strVar6, string strVar7, string strVar8, string strVar9, string strVar10, string strVar11, string strVar12, string strVar13, string byVar14, string byVar15, string byVar16, string byVar17, string byVar18)
        {
            string tTicaux = "@DNFHOBRASOCIAL";
            tTicaux = tTicaux + "|" + strVar1;
            tTicaux = tTicaux + "|" + strVar2;
            tTicaux = tTicaux + "|" + strVar3;
            tTicaux = tTicaux + "|" + strVar4;
            tTicaux = tTicaux + "|" + strVar5;
            tTicaux = tTicaux + "|" + strVar6;
            tTicaux = tTicaux + "|" + strVar7;
            tTicaux = tTicaux + "|" + strVar8;
            tTicaux = tTicaux + "|" + strVar9;
            tTicaux = tTicaux + "|" + strVar10;
            tTicaux = tTicaux + "|" + strVar11;
            tTicaux = tTicaux + "|" + strVar12;
            tTicaux = tTicaux + "|" + strVar13;
            // The byVar fields start at position 14, right after strVar13.
            tTicaux = tTicaux + "|" + byVar14;
            tTicaux = tTicaux + "|" + byVar15;
            tTicaux = tTicaux + "|" + byVar16;
            tTicaux = tTicaux + "|" + byVar17;
            tTicaux = tTicaux + "|" + byVar18;
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        public int PONEPREFERENCIA(string byVar1, string byVar2, string byVar3, string byVar4, short nVar5, short nVar6)
        {
            string tTicaux = "@PONEPREFERENCIA";
            tTicaux = tTicaux + "|" + byVar1;
            tTicaux = tTicaux + "|" + byVar2;
            tTicaux = tTicaux + "|" + byVar3;
            tTicaux = tTicaux + "|" + byVar4;
            tTicaux = tTicaux + "|" + nVar5.ToString();
            tTicaux = tTicaux + "|" + nVar6.ToString();
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        /// <summary>
        /// Sends three fields here, against five in EpsonForm.LEEPREFERENCIA.
        /// </summary>
        public int LEEPREFERENCIA(string byVar1, string byVar2, string byVar3)
        {
            string tTicaux = "@LEEPREFERENCIA";
            tTicaux = tTicaux + "|" + byVar1;
            tTicaux = tTicaux + "|" + byVar2;
            tTicaux = tTicaux + "|" + byVar3;
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        public int ESTACIONPPAL() { string tTicaux = "@ESTACIONPPAL"; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int CORTAPAPEL() { string tTicaux = "@CORTAPAPEL"; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int AVANZATIQUE(short nVar1) { string tTicaux = "@AVANZATIQUE"; tTicaux = tTicaux + "|" + nVar1.ToString(); int retVal = IF_WRITE(tTicaux); return retVal; }
        public int AVANZAAUDIT(short nVar1) { string tTicaux = "@AVANZAAUDIT"; tTicaux = tTicaux + "|" + nVar1.ToString(); int retVal = IF_WRITE(tTicaux); return retVal; }
        public int AVANZAAMBOS(short nVar1) { string tTicaux = "@AVANZAAMBOS"; tTicaux = tTicaux + "|" + nVar1.ToString(); int retVal = IF_WRITE(tTicaux); return retVal; }
        public int AVANZAHOJA(short nVar1) { string tTicaux = "@AVANZAHOJA"; tTicaux = tTicaux + "|" + nVar1.ToString(); int retVal = IF_WRITE(tTicaux); return retVal; }
        /// <summary>
        /// Sends two string fields in parameter order, without formatting or validating them.
        /// </summary>
        public int PONEFECHORA(string strVar1, string strVar2) { string tTicaux = "@PONEFECHORA"; tTicaux = tTicaux + "|" + strVar1; tTicaux = tTicaux + "|" + strVar2; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int PIDEFECHORA() { string tTicaux = "@PIDEFECHORA"; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int PONEENCABEZADO(short nVar1, string strVar2) { string tTicaux = "@PONEENCABEZADO"; tTicaux = tTicaux + "|" + nVar1.ToString() + "|" + strVar2; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int PIDEENCABEZADO(short nVar1) { string tTicaux = "@PIDEENCABEZADO"; tTicaux = tTicaux + "|" + nVar1.ToString(); int retVal = IF_WRITE(tTicaux); return retVal; }
        /// <summary>
        /// The fields are short, string and short, the same as EpsonForm.BARCODE.
        /// </summary>
        public int BARCODE(short nVar1, string strVar2, short nVar3)
        {
            string tTicaux = "@BARCODE";
            tTicaux = tTicaux + "|" + nVar1.ToString();
            tTicaux = tTicaux + "|" + strVar2;
            tTicaux = tTicaux + "|" + nVar3.ToString();
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        /// <summary>
        /// Token-only commands; ABRECAJON1 and ABRECAJON2 differ only in their token.
        /// </summary>
        public int ABRECAJON1() { string tTicaux = "@ABRECAJON1"; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int ABRECAJON2() { string tTicaux = "@ABRECAJON2"; int retVal = IF_WRITE(tTicaux); return retVal; }
        /// <summary>
        /// Uses the same nineteen-field layout as EpsonForm.FACTABRE, with the short at position
        /// four.
        /// </summary>
        public int FACTABRE(string byVar1, string byVar2, string byVar3, short nVar4, string byVar5, string strVar6, string byVar7, string byVar8, string strVar9, string strVar10, string strVar11, string strVar12, string byVar13, string strVar14, string strVar15, string strVar16, string strVar17, string strVar18, string byVar19)
        {
            string tTicaux = "@FACTABRE";
            tTicaux = tTicaux + "|" + byVar1;
            tTicaux = tTicaux + "|" + byVar2;
            tTicaux = tTicaux + "|" + byVar3;
            tTicaux = tTicaux + "|" + nVar4.ToString();
            tTicaux = tTicaux + "|" + byVar5;
            tTicaux = tTicaux + "|" + strVar6;
            tTicaux = tTicaux + "|" + byVar7;
            tTicaux = tTicaux + "|" + byVar8;
            tTicaux = tTicaux + "|" + strVar9;
            tTicaux = tTicaux + "|" + strVar10;
            tTicaux = tTicaux + "|" + strVar11;
            tTicaux = tTicaux + "|" + strVar12;
            tTicaux = tTicaux + "|" + byVar13;
            tTicaux = tTicaux + "|" + strVar14;
            tTicaux = tTicaux + "|" + strVar15;
            tTicaux = tTicaux + "|" + strVar16;
            tTicaux = tTicaux + "|" + strVar17;
            tTicaux = tTicaux + "|" + strVar18;
            tTicaux = tTicaux + "|" + byVar19;
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        /// <summary>
        /// Sends twelve fields with doubles at positions 2, 3, 4, 7, 11 and 12, each formatted with
        /// InvariantCulture.
        /// </summary>
        public int FACTITEM(string strVar1, double dblVar2, double dblVar3, double dblVar4, string byVar5, short nVar6, double dblVar7, string strVar8, string strVar9, string strVar10, double dblVar11, double dblVar12)
        {
            string tTicaux = "@FACTITEM";
            tTicaux = tTicaux + "|" + strVar1;
            tTicaux = tTicaux + "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + dblVar3.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + dblVar4.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + byVar5;
            tTicaux = tTicaux + "|" + nVar6.ToString();
            tTicaux = tTicaux + "|" + dblVar7.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + strVar8;
            tTicaux = tTicaux + "|" + strVar9;
            tTicaux = tTicaux + "|" + strVar10;
            tTicaux = tTicaux + "|" + dblVar11.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + dblVar12.ToString(System.Globalization.CultureInfo.InvariantCulture);
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        /// <summary>
        /// Uses the same fields and formatting as FACTITEM; only the token differs.
        /// </summary>
        public int FACTITEM2(string strVar1, double dblVar2, double dblVar3, double dblVar4, string byVar5, short nVar6, double dblVar7, string strVar8, string strVar9, string strVar10, double dblVar11, double dblVar12)
        {
            string tTicaux = "@FACTITEM2";
            tTicaux = tTicaux + "|" + strVar1;
            tTicaux = tTicaux + "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + dblVar3.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + dblVar4.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + byVar5;
            tTicaux = tTicaux + "|" + nVar6.ToString();
            tTicaux = tTicaux + "|" + dblVar7.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + strVar8;
            tTicaux = tTicaux + "|" + strVar9;
            tTicaux = tTicaux + "|" + strVar10;
            tTicaux = tTicaux + "|" + dblVar11.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + dblVar12.ToString(System.Globalization.CultureInfo.InvariantCulture);
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        /// <summary>
        /// Joins both fields in one expression, giving the same string as EpsonForm.FACTSUBTOTAL.
        /// </summary>
        public int FACTSUBTOTAL(string byVar1, string strVar2) { string tTicaux = "@FACTSUBTOTAL"; tTicaux = tTicaux + "|" + byVar1 + "|" + strVar2; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int FACTPAGO(string strVar1, double dblVar2, string byVar3)
        {
            string tTicaux = "@FACTPAGO";
            tTicaux = tTicaux + "|" + strVar1;
            // The amount is formatted with InvariantCulture, so the decimal point stays "." under
            // any thread culture.
            tTicaux = tTicaux + "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + byVar3;
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        /// <summary>
        /// Sends two strings then two invariant-formatted doubles, as in EpsonForm.FACTPERCEP.
        /// </summary>
        public int FACTPERCEP(string strVar1, string byVar2, double dblVar3, double dblVar4)
        {
            string tTicaux = "@FACTPERCEP";
            tTicaux = tTicaux + "|" + strVar1;
            tTicaux = tTicaux + "|" + byVar2;
            tTicaux = tTicaux + "|" + dblVar3.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + dblVar4.ToString(System.Globalization.CultureInfo.InvariantCulture);
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        public int FACTCIERRA(string byVar1, string byVar2, string strVar3) { string tTicaux = "@FACTCIERRA"; tTicaux = tTicaux + "|" + byVar1 + "|" + byVar2 + "|" + strVar3; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int FACTCANCEL() { string tTicaux = "@FACTCANCEL"; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int PAUSA(short nVar1) { string tTicaux = "@PAUSA"; tTicaux = tTicaux + "|" + nVar1.ToString(); int retVal = IF_WRITE(tTicaux); return retVal; }
        /// <summary>
        /// Token-only command whose result is IF_WRITE's return value, like every command method
        /// here.
        /// </summary>
        public int SINCRO() { string tTicaux = "@SINCRO"; int retVal = IF_WRITE(tTicaux); return retVal; }
    }
}
