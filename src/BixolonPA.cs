using System;

namespace FiscalNET
{
    /// <summary>
    /// clase DriverFiscal con la implementación de uso de los comandos de la impresora Bixolon RP80
    /// </summary>
    public class BixolonPA : DriverFiscal
    {
        public BixolonPA() : base() 
        {
            // Selects the driver whose GetVer listed BIXOLON. If none did, OnDriverEvent receives
            // Error_NoDriver and construction still succeeds, because Exceptions is off at this
            // point.
            Printer = "BIXOLON";
        }

        /// <summary>
        /// Se utiliza cuando el POS se enciende y empieza a transacciones en el primer dia del mes
        /// </summary>
        /// <param name="nVar1">Número de siguiente letra</param>
        /// <param name="nVar2">Número de siguiente punto de venta</param>
        /// <returns>El código de estado de impresora</returns>
        public Int32 OpenPrinter
        (
            Int16 nVar1,
            Int16 nVar2
        )
        {
            // Int16 values render as plain integers, for example 3 and 12 give
            // "@OpenPrinter|3|12".
            string strCommand = "@OpenPrinter|" + nVar1.ToString() + "|" + nVar2.ToString();
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Se utiliza otras veces cuando el punto de venta se enciende
        /// </summary>
        /// <returns>El código del estado de impresora</returns>
        public Int32 ClosePrinter()
        {
            // This command has no parameters, so the name alone is sent.
            string strCommand = "@ClosePrinter";
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Cambiar de modo de entrenamiento a modo normal y al revés
        /// </summary>
        /// <param name="byVar1">Estado del modo de entrenamiento 0=Modo Normal/ 1=Modo de entrenamiento</param>
        /// <returns>El código de estado de impresora</returns>
        public Int32 TrainingMode
        (
            string byVar1
        )
        {
            // The mode string is sent as given, so callers pass the printer's own code ("0" or "1"
            // per the summary).
            string strCommand = "@TrainingMode|" + byVar1;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Se utiliza cuando el cajero se identifica al POS
        /// </summary>
        /// <param name="nVar1">Número del cajero</param>
        /// <returns>El código de Estado</returns>
        public Int32 Login
        (
            Int16 nVar1
        )
        {
            // The cashier number goes out as a decimal integer, for example "@Login|2".
            string strCommand = "@Login|" + nVar1.ToString();
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Se utiliza cuando se cambia el cajero
        /// </summary>
        /// <returns>El código de estado impreso</returns>
        public Int32 Logoff()
        {
            // This command has no parameters, so the name alone is sent.
            string strCommand = "@Logoff";
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Imprime una barra
        /// </summary>
        /// <param name="byVar1">Tipo de barra</param>
        /// <param name="strVar2">Código de la barra</param>
        /// <param name="byVar3">Tama de la barra</param>
        /// <returns>El código de Estado</returns>
        public Int32 BarCode(
            string byVar1,
            string strVar2,
            string byVar3)
        {
            // The three fields are joined unchanged. A '|' inside any of them would split into
            // extra fields and shift the parameters the printer reads.
            string strCommand = "@BarCode|" + byVar1 + "|" + strVar2 + "|" + byVar3;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Se utiliza cuando el operador cancela la factura antes del cerrarlo
        /// </summary>
        /// <returns>El código del estado</returns>
        public Int32 Cancel()
        {
            // This command has no parameters. Like every command, it returns the driver code, and
            // the status words arrive through OnFiscalEvent.
            string strCommand = "@Cancel";
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Se utiliza cuando el cliente compra otros artículos sustituyendo del producto que comprado        /// </summary>
        /// <param name="nVar1">Parte de pago</param>
        /// <returns>El código de estado impreso</returns>
        public Int32 DirectPayment(Int16 nVar1)
        {
            // The payment part number is sent as a decimal integer.
            string strCommand = "@DirectPayment|" + nVar1.ToString();
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Se utiliza cuando el operador borra el último artículo de la factura
        /// </summary>
        /// <returns>El código del estado</returns>
        public Int32 LastItemCancel()
        {
            // This command has no parameters, so the name alone is sent.
            string strCommand = "@LastItemCancel";
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Utiliza cuando el operador aplica un descuento al último artículo de la factura
        /// </summary>
        /// <param name="dblVar1">Cantidad del descuento</param>
        /// <param name="byVar2">Tipo de descuento, tiene que tener 'D'</param>
        /// <returns>El código del estado</returns>
        public Int32 LastItemDiscount(double dblVar1, string byVar2)
        {
            // The invariant culture keeps "." as the decimal mark, so 12.5 is sent as "12.5" under
            // any culture.
            string strCommand = "@LastItemDiscount|" + dblVar1.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + byVar2;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// tabla A, B, C, D, E y F información de cliente
        /// </summary>
        /// <param name="nVar1">Número de la tabla correspondiente a la información cliente (1~6)</param>
        /// <param name="strVar2">Información de cliente correspondiente a cada número de la tablag(máximo40)</param>
        /// <returns>El código del estado</returns>
        public Int32 SetCustomerData(Int16 nVar1, string strVar2)
        {
            // The table number and text are joined unchanged. Text longer than the printer accepts
            // is not trimmed here.
            string strCommand = "@SetCustomerData|" + nVar1.ToString() + "|" + strVar2;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Información de cliente (Máximo 8 caraceteres)
        /// </summary>
        /// <param name="strVar1">Información de cliente</param>
        /// <param name="strVar2">Información añadida para mostrar la información del cliente (Máximo 32 caracteres)</param>
        /// <returns>El Código del estado</returns>
        public Int32 SetCustomerInfo(string strVar1, string strVar2)
        {
            // Both strings are sent as given. No length limit is enforced in this method.
            string strCommand = "@SetCustomerInfo|" + strVar1 + "|" + strVar2;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Nombre del Cliente (Todo # es carácter)
        /// </summary>
        /// <param name="strVar1">Nombre del cliente</param>
        /// <returns>El código del estado</returns>
        public Int32 SetCustomerName(string strVar1)
        {
            // The name is appended unchanged, so it must not contain '|'.
            string strCommand = "@SetCustomerName|" + strVar1;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// RUC del cliente (Primero RUC, después el tipo de RUC y los dígitos de control calculados.)
        /// </summary>
        /// <param name="strVar1">RUC del cliente</param>
        /// <returns>El código del estado</returns>
        public Int32 SetCustomerTIN(string strVar1)
        {
            // The RUC string is appended unchanged. The caller must already include the type and
            // check digits.
            string strCommand = "@SetCustomerTIN|" + strVar1;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Define el número de embarque
        /// </summary>
        /// <param name="strVar1">Número de embarque</param>
        /// <returns>El código del estado</returns>
        public Int32 SetEmbarkNumber(string strVar1)
        {
            // The embark number is appended unchanged, so it must not contain '|'.
            string strCommand = "@SetEmbarkNumber|" + strVar1;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Se utiliza cuando se necesita solictar el subtotal de una factura
        /// </summary>
        /// <returns>El código del estado</returns>
        public Int32 Subtotal()
        {
            // This command has no parameters. The subtotal itself can be read afterwards with
            // IF_READ.
            string strCommand = "@Subtotal";
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Ingresa pago en efectivo
        /// </summary>
        /// <param name="nVar1">Numéro del medio de pago</param>
        /// <param name="dblVar2">Monto del pago</param>
        /// <returns>El código del estado</returns>
        public Int32 TotalTender(Int16 nVar1, double dblVar2)
        {
            // The amount is formatted with the invariant culture, for example
            // "@TotalTender|1|20.5" under any culture.
            string strCommand = "@TotalTender|" + nVar1.ToString() + "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture);
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Se utiliza cuando se necesita devolver dinero de una venta (Pago de proveedores)
        /// </summary>
        /// <param name="strVar1">Descripción del artículo a devolver (1~24)</param>
        /// <param name="dblVar2">Precio del artículo (0~9999999.99)</param>
        /// <param name="dblVar3">Cantidad del artículo</param>
        /// <param name="nVar4">Categoría de Impuesto</param>
        /// <returns>El código del estado</returns>
        public Int32 PrintRefundItem(string strVar1, double dblVar2, double dblVar3, Int16 nVar4)
        {
            // Price and quantity use double.ToString, which can give exponent notation for very
            // small or very large values. Ranges are not checked here.
            string strCommand = "@PrintRefundItem|" + strVar1 + "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + dblVar3.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + nVar4.ToString();
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Se utiliza para aumentar ventas
        /// </summary>
        /// <param name="strVar1">Descripción del artículo venta (1~24)</param>
        /// <param name="dblVar2">Precio del artículo (0~9999999.99)</param>
        /// <param name="dblVar3">Cantidad del artículo (0.001~9999.999)</param>
        /// <param name="nVar4">Categoría de impuesto</param>
        /// <returns>El código del estado</returns>
        public Int32 PrintDebitItem (string strVar1, double dblVar2, double dblVar3, Int16 nVar4)
        {
            // This has the same field order as PrintRefundItem: description, price, quantity, tax
            // category. For example ("PAN", 1.5, 2, 1) sends "@PrintDebitItem|PAN|1.5|2|1".
            string strCommand = "@PrintDebitItem|" + strVar1 + "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + dblVar3.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + nVar4.ToString();
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// se utiliza para la impresión del Nombre del Comerciante en el Top del Ticket
        /// </summary>
        /// <param name="strVar1">Nombre Comercial (0~24)</param>
        /// <returns>El código del estado</returns>
        public Int32 PrintFiscalText(string strVar1)
        {
            // The text is sent unchanged. Its length is not checked in this method.
            string strCommand = "@PrintFiscalText|" + strVar1;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Se utiliza para imprimir con un código del articulo en el ticket
        /// </summary>
        /// <param name="strVar1">Descripción del artículo (1~22)</param>
        /// <param name="dblVar2">Precio del artículo</param>
        /// <param name="dblVar3">Cantidad del articulo</param>
        /// <param name="nVar4">Categoría de impuesto</param>
        /// <param name="byVar5">código del artículo (1~22)</param>
        /// <returns>El código del estado</returns>
        public Int32 PrintLineItem(string strVar1, double dblVar2, double dblVar3, Int16 nVar4, string byVar5)
        {
            // The item code goes last, after the tax category. Swapping those fields changes how
            // the printer reads the line.
            string strCommand = "@PrintLineItem|" + strVar1 + "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + dblVar3.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + nVar4.ToString() + "|" + byVar5;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Imprime Medios de Pago
        /// </summary>
        /// <param name="nVar1">Parte de pago (1~përwmcPA)</param>
        /// <param name="dblVar2">Cantidad del pago</param>
        /// <param name="byVar3">Tipo de medio de pago</param>
        /// <returns>El código del estado</returns>
        public Int32 PrintCashItem(Int16 nVar1, double dblVar2, string byVar3)
        {
            // The amount is formatted with the invariant culture before it is sent.
            string strCommand = "@PrintCashItem|" + nVar1.ToString() + "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + byVar3;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Se utiliza si el operador quiere cerrar una factura (cuando calcula los impuestos y utiliza medios de pago).
        /// Si la factura ya tiene el impuesto calculado (cuando se utiliza Totaltender() primero), utiliza CloseCashReceipt() para cerrar una factura.
        /// </summary>
        /// <returns>El código del estado</returns>
        public Int32 CloseCashReceipt()
        {
            // This command has no parameters. The summary describes when to send it instead of
            // TotalTender.
            string strCommand = "@CloseCashReceipt";
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Se utiliza para imprimir texto No fiscal (Cupón Regalo)
        /// </summary>
        /// <param name="strVar1">Texto a imprmir</param>
        /// <param name="byVar2">tipo de impresión no fiscal</param>
        /// <returns>El código del estado</returns>
        public Int32 PrintNonFiscalText(string strVar1, string byVar2)
        {
            // Text and print type are joined unchanged, so neither may contain '|'.
            string strCommand = "@PrintNonFiscalText|" + strVar1 + "|" + byVar2;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Solicita un estado actual de la impresora de fiscal
        /// </summary>
        /// <param name="byVar1">Tipo de estado solicitado</param>
        /// <returns>El código del estado</returns>
        public Int32 StatusRequest(string byVar1)
        {
            // The status type is sent as given. The reply fields are read afterwards with IF_READ.
            string strCommand = "@StatusRequest|" + byVar1;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Para hacer cumplir la taza de cambio
        /// </summary>
        /// <param name="byVar1">Fijar categorías de taza de cambios, fijar 'A'/ Categoria de taza base para cambio, fijar 'B' / Categoria de taza sobre cambio, fijar 'C'</param>
        /// <param name="dblVar2">Tasa en porcentaje</param>
        /// <param name="byVar3">Fijar categorias del Cambio de Taza, fijar 'D'/ Categoria base de la Taza de cambio, fijar 'E' / Categoria alterna de la taza de cambio, fijar 'F'</param>
        /// <param name="dblVar4">Tasa en porcentaje</param>
        /// <param name="byVar5">Fijar categorias del Cambio de Taza, fijar 'G'/ Categoria base de la Taza de cambio, fijar 'E' / Categoria alterna de la taza de cambio, fijar 'F'</param>
        /// <param name="dblVar6">Tasa en porcentaje</param>
        /// <returns>El código del estado</returns>
        public Int32 ProgramTaxes(string byVar1, double dblVar2, string byVar3, double dblVar4, string byVar5, double dblVar6)
        {
            // Three letter-and-rate pairs are sent in a fixed order. Each rate is formatted with
            // the invariant culture.
            string strCommand = "@ProgramTaxes|" + byVar1 + "|"  + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + byVar3 + "|"+ dblVar4.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + byVar5 + "|" + dblVar6.ToString(System.Globalization.CultureInfo.InvariantCulture);
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Impresory guarda la tasa de cambio
        /// </summary>
        /// <returns>El código del estado</returns>
        public Int32 SaveTaxes()
        {
            // This command has no parameters. It is sent after ProgramTaxes.
            string strCommand = "@SaveTaxes";
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Se utiliza para audtorizar a mós de una persona
        /// En nuestro caso esta limitado a 4
        /// </summary>
        /// <param name="nVar1">Numéro de cajero (máx 4)</param>
        /// <param name="nVar2">Número de privilegio de cajero</param>
        /// <param name="strVar3">Nombre del cajero</param>
        /// <returns>El código del estado</returns>
        public Int32 ProgramClerk(Int16 nVar1, Int16 nVar2, string strVar3)
        {
            // Number, privilege and name are sent in that order. The limit of 4 cashiers is not
            // checked here.
            string strCommand = "@ProgramClerk|" + nVar1.ToString() + "|" + nVar2.ToString() + "|" + strVar3;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;

        }

        /// <summary>
        /// Define el nombre del pago en cierto número que se necesite
        /// </summary>
        /// <param name="nVar1">Número de pago</param>
        /// <param name="strVar2">Nombre del medio de pago (máx 14)</param>
        /// <returns>El código del estado</returns>
        public Int32 ProgramPaymentMedia(Int16 nVar1, string strVar2)
        {
            // The media name is sent unchanged. The 14 character limit is not checked here.
            string strCommand = "@ProgramPaymentMedia|" + nVar1.ToString() + "|" + strVar2;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Programa la fecha para hacer sincronizarse entre el POS y la software del punto de la venta sobre el tiempo del empiado de realizar transaciones y de impresiones.
        /// </summary>
        /// <param name="strVar1">Fecha actual de la impresora (dd/mm/yy)</param>
        /// <returns>El código del estado</returns>
        public Int32 SetDate(string strVar1)
        {
            // The date string is passed as given. No format check is made on the dd/mm/yy layout.
            string strCommand = "@SetDate|" + strVar1;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Programa la hora para hacer sincronizarse entre el POS y la software del punto de la venta sobre el tiempo del empiado de realizar transaciones y de impresiones.
        /// </summary>
        /// <param name="strVar1">Hora actual de la impresora (hh:mm:ss]</param>
        /// <returns>El código del estado</returns>
        public Int32 SetTime(string strVar1)
        {
            // The time string is passed as given. No format check is made on the hh:mm:ss layout.
            string strCommand = "@SetTime|" + strVar1;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Pueden archivar modos seleccionables
        /// </summary>
        /// <param name="nVar1">Número de mensaje</param>
        /// <param name="strVar2">Tipo de mensaje</param>
        /// <returns>El código del estado</returns>
        public Int32 ProgramMessage(Int16 nVar1, string strVar2)
        {
            // Number and text are joined unchanged, so the text must not contain '|'.
            string strCommand = "@ProgramMessage|" + nVar1.ToString() + "|" + strVar2;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Programa el símbolo del local en el número que se prefiera
        /// </summary>
        /// <param name="nVar1">Número que se quiere ubicar el símbolo local especificado</param>
        /// <param name="strVar2">Símbolo de moneda local (máx 4)</param>
        /// <returns>El código del estado</returns>
        public Int32 ProgramSymbol(Int16 nVar1, string strVar2)
        {
            // The symbol is appended unchanged. The 4 character limit is not checked here.
            string strCommand = "@ProgramSymbol|" + nVar1.ToString() + "|" + strVar2;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Programa el número individual del controlador
        /// </summary>
        /// <param name="nVar1">Número de controlador</param>
        /// <param name="nVar2">Código del número de controlador</param>
        /// <returns>El código del estado</returns>
        public Int32 ConfigureControllerByOne(Int16 nVar1, Int16 nVar2)
        {
            // Both numbers are sent as decimal integers.
            string strCommand = "@ConfigureControllerByOne|" + nVar1.ToString() + "|" + nVar2.ToString();
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Se Utiliza para imprimir la informacón del mantenimiento y para  imprimir el Estado de la memoria del fiscal
        /// </summary>
        /// <returns>El código del estado</returns>
        public Int32 PrintConfigurationData()
        {
            // This command has no parameters, so the name alone is sent.
            string strCommand = "@PrintConfigurationData";
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Se utiliza cuando se cierra el día completo de trabajo
        /// </summary>
        /// <param name="byVar1">Clase de L Reportar (X='X', Z='Z')</param>
        /// <param name="byVar2">Clases de detalles ('D' solo general/ 'E' general y detallado)</param>
        /// <returns>El código del estado</returns>
        public Int32 DailyClose(string byVar1, string byVar2)
        {
            // Report type and detail type are sent as given, for example "@DailyClose|Z|D".
            string strCommand = "@DailyClose|" + byVar1 + "|" + byVar2;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Se utiliza para imprimir el informe de Z por fecha
        /// </summary>
        /// <param name="strVar1">fecha inicio (dd/mm/aa)</param>
        /// <param name="strVar2">fecha final (dd/mm/aa)</param>
        /// <param name="byVar3">Clases de detalles ('D' solo general/ 'E' general y detallado)</param>
        /// <param name="byVar4">Clases de impresión ('P' only printing/ 'F' flash y pralla)</param>
        /// <returns>El código del estado</returns>
        public Int32 DailyCloseByDate(string strVar1, string strVar2, string byVar3, string byVar4)
        {
            // Dates are sent as given. No check is made that the start date comes before the end
            // date.
            string strCommand = "@DailyCloseByDate|" + strVar1 + "|" + strVar2 + "|" + byVar3 + "|" + byVar4;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Se utiliza para imprimir el informe de Z por número
        /// </summary>
        /// <param name="nVar1">Número inicio (1~999)</param>
        /// <param name="nVar2">Número del fin (2~1000, tiene que ser mayor que nVar1)</param>
        /// <param name="byVar3">Clases de detalles ('D' solo general/ 'E' general y detallado)</param>
        /// <param name="byVar4">Clases de impresión ('P' only printing/ 'F' flash y pralla)</param>
        /// <returns>El código del estado</returns>
        public Int32 DailyCloseByNumber(Int16 nVar1, Int16 nVar2, string byVar3, string byVar4)
        {
            // The range is not checked here. The printer decides how to handle nVar2 values not
            // greater than nVar1.
            string strCommand = "@DailyCloseByNumber|" + nVar1.ToString() + "|" + nVar2.ToString() + "|" + byVar3 + "|" + byVar4;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Se utiliza para acceder al compatimiento del cajero
        /// </summary>
        /// <returns>El código del estado</returns>
        public Int32 OpenDrawer()
        {
            // This command has no parameters, so the name alone is sent.
            string strCommand = "@OpenDrawer";
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Limpia el left overs impresora
        /// </summary>
        /// <returns>El código del estado</returns>
        public Int32 ResetPrinterBuffer()
        {
            // This command has no parameters, so the name alone is sent.
            string strCommand = "@ResetPrinterBuffer";
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Imprimir la prueba cortita.
        /// Se utiliza para imprimir la informacón del fiscal cuando el se está manejando
        /// </summary>
        /// <returns>El código del estado</returns>
        public Int32 PrintTest()
        {
            // This command has no parameters, so the name alone is sent.
            string strCommand = "@PrintTest";
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Define headers y trailers
        /// </summary>
        /// <param name="nVar1">Categoría (1 ~ 8)</param>
        /// <param name="strVar2">Header o trailer correspondiente (máx 24)</param>
        /// <returns>El código del estado</returns>
        public Int32 SetHeaderTrailer(Int16 nVar1, string strVar2)
        {
            // The category number and text are sent without checking the 1 to 8 range or the 24
            // character limit.
            string strCommand = "@SetHeaderTrailer|" + nVar1.ToString() + "|" + strVar2;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Comando utilizado para desplegar en las horas y la fecha en la LCD
        /// Para apalanca usos del POS
        /// En nuestro caso se necesita pero no se utilizara
        /// </summary>
        /// <returns>El código del estado</returns>
        public Int32 DisplayDateTime()
        {
            // This command has no parameters, so the name alone is sent.
            string strCommand = "@DisplayDateTime";
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Comando utilizado para desplegar lo que se quiera en el LCD
        /// Para apalanca usos del POS
        /// En nuestro caso se necesita pero no se utilizara
        /// </summary>
        /// <returns>El Código del estado</returns>
        public Int32 DisplayCommercial()
        {
            // This command has no parameters, so the name alone is sent.
            string strCommand = "@DisplayCommercial";
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Comando utilizado para desplegar la génesis en el LCD
        /// Para apalanca usos del POS
        /// En nuestro caso se necesita pero no se utilizara
        /// </summary>
        /// <param name="strVar1">Mensaje del usuario (máx 50)</param>
        /// <returns>El código del estado</returns>
        public Int32 ProgramCommercial(string strVar1)
        {
            // The message is appended unchanged. The 50 character limit is not checked here.
            string strCommand = "@ProgramCommercial|" + strVar1;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }

        /// <summary>
        /// Comando utilizado para desplegar la Mensaje en el LCD
        /// Para apalanca usos del POS
        /// En nuestro caso se necesita pero no se utilizara
        /// </summary>
        /// <param name="byVar1">Número de línea en el LCD</param>
        /// <param name="strVar2">Formato de la línea en el LCD</param>
        /// <returns>El Código del estado</returns>
        public Int32 DisplayMessage(string byVar1, string strVar2)
        {
            // Line number and format string are joined unchanged, so neither may contain '|'.
            string strCommand = "@DisplayMessage|" + byVar1 + "|" + strVar2;
            Int32 nRetVal = IF_WRITE(strCommand);
            return nRetVal;
        }
    }
}
