/*
 * Builds text commands for a fiscal printer driver and hands each one to the inherited IF_WRITE.
 * Each command method starts from a fixed "@NAME" token, appends its arguments in parameter order
 * with "|" before each, and returns IF_WRITE's int result unchanged, so the order of fields in the
 * string is the order of the parameters. No state is kept between calls besides the inherited
 * Printer value set in the constructor, so any order of commands the device needs, such as opening
 * a document before adding items, is left to the caller.
 */
namespace FiscalNET
{
    /// <summary>
    /// Command set for the "LX300" Printer setting. It shares many command names with EpsonTicket
    /// but declares its own copies, and some commands with the same name take different fields
    /// here.
    /// </summary>
    public class EpsonForm : DriverFiscal
    {
        public EpsonForm()
        {
            // Assigned in the constructor so the inherited Printer value is in place before any
            // command method runs.
            Printer = "LX300";
        }
        public int ESTADO(string byVar1)
        {
            // The whole class follows this pattern: the token is the first field and each
            // parameter adds one more "|"-prefixed field. For example, ESTADO("P") sends
            // "@ESTADO|P".
            string tTicaux = "@ESTADO";
            // A null byVar1 concatenates as an empty string, so the result is "@ESTADO|" and the
            // field still exists. Nothing escapes a "|" inside an argument, so such a value would
            // split into extra fields.
            tTicaux = tTicaux + "|" + byVar1;
            // The status is whatever IF_WRITE returns. This method neither checks it nor reads any
            // reply.
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        public int CIERRE(string byVar1, string byVar2)
        {
            string tTicaux = "@CIERRE";
            tTicaux = tTicaux + "|" + byVar1;
            tTicaux = tTicaux + "|" + byVar2;
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        /// <summary>
        /// Commands without parameters send the bare token with no trailing "|". This differs from
        /// passing an empty string to a one-field command.
        /// </summary>
        public int CIERREZ()
        {
            string tTicaux = "@CIERREZ";
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        public int CIERREX()
        {
            string tTicaux = "@CIERREX";
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        /// <summary>
        /// The three string fields are passed through as given, with no check of their format or
        /// length.
        /// </summary>
        public int AUDITORIAF(string strVar1, string strVar2, string byVar3)
        {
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
            // Shorts are written in decimal by ToString(). For example, AUDITORIAZ(1, 5, "T")
            // sends "@AUDITORIAZ|1|5|T".
            tTicaux = tTicaux + "|" + nVar1.ToString();
            tTicaux = tTicaux + "|" + nVar2.ToString();
            tTicaux = tTicaux + "|" + byVar3;
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        /// <summary>
        /// Sends seven fields. The EpsonTicket counterpart is named PONEPREFERENCIA and takes six,
        /// so calls cannot be moved between the two classes unchanged.
        /// </summary>
        public int PREFERENCIA(string byVar1, string byVar2, string byVar3, string byVar4, string strVar5, string strVar6, string strVar7)
        {
            string tTicaux = "@PREFERENCIA";
            tTicaux = tTicaux + "|" + byVar1;
            tTicaux = tTicaux + "|" + byVar2;
            tTicaux = tTicaux + "|" + byVar3;
            tTicaux = tTicaux + "|" + byVar4;
            tTicaux = tTicaux + "|" + strVar5;
            tTicaux = tTicaux + "|" + strVar6;
            tTicaux = tTicaux + "|" + strVar7;
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        /// <summary>
        /// Sends five fields, against three in EpsonTicket.LEEPREFERENCIA, so the same command name
        /// carries a different field count in each class.
        /// </summary>
        public int LEEPREFERENCIA(string byVar1, string byVar2, string byVar3, string byVar4, string byVar5)
        {
            string tTicaux = "@LEEPREFERENCIA";
            tTicaux = tTicaux + "|" + byVar1;
            tTicaux = tTicaux + "|" + byVar2;
            tTicaux = tTicaux + "|" + byVar3;
            tTicaux = tTicaux + "|" + byVar4;
            tTicaux = tTicaux + "|" + byVar5;
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        public int ESTACIONPPAL()
        {
            string tTicaux = "@ESTACIONPPAL";
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        public int NOFISABRE(string byVar1)
        {
            // The two statements joined on one line build the same one-field string as the
            // multi-line methods do.
            string tTicaux = "@NOFISABRE"; tTicaux = tTicaux + "|" + byVar1;
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        public int NOFISITEM(string strVar1)
        {
            string tTicaux = "@NOFISITEM"; tTicaux = tTicaux + "|" + strVar1;
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        public int NOFISCIERRA(string byVar1) { string tTicaux = "@NOFISCIERRA"; tTicaux = tTicaux + "|" + byVar1; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int AVANZAHOJA(short nVar1) { string tTicaux = "@AVANZAHOJA"; tTicaux = tTicaux + "|" + nVar1.ToString(); int retVal = IF_WRITE(tTicaux); return retVal; }
        public int CORTAPAPEL() { string tTicaux = "@CORTAPAPEL"; int retVal = IF_WRITE(tTicaux); return retVal; }
        /// <summary>
        /// Both fields are strings sent exactly as passed. This method does not format or validate
        /// them.
        /// </summary>
        public int PONEFECHORA(string strVar1, string strVar2)
        {
            string tTicaux = "@PONEFECHORA";
            tTicaux = tTicaux + "|" + strVar1;
            tTicaux = tTicaux + "|" + strVar2;
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        public int PIDEFECHORA() { string tTicaux = "@PIDEFECHORA"; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int PONEENCABEZADO(short nVar1, string strVar2) { string tTicaux = "@PONEENCABEZADO"; tTicaux = tTicaux + "|" + nVar1.ToString(); tTicaux = tTicaux + "|" + strVar2; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int PIDEENCABEZADO(short nVar1) { string tTicaux = "@PIDEENCABEZADO"; tTicaux = tTicaux + "|" + nVar1.ToString(); int retVal = IF_WRITE(tTicaux); return retVal; }
        /// <summary>
        /// The fields are short, string and short, in parameter order. Reordering the appends
        /// changes which field each value lands in.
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
        /// Sends five short fields. None of them is range-checked before sending.
        /// </summary>
        public int ZONAS(short nVar1, short nVar2, short nVar3, short nVar4, short nVar5)
        {
            string tTicaux = "@ZONAS";
            tTicaux = tTicaux + "|" + nVar1.ToString();
            tTicaux = tTicaux + "|" + nVar2.ToString();
            tTicaux = tTicaux + "|" + nVar3.ToString();
            tTicaux = tTicaux + "|" + nVar4.ToString();
            tTicaux = tTicaux + "|" + nVar5.ToString();
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        public int OFFSET(short nVar1) { string tTicaux = "@OFFSET"; tTicaux = tTicaux + "|" + nVar1.ToString(); int retVal = IF_WRITE(tTicaux); return retVal; }
        public int LEEZONAS(short nVar1) { string tTicaux = "@LEEZONAS"; tTicaux = tTicaux + "|" + nVar1.ToString(); int retVal = IF_WRITE(tTicaux); return retVal; }
        public int CLEARZONEDAT() { string tTicaux = "@CLEARZONEDAT"; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int CLEARUSERDAT() { string tTicaux = "@CLEARUSERDAT"; int retVal = IF_WRITE(tTicaux); return retVal; }
        /// <summary>
        /// Sends nineteen fields, all strings except one short at position four. Each value becomes
        /// one field even when it is empty or null, which keeps later fields at fixed positions.
        /// </summary>
        public int FACTABRE(string byVar1, string byVar2, string byVar3, short nVar4, string byVar5, string strVar6, string byVar7, string byVar8, string strVar9, string strVar10, string strVar11, string strVar12, string byVar13, string strVar14, string strVar15, string strVar16, string strVar17, string strVar18, string byVar19)
        {
            string tTicaux = "@FACTABRE";
            tTicaux = tTicaux + "|" + byVar1;
            tTicaux = tTicaux + "|" + byVar2;
            tTicaux = tTicaux + "|" + byVar3;
            // The only non-string field in this command, written in decimal.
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
        /// Sends twelve fields, with doubles at positions 2, 3, 4, 7, 11 and 12.
        /// </summary>
        public int FACTITEM(string strVar1, double dblVar2, double dblVar3, double dblVar4, string byVar5, short nVar6, double dblVar7, string strVar8, string strVar9, string strVar10, double dblVar11, double dblVar12)
        {
            string tTicaux = "@FACTITEM";
            tTicaux = tTicaux + "|" + strVar1;
            // InvariantCulture fixes "." as the decimal point whatever the thread culture, so 2.5
            // is sent as "2.5" and not "2,5". Very large values still come out in exponent form;
            // for example, 1e20 becomes "1E+20".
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
        /// Sends two string fields, the same layout as EpsonTicket.FACTSUBTOTAL.
        /// </summary>
        public int FACTSUBTOTAL(string byVar1, string strVar2) { string tTicaux = "@FACTSUBTOTAL"; tTicaux = tTicaux + "|" + byVar1; tTicaux = tTicaux + "|" + strVar2; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int FACTPAGO(string strVar1, double dblVar2, string byVar3)
        {
            string tTicaux = "@FACTPAGO";
            tTicaux = tTicaux + "|" + strVar1;
            // The amount in the second field uses the same invariant formatting as FACTITEM.
            tTicaux = tTicaux + "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture);
            tTicaux = tTicaux + "|" + byVar3;
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
        /// <summary>
        /// Sends two strings followed by two invariant-formatted doubles.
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
        /// <summary>
        /// Sends three string fields in parameter order.
        /// </summary>
        public int FACTCIERRA(string byVar1, string byVar2, string strVar3) { string tTicaux = "@FACTCIERRA"; tTicaux = tTicaux + "|" + byVar1; tTicaux = tTicaux + "|" + byVar2; tTicaux = tTicaux + "|" + strVar3; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int FACTCANCEL() { string tTicaux = "@FACTCANCEL"; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int CTRLINEA() { string tTicaux = "@CTRLINEA"; int retVal = IF_WRITE(tTicaux); return retVal; }
        /// <summary>
        /// Sends the short as the only field. No waiting happens inside this method itself.
        /// </summary>
        public int PAUSA(short nVar1) { string tTicaux = "@PAUSA"; tTicaux = tTicaux + "|" + nVar1.ToString(); int retVal = IF_WRITE(tTicaux); return retVal; }
        public int SINCRO() { string tTicaux = "@SINCRO"; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int TRANSPORTE(string byVar1) { string tTicaux = "@TRANSPORTE"; tTicaux = tTicaux + "|" + byVar1; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int TRANSPORTEDETAL() { string tTicaux = "@TRANSPORTEDETAL"; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int TRANSPOABRE() { string tTicaux = "@TRANSPOABRE"; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int TRANSPOPIDE() { string tTicaux = "@TRANSPOPIDE"; int retVal = IF_WRITE(tTicaux); return retVal; }
        public int TAMANO(short nVar1, short nVar2)
        {
            string tTicaux = "@TAMANO";
            tTicaux = tTicaux + "|" + nVar1.ToString();
            tTicaux = tTicaux + "|" + nVar2.ToString();
            int retVal = IF_WRITE(tTicaux);
            return retVal;
        }
    }
}
