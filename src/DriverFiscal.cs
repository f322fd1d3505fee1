/*
 * Wraps a set of native fiscal-printer driver DLLs behind one managed class. The constructor
 * probes the candidate DLLs built for the process bitness, first in the assembly's folder and then
 * in the common program files IFDrivers folder. It asks each DLL for its list of model names,
 * records name-to-path pairs, and then selects the first recorded model. Setting Printer loads the
 * matching DLL and binds its exports to delegate fields, which every IF_ method checks before
 * calling. The expected order is: select a printer, call IF_OPEN, send commands with IF_WRITE,
 * then read replies with IF_READ or the status-bit methods. Errors surface as return codes,
 * through OnDriverEvent and, when Exceptions is on, as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace FiscalNET
{
    /// <summary>
    /// Clase utilizada para el manejo de drivers
    /// </summary>
    public class DriverFiscal
    {
        /// <summary>
        /// Each delegate mirrors one export of the driver DLL. Winapi selects the platform default
        /// convention (stdcall on 32-bit Windows), and LPStr parameters are passed as
        /// null-terminated ANSI strings.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        internal delegate Int32 PFNCLOSESERIALPORT([In] IntPtr hPort);

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        internal delegate UInt32 PFNGETFISCALCODE();

        /// <summary>
        /// These return the printer and fiscal status words read after each command. IF_WRITE
        /// passes only their low 16 bits to OnFiscalEvent, and IF_ERROR1 and IF_ERROR2 test bits 1
        /// to 16 of them.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        internal delegate UInt32 PFNGETPRINTERCODE();

        /// <summary>
        /// Returns a pointer to the field's text in native memory, or null; IF_READ copies the text
        /// into a managed string.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        internal delegate IntPtr PFNGETRESULTFIELD(Int32 nField, ref Int32 nError);

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        internal delegate IntPtr PFNGETVERSION();

        /// <summary>
        /// Returns the port handle; IF_OPEN treats a result of -1 as failure.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        internal delegate IntPtr PFNOPENSERIALPORT([In][MarshalAs(UnmanagedType.LPStr)] string strPort, Int32 nSpeed);

        /// <summary>
        /// Returns 0 on success; any other value makes IF_WRITE raise Error_Command.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        internal delegate Int32 PFNPROCESSCOMMAND([In][MarshalAs(UnmanagedType.LPStr)] string strCommand);

        /// <summary>
        /// Hands the stored serial number to the driver, both when a driver is loaded and whenever
        /// SerialNumber is set.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        internal delegate void PFNSERIALNUMBER([In][MarshalAs(UnmanagedType.LPStr)] string strSerialnum);

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        internal delegate void PFNSETLOGFILE([In][MarshalAs(UnmanagedType.LPStr)] string strLogFile);

        /// <summary>
        /// Switches driver tracing, where 1 means on and 0 means off.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        internal delegate void PFNTRACE(Int32 nTrace);


        /// <summary>
        /// Holds the last trace choice so that it can be reapplied when Printer loads another
        /// driver.
        /// </summary>
        bool m_bTrace;
        bool m_bExceptions;
        /// <summary>
        /// Holds the handle returned by OpenSerialPort. IntPtr.Zero means no port is open, and
        /// IF_WRITE refuses to send while it is zero.
        /// </summary>
        IntPtr m_hFiscalPort;
        string m_strPrinter;
        /// <summary>
        /// The serial number is kept here and passed to each newly loaded driver, because its
        /// setter can run before any driver is bound.
        /// </summary>
        string m_strSerialNum;
        /// <summary>
        /// Maps upper-case model names to the full path of the DLL that reported them; only
        /// LoadDriver fills it, during construction.
        /// </summary>
        Dictionary<string, string> m_dict;

        /// <summary>
        /// The Printer setter binds these fields. A null field means the loaded DLL lacks that
        /// export or no DLL is loaded, and the matching IF_ method then reports Error_NoInterface.
        /// </summary>
        PFNSERIALNUMBER pfnSerialNumber;
        PFNOPENSERIALPORT pfnOpenSerialPort;
        PFNCLOSESERIALPORT pfnCloseSerialPort;
        PFNGETRESULTFIELD pfnGetResultField;
        PFNPROCESSCOMMAND pfnProcessCommand;
        PFNGETPRINTERCODE pfnGetPrinterCode;
        PFNGETFISCALCODE pfnGetFiscalCode;
        PFNTRACE pfnTrace;
        PFNSETLOGFILE pfnSetLogFile;
        /// <summary>
        /// Set only by LoadDriver, for the DLL currently being probed.
        /// </summary>
        PFNGETVERSION pfnGetVersion;

        /// <summary>
        /// Criterio de errores de los drivers fiscales
        /// </summary>
        public enum DriverError
        {
            Error_None,
            /// <summary>
            /// Raised by the Printer setter when the requested name is not a key of m_dict.
            /// </summary>
            Error_NoDriver,
            /// <summary>
            /// Raised when LoadLibrary fails for the path found in m_dict.
            /// </summary>
            Error_Loading,
            /// <summary>
            /// Raised when an IF_ method needs a driver export that is not bound.
            /// </summary>
            Error_NoInterface,
            /// <summary>
            /// Raised when IF_OPEN gets -1 from the driver, or when IF_WRITE runs with no open
            /// port.
            /// </summary>
            Error_NoPort,
            /// <summary>
            /// Raised when ProcessCommand returns a nonzero value.
            /// </summary>
            Error_Command
        }

        /// <summary>
        /// Evento lanzado cuando un driver fiscal emite error
        /// </summary>
        /// <param name="Criterio">Error emitido</param>
        public delegate void DriverEventHandler(DriverError Criterio);
        /// <summary>
        /// Add event
        /// </summary>
        public event DriverEventHandler OnDriverEvent;

        /// <summary>
        /// Evento lanzado con los estados de impresora y fiscales tras cada comando
        /// </summary>
        public event FiscalEventHandler OnFiscalEvent;

        /// <summary>
        /// Module handle of the selected driver, which stays loaded for as long as it is selected;
        /// zero when no driver is loaded.
        /// </summary>
        IntPtr m_hFiscalModule;

        /// <summary>
        /// Win32 loader calls, used both to probe candidate DLLs and to hold the selected driver.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        internal static extern IntPtr LoadLibrary([In, MarshalAs(UnmanagedType.LPStr)] string lpFileName);
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        internal static extern IntPtr GetProcAddress([In] IntPtr hModule, [In, MarshalAs(UnmanagedType.LPStr)] string lpProcName);
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        internal static extern bool FreeLibrary([In] IntPtr hModule);
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public DriverFiscal()
        {
            m_bTrace = false;
            // Exceptions start off, so failures are reported only through return codes and
            // OnDriverEvent until the caller enables them.
            m_bExceptions = false;
            m_strPrinter = "";
            m_strSerialNum = "";
            m_hFiscalPort = IntPtr.Zero;
            m_hFiscalModule = IntPtr.Zero;
            m_dict = new Dictionary<string, string>();

            // Drivers are looked for next to this assembly's file, not in the process's current
            // directory.
            string strAssemblyPath = Assembly.GetExecutingAssembly().Location;
            string strDir = System.IO.Path.GetDirectoryName(strAssemblyPath);

            // A 64-bit process can load only 64-bit DLLs, so each branch probes the file names
            // built for its own bitness.
            if (!DriverFiscal.Is64BitProcess)
            {
                // Cargo los drivers del directorio de trabajo y common IFDrivers
                LoadDriver(strDir, "tm2032.dll");
                LoadDriver(strDir, "fx8832.dll");
                LoadDriver(strDir, "Lx3032.dll");
                LoadDriver(strDir, "h32032.dll");
                LoadDriver(strDir, "h71532.dll");
                LoadDriver(strDir, "spark32.dll");
                LoadDriver(strDir, "h25032.dll");

                LoadDriver(strDir, "tm2032Tcp.dll");
                LoadDriver(strDir, "fx8832Tcp.dll");
                LoadDriver(strDir, "Lx3032Tcp.dll");
                LoadDriver(strDir, "h32032Tcp.dll");
                LoadDriver(strDir, "h71532Tcp.dll");
                LoadDriver(strDir, "spark32Tcp.dll");
                LoadDriver(strDir, "h25032Tcp.dll");

                LoadDriver(strDir, "wspool32.dll");

                // The second search location is the IFDrivers folder under the machine's common
                // program files folder. A model already registered from the assembly folder keeps
                // its earlier path, because LoadDriver skips duplicate keys.
                string strCommonIFProgFilesDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
                strCommonIFProgFilesDir += @"\IFDrivers";

                LoadDriver(strCommonIFProgFilesDir, "tm2032.dll");
                LoadDriver(strCommonIFProgFilesDir, "fx8832.dll");
                LoadDriver(strCommonIFProgFilesDir, "Lx3032.dll");
                LoadDriver(strCommonIFProgFilesDir, "h32032.dll");
                LoadDriver(strCommonIFProgFilesDir, "h71532.dll");
                LoadDriver(strCommonIFProgFilesDir, "spark32.dll");
                LoadDriver(strCommonIFProgFilesDir, "h25032.dll");

                LoadDriver(strCommonIFProgFilesDir, "tm2032Tcp.dll");
                LoadDriver(strCommonIFProgFilesDir, "fx8832Tcp.dll");
                LoadDriver(strCommonIFProgFilesDir, "lx3032Tcp.dll");
                LoadDriver(strCommonIFProgFilesDir, "h32032Tcp.dll");
                LoadDriver(strCommonIFProgFilesDir, "h71532Tcp.dll");
                LoadDriver(strCommonIFProgFilesDir, "spark32Tcp.dll");
                LoadDriver(strCommonIFProgFilesDir, "h25032Tcp.dll");

                LoadDriver(strCommonIFProgFilesDir, "wspool32.dll");
            }
            else
            {

                // Cargo los drivers del directorio de trabajo y common IFDrivers
                LoadDriver(strDir, "tm2032-x64.dll");
                LoadDriver(strDir, "fx8832-x64.dll");
                LoadDriver(strDir, "Lx3032-x64.dll");
                LoadDriver(strDir, "h32032-x64.dll");
                LoadDriver(strDir, "h71532-x64.dll");
                LoadDriver(strDir, "spark32-x64.dll");
                LoadDriver(strDir, "h25032-x64.dll");

                LoadDriver(strDir, "tm2032Tcp-x64.dll");
                LoadDriver(strDir, "fx8832Tcp-x64.dll");
                LoadDriver(strDir, "Lx3032Tcp-x64.dll");
                LoadDriver(strDir, "h32032Tcp-x64.dll");
                LoadDriver(strDir, "h71532Tcp-x64.dll");
                LoadDriver(strDir, "spark32Tcp-x64.dll");
                LoadDriver(strDir, "h25032Tcp-x64.dll");

                string strCommonIFProgFilesDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
                strCommonIFProgFilesDir += @"\IFDrivers";

                LoadDriver(strCommonIFProgFilesDir, "tm2032-x64.dll");
                LoadDriver(strCommonIFProgFilesDir, "fx8832-x64.dll");
                LoadDriver(strCommonIFProgFilesDir, "Lx3032-x64.dll");
                LoadDriver(strCommonIFProgFilesDir, "h32032-x64.dll");
                LoadDriver(strCommonIFProgFilesDir, "h71532-x64.dll");
                LoadDriver(strCommonIFProgFilesDir, "spark32-x64.dll");
                LoadDriver(strCommonIFProgFilesDir, "h25032-x64.dll");

                LoadDriver(strCommonIFProgFilesDir, "tm2032Tcp-x64.dll");
                LoadDriver(strCommonIFProgFilesDir, "fx8832Tcp-x64.dll");
                LoadDriver(strCommonIFProgFilesDir, "lx3032Tcp-x64.dll");
                LoadDriver(strCommonIFProgFilesDir, "h32032Tcp-x64.dll");
                LoadDriver(strCommonIFProgFilesDir, "h71532Tcp-x64.dll");
                LoadDriver(strCommonIFProgFilesDir, "spark32Tcp-x64.dll");
                LoadDriver(strCommonIFProgFilesDir, "h25032Tcp-x64.dll");
            }

            // Selects the first model name that the dictionary enumerator yields, which loads its
            // DLL. No handler can be attached yet and Exceptions is still false, so a failure here
            // stays silent, and with an empty m_dict Printer stays the empty string. A derived
            // constructor, such as BixolonPA's, may then set Printer again and replace this
            // choice.
            System.Collections.IDictionaryEnumerator iter = m_dict.GetEnumerator();
            while (iter.MoveNext())
            {
                Printer = iter.Key.ToString();
                break;
            }
        }
        /// <summary>
        /// Destructor de la clase
        /// </summary>
        ~DriverFiscal()
        {
            // Runs on the finalizer thread when the object is collected. An open port is closed
            // before the module is freed, because closing the port calls into that module.
            if (m_hFiscalPort != IntPtr.Zero)
            {
                IF_CLOSE();
                m_hFiscalPort = IntPtr.Zero;
            }

            if (m_hFiscalModule != IntPtr.Zero)
            {
                FreeLibrary(m_hFiscalModule);
                m_hFiscalModule = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Obtiene un puntero a una funcion o procedimiento del driver fiscal cargado
        /// </summary>
        /// <param name="hModule">Handle del modulo</param>
        /// <param name="strFunctionName">Nombre de la función</param>
        /// <returns> Delegado apuntando a la función a ejecutar</returns>
        T GetProcAddressEx<T>(IntPtr hModule, string strFunctionName)
        {
            // GetProcAddress returns zero for a missing export. default(T) is then null for these
            // delegate types, and callers check for that null.
            IntPtr pFunc = GetProcAddress(hModule, strFunctionName);
            if (pFunc == IntPtr.Zero)
            {
                return default(T);
            }
            // A Delegate cannot be cast directly to an unconstrained T, so the result goes through
            // object.
            return (T)(object)Marshal.GetDelegateForFunctionPointer(pFunc, typeof(T));
        }

        /// <summary>
        /// Obtiene o establece la impresora fiscal a comunicar
        /// </summary>
        public string Printer
        {
            get { return m_strPrinter; }
            set
            {
                // The name is upper-cased to match the keys, which LoadDriver stores in upper
                // case; for example "abc" looks up "ABC".
                m_strPrinter = value;
                m_strPrinter = m_strPrinter.ToUpper();

                string strModule;
                // For an unknown name the field already holds the new name, but the previously
                // loaded module, open port and bound exports stay as they were.
                if (!m_dict.TryGetValue(m_strPrinter, out strModule))
                {
                    if (OnDriverEvent != null)
                    {
                        OnDriverEvent(DriverError.Error_NoDriver);
                    }
                    if (m_bExceptions)
                    {
                        throw new Exception("No se encontró el driver");
                    }
                    return;
                }

                // Switching drivers first closes any open port and unloads the old module, so
                // after changing Printer the caller must call IF_OPEN again.
                if (m_hFiscalModule != IntPtr.Zero)
                {
                    if (m_hFiscalPort != IntPtr.Zero)
                    {
                        IF_CLOSE();
                        m_hFiscalPort = IntPtr.Zero;
                    }
                    FreeLibrary(m_hFiscalModule);
                    m_hFiscalModule = IntPtr.Zero;
                }
                m_hFiscalModule = LoadLibrary(strModule);
                // Clearing the pointers stops later IF_ calls from invoking exports of a module
                // that is no longer loaded; those calls report Error_NoInterface instead.
                if (m_hFiscalModule == IntPtr.Zero)
                {
                    //Reset fuctions pointer
                    pfnOpenSerialPort = null;
                    pfnCloseSerialPort = null;
                    pfnGetFiscalCode = null;
                    pfnGetPrinterCode = null;
                    pfnGetResultField = null;
                    pfnProcessCommand = null;
                    pfnTrace = null;
                    pfnSetLogFile = null;
                    pfnSerialNumber = null;
                    if (OnDriverEvent != null)
                    {
                        OnDriverEvent(DriverError.Error_Loading);
                    }
                    if (m_bExceptions)
                    {
                        throw new Exception("Error al cargar la libreria del driver!");
                    }
                    return;
                }
                //Load functions pointers
                pfnOpenSerialPort = GetProcAddressEx<PFNOPENSERIALPORT>(m_hFiscalModule, "OpenSerialPort");
                pfnCloseSerialPort = GetProcAddressEx<PFNCLOSESERIALPORT>(m_hFiscalModule, "CloseSerialPort");
                pfnGetFiscalCode = GetProcAddressEx<PFNGETFISCALCODE>(m_hFiscalModule, "GetFiscalCode");
                pfnGetPrinterCode = GetProcAddressEx<PFNGETPRINTERCODE>(m_hFiscalModule, "GetPrinterCode");
                pfnGetResultField = GetProcAddressEx<PFNGETRESULTFIELD>(m_hFiscalModule, "GetResultField");
                pfnProcessCommand = GetProcAddressEx<PFNPROCESSCOMMAND>(m_hFiscalModule, "ProcessCommand");
                pfnTrace = GetProcAddressEx<PFNTRACE>(m_hFiscalModule, "Trace");
                pfnSetLogFile = GetProcAddressEx<PFNSETLOGFILE>(m_hFiscalModule, "SetLogFile");
                pfnSerialNumber = GetProcAddressEx<PFNSERIALNUMBER>(m_hFiscalModule, "SerialNumber");

                // Settings made before this driver was loaded are pushed to it: the stored serial
                // number and the last trace state.
                if (pfnSerialNumber != null)
                {
                    pfnSerialNumber(m_strSerialNum);
                }

                if (pfnTrace != null)
                {
                    if (m_bTrace)
                    {
                        pfnTrace(1);
                    }
                    else
                    {
                        pfnTrace(0);
                    }
                }

            }
        }
      /// <summary>
        /// Obtiene o establece el número de serie de la impresora (máximo 8 caracteres)
        /// </summary>
        public string SerialNumber
        {
            get { return m_strSerialNum; }
            set
            {
                // The value is stored even when no driver is bound, so the Printer setter can pass
                // it on later.
                m_strSerialNum = value;
                if (pfnSerialNumber != null)
                {
                    pfnSerialNumber(value);
                }
            }
        }
        /// <summary>
        /// Activa o desactiva las excepciones de los errores de comunicación
        /// </summary>
        public bool Exceptions
        {
            get { return m_bExceptions; }
            set { m_bExceptions = value; }
        }
        /// <summary>
        /// Abré el puerto de comunicación especificado.
        /// </summary>
        /// <param name="strPort">Puerto de comunicación ej: "COM1"</param>
        /// <param name="nSpeed">Velocidad de comunicación</param>
        /// <returns>Resultado de la operación 0=correcto</returns>
        public Int32 IF_OPEN(string strPort, Int32 nSpeed)
        {
            // Without the export, the handle is cleared and -1 is returned after the event and the
            // optional exception.
            if (pfnOpenSerialPort == null)
            {
                m_hFiscalPort = IntPtr.Zero;
                if (OnDriverEvent != null)
                {
                    OnDriverEvent(DriverError.Error_NoInterface);
                }
                if (m_bExceptions)
                {
                    throw new Exception("No hay ningún driver activado o no se encontró el driver para la impresora seleccionada");
                }
                return -1;
            }


            // Reopening first closes the current port, so at most one handle is held at a time.
            if (m_hFiscalPort != IntPtr.Zero)
            {
                IF_CLOSE();
                m_hFiscalPort = IntPtr.Zero;
            }
            m_hFiscalPort = pfnOpenSerialPort(strPort, nSpeed);
            // The driver signals an open failure with -1, not zero. The handle is cleared so that
            // later writes report Error_NoPort. This path raises only the event and returns -1,
            // and never throws even with Exceptions on.
            if (m_hFiscalPort == (IntPtr)(-1))
            {
                m_hFiscalPort = IntPtr.Zero;
                if (OnDriverEvent != null)
                {
                    OnDriverEvent(DriverError.Error_NoPort);
                }
                return -1;
            }
            // A result of 0 means the new handle is now stored in m_hFiscalPort.
            return 0;
        }
        /// <summary>
        /// Cierra el puerto de comunicación en curso
        /// </summary>
        /// <returns>Resultado de la operación 0=correcto</returns>
        public Int32 IF_CLOSE()
        {
            Int32 nRetVal = 0;
            // Without the export, the handle is forgotten without being closed, and -1 is
            // returned.
            if (pfnCloseSerialPort == null)
            {
                nRetVal = -1;
                m_hFiscalPort = IntPtr.Zero;
                if (OnDriverEvent != null)
                {
                    OnDriverEvent(DriverError.Error_NoInterface);
                }
                if (m_bExceptions)
                {
                    throw new Exception("No hay ningún driver activado o no se encontró el driver para la impresora seleccionada");
                }
                return nRetVal;
            }

            // Closing with no open port does nothing and returns 0. Otherwise the driver's return
            // value is passed through, and in both cases the handle is cleared.
            if (m_hFiscalPort != IntPtr.Zero)
            {
                nRetVal = pfnCloseSerialPort(m_hFiscalPort);
            }
            else
            {
                nRetVal = 0;
            }
            m_hFiscalPort = IntPtr.Zero;
            return nRetVal;
        }
        /// <summary>
        /// lee un campo del buffer de la última respuesta de la impresora (ver manual avanzado)
        /// </summary>
        /// <param name="nField">Campo a leer</param>
        /// <returns>Campo que le ha sido solicitado, @NA si el campo no corresponde</returns>
        public string IF_READ(Int32 nField)
        {
            Int32 nErrorCode = 0;
            IntPtr pStr = IntPtr.Zero;

            // @NA is returned both when no driver is bound and when the driver gives a null
            // pointer, so callers cannot tell these two cases apart by the result.
            if (pfnGetResultField == null)
            {
                if (OnDriverEvent != null)
                {
                    OnDriverEvent(DriverError.Error_NoInterface);
                }
                if (m_bExceptions)
                {
                    throw new Exception("No hay ningún driver activado o no se encontró el driver para la impresora seleccionada");
                }
                return "@NA";
            }

            pStr = pfnGetResultField(nField, ref nErrorCode);
            if (pStr == IntPtr.Zero)
            {
                return "@NA";
            }

            // Copies the native ANSI text into a managed string before returning.
            return Marshal.PtrToStringAnsi(pStr);
        }
        /// <summary>
        /// Envia comandos en formato @[COMANDO]|[PARÁMETRO1]|....|[PARÁMETRO]
        /// </summary>
        /// <param name="strVal">Comando a enviar</param>
        /// <returns>Resultado de la operación 0=correcto</returns>
        public Int32 IF_WRITE(string strVal)
        {
            Int32 nRetVal = 0;

            // Both precondition failures, a missing export and a closed port, return -2 without
            // sending anything to the driver.
            if (pfnProcessCommand == null)
            {
                if (OnDriverEvent != null)
                {
                    OnDriverEvent(DriverError.Error_NoInterface);
                }
                if (m_bExceptions)
                {
                    throw new Exception("No hay ningún driver activado o no se encontró el driver para la impresora seleccionada");
                }
                return -2;
            }

            if (m_hFiscalPort == IntPtr.Zero)
            {
                if (OnDriverEvent != null)
                {
                    OnDriverEvent(DriverError.Error_NoPort);
                }
                if (m_bExceptions)
                {
                    throw new Exception("El puerto de comunicaciones no esta abierto");
                }
                return -2;
            }

            // After each sent command, the printer and fiscal status words are read and passed to
            // OnFiscalEvent, truncated to 16 bits, whether or not the command succeeded.
            nRetVal = pfnProcessCommand(strVal);
            ushort nPrinterError = (ushort)pfnGetPrinterCode();
            ushort nFiscalError = (ushort)pfnGetFiscalCode();
            if (OnFiscalEvent != null)
            {
                OnFiscalEvent(nPrinterError, nFiscalError);
            }

            // A nonzero result raises Error_Command; with Exceptions off, the value is returned to
            // the caller unchanged.
            if (nRetVal != 0)
            {
                if (OnDriverEvent != null)
                {
                    OnDriverEvent(DriverError.Error_Command);
                }
                if (m_bExceptions)
                {
                    throw new Exception("Error en la respuesta de la impresora fiscal");
                }
            }

            return nRetVal;
        }
        /// <summary>
        /// Consulta por el valor del bit del campo 1 de los estados de impresora
        /// </summary>
        /// <param name="nBit">bit, del 1 al 16</param>
        /// <returns>Valor del bit 0/1, o el valor del campo si hay un error</returns>
        public UInt32 IF_ERROR1(Int32 nBit)
        {
            // With no driver bound the result is 0xFFFF, the same value as a status word with all
            // 16 bits set.
            Int32 retVal = 0xFFFF;
            Int32 Mask = 0x00000001;

            if (pfnGetPrinterCode == null)
            {
                if (OnDriverEvent != null)
                {
                    OnDriverEvent(DriverError.Error_NoInterface);
                }
                if (m_bExceptions)
                {
                    throw new Exception("No hay ningún driver activado o no se encontró el driver para la impresora seleccionada");
                }
                return 0xFFFF;
            }
            retVal = (Int32)pfnGetPrinterCode();

            // A bit number outside 1 to 16 returns the whole status word instead of a single bit;
            // for example, nBit 0 returns 0x0006 when the word is 0x0006.
            if (nBit<1 || nBit>16)
            {
                return ((UInt32)retVal);
            }
            Mask = 0x00000001;
            // Bit numbers start at 1: nBit 3 gives Mask 1 << 2 = 4, so a word of 0x0006 yields 1
            // and a word of 0x0003 yields 0.
            Mask <<= (nBit - 1);
            if ((retVal & Mask) == Mask)
            {
                return 1;
            }

            return 0;
        }
        /// <summary>
        /// Consulta por el valor del bit del campo 2 de los estados de impresora
        /// </summary>
        /// <param name="nBit">bit, del 1 al 16</param>
        /// <returns>Valor del bit 0/1, o el valor del campo si hay un error</returns>
        public UInt32 IF_ERROR2(Int32 nBit)
        {
            // Performs the same bit test as IF_ERROR1, but on the fiscal status word from
            // GetFiscalCode.
            Int32 retVal = 0xFFFF;
            Int32 Mask = 0x00000001;

            if (pfnGetFiscalCode == null)
            {
                if (OnDriverEvent != null)
                {
                    OnDriverEvent(DriverError.Error_NoInterface);
                }
                if (m_bExceptions)
                {
                    throw new Exception("No hay ningún driver activado o no se encontró el driver para la impresora seleccionada");
                }
                return 0xFFFF;
            }
            retVal = (Int32)pfnGetFiscalCode();

            if (nBit < 1 || nBit > 16)
            {
                return ((UInt32)retVal);
            }
            Mask = 0x00000001;
            Mask <<= (nBit - 1);
            if ((retVal & Mask) == Mask)
            {
                return 1;
            }

            return 0;
        }
        /// <summary>
        /// Activa o desactiva el archivo de trazas dependiente del driver
        /// </summary>
        /// <param name="bTrace">true activa, false desactiva</param>
        public void IF_TRACE(bool bTrace)
        {
            if (pfnTrace == null)
            {
                if (OnDriverEvent != null)
                {
                    OnDriverEvent(DriverError.Error_NoInterface);
                }
                if (m_bExceptions)
                {
                    throw new Exception("No hay ningún driver activado o no se encontró el driver para la impresora seleccionada");
                }
                return;
            }
            // The flag is stored only when the export exists, and the Printer setter reapplies it
            // to the next driver it loads.
            m_bTrace=bTrace;
            pfnTrace(bTrace?1:0);
        }
        /// <summary>
        /// Establece la ruta del archivo de traza del driver
        /// </summary>
        /// <param name="strLogFile">Ruta de archivo de traza</param>
        public void IF_SETLOG(string strLogFile)
        {
            if (pfnSetLogFile == null)
            {
                if (OnDriverEvent != null)
                {
                    OnDriverEvent(DriverError.Error_NoInterface);
                }
                if (m_bExceptions)
                {
                    throw new Exception("No hay ningún driver activado o no se encontró el driver para la impresora seleccionada");
                }
                return;
            }
            // The path is passed straight to the driver and not kept here, so it is not reapplied
            // when Printer loads another driver.
            pfnSetLogFile(strLogFile);
        }
        /// <summary>
        /// Probes one candidate DLL. If it loads and exports GetVer, each model name in the
        /// returned list is mapped to this DLL's full path, and the method returns true when at
        /// least one new name was added. The library is freed before returning; only the Printer
        /// setter keeps a driver loaded.
        /// </summary>
        bool LoadDriver(string strDirectory, string strDrvFilename)
        {
            bool bDriverInDictionary = false;
            string strVer = string.Empty;
            IntPtr pStr = IntPtr.Zero;

            char[] splitchar = {'\n', ',', ';'};

            string strDriverPath = string.Format("{0}\\{1}", strDirectory, strDrvFilename);

            // A missing file or a DLL of the wrong bitness makes LoadLibrary return zero, and the
            // candidate is skipped without any event.
            IntPtr hDll = LoadLibrary(strDriverPath);
            if (hDll == IntPtr.Zero)
            {
                return false;
            }

            pfnGetVersion = GetProcAddressEx<PFNGETVERSION>(hDll, "GetVer");
            if (pfnGetVersion == null)
            {
                FreeLibrary(hDll);
                return false;
            }
            pStr = pfnGetVersion();
            if (pStr == IntPtr.Zero)
            {
                FreeLibrary(hDll);
                return false;
            }
            strVer = Marshal.PtrToStringAnsi(pStr);
            string[] strArray;
            // Names may be separated by newline, comma or semicolon, and empty pieces are dropped;
            // for example "A,B;;C\n" gives A, B and C. Spaces are not trimmed, so "A, B" gives "A"
            // and " B".
            strArray = strVer.Split(splitchar, StringSplitOptions.RemoveEmptyEntries);
            foreach (string strFismodel in strArray)
            {
                try
                {
                    // Dictionary.Add throws ArgumentException for an existing key. A model already
                    // registered therefore keeps its first path, and this DLL does not count it as
                    // added.
                    m_dict.Add(strFismodel.ToUpper(), strDriverPath);
                }
                catch (System.ArgumentException)
                {
                    continue;
                }
                bDriverInDictionary = true;
            }
            if (hDll != IntPtr.Zero)
            {
                FreeLibrary(hDll);
                hDll = IntPtr.Zero;
            }
            return bDriverInDictionary;
        }
        /// <summary>
        /// IntPtr is 8 bytes in a 64-bit process and 4 bytes in a 32-bit one.
        /// </summary>
        static bool Is64BitProcess
        {
            get { return IntPtr.Size == 8; }
        }
    }
}
