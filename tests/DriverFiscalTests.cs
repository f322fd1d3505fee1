/*
 * Checks the driver layer that the printer classes share, through EpsonTicket and HasarTicket:
 * model selection, opening and closing, raw writes, answer fields, status bits, trace logging and
 * the serial number shown at open. Port.Watch collects OnDriverEvent errors, and temporary files
 * act as ports so their contents can be read back. Each failure is expected to raise one error
 * event, or to throw Exception once Exceptions is true.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;
using static FiscalNET.DriverFiscal.DriverError;

namespace FiscalNET.Tests
{
    public class DriverFiscalTests
    {
        // The status bits that stubs/driver.c sets: printer not ready, command not understood.
        const int NotReadyBit = 1;
        /// <summary>
        /// Bits are numbered from 1, so bit 4 is the mask 1 &lt;&lt; 3 = 8 in a status word, as the
        /// checks below compute it.
        /// </summary>
        const int NotUnderstoodBit = 4;

        [Fact]
        public void PrinterSelectsModelAndReportsUnknownOnes()
        {
            EpsonTicket printer = new EpsonTicket();
            List<DriverFiscal.DriverError> events = Port.Watch(printer);
            Assert.Equal("TM2000", printer.Printer);

            // Model names are accepted in any case and stored upper-case, and a known model raises
            // no event.
            printer.Printer = "h715";
            Assert.Equal("H715", printer.Printer);
            Assert.Empty(events);

            // An unknown model raises Error_NoDriver and keeps the current model; with Exceptions
            // set, the same assignment throws instead.
            printer.Printer = "TM300";
            Assert.Equal(new[] { Error_NoDriver }, events);
            printer.Exceptions = true;
            Assert.Throws<Exception>(() => printer.Printer = "TM300");
        }

        [Fact]
        public void OpenAndClosePort()
        {
            EpsonTicket printer = new EpsonTicket();
            List<DriverFiscal.DriverError> events = Port.Watch(printer);
            string port = Path.GetTempFileName();

            Assert.Equal(0, printer.IF_OPEN(port, 9600));
            Assert.Equal(0, printer.IF_CLOSE());
            Assert.Empty(events);

            // A path under a directory that does not exist cannot be opened, so IF_OPEN returns -1
            // and raises Error_NoPort.
            Assert.Equal(-1, printer.IF_OPEN(Path.Combine(port + ".missing", "port"), 9600));
            Assert.Equal(new[] { Error_NoPort }, events);
            File.Delete(port);
        }

        [Fact]
        public void WriteSendsCommandAndReportsFailures()
        {
            EpsonTicket printer = new EpsonTicket();
            List<DriverFiscal.DriverError> events = Port.Watch(printer);
            List<string> status = new List<string>();
            printer.OnFiscalEvent += (printerCode, fiscalCode) => status.Add(printerCode + "/" + fiscalCode);
            string port = Path.GetTempFileName();

            // Writing before any open returns -2 and raises Error_NoPort, and OnFiscalEvent is not
            // called.
            Assert.Equal(-2, printer.IF_WRITE("@TIQUEABRE|C"));
            Assert.Equal(0, printer.IF_OPEN(port, 9600));
            Assert.Equal(0, printer.IF_WRITE("@TIQUEABRE|C"));
            // A command without the leading @ is not understood: the write fails, the fiscal word
            // gets bit 4 (value 8) and Error_Command is raised.
            Assert.NotEqual(0, printer.IF_WRITE("TIQUEABRE|C"));
            Assert.Equal(new[] { "0/0", "0/" + (1 << (NotUnderstoodBit - 1)) }, status);
            Assert.Equal(new[] { Error_NoPort, Error_Command }, events);

            printer.Exceptions = true;
            Assert.Throws<Exception>(() => printer.IF_WRITE("@"));
            Assert.Equal(0, printer.IF_CLOSE());
            // After IF_CLOSE, even a well-formed write throws. The file holds only the one good
            // command, so the malformed ones never reached the port.
            Assert.Throws<Exception>(() => printer.IF_WRITE("@TIQUEABRE|C"));
            Assert.Equal(new[] { "@TIQUEABRE|C" }, File.ReadAllLines(port));
            File.Delete(port);
        }

        [Fact]
        public void ReadGivesFieldOfLastAnswer()
        {
            string[] lines = Port.Print(new EpsonTicket(), printer =>
            {
                Assert.Equal(0, printer.TIQUEABRE("C"));
                // Answer fields count from 1: fields 1 and 2 are the status words and field 3
                // echoes C. The answer has no field 4, so IF_READ returns @NA.
                Assert.Equal("C", printer.IF_READ(3));
                Assert.Equal("@NA", printer.IF_READ(4));
            });
            Assert.Equal(new[] { "@TIQUEABRE|C" }, lines);
        }

        [Fact]
        public void ErrorBitsFollowStatusWords()
        {
            EpsonTicket printer = new EpsonTicket();
            // /dev/full opens but refuses every write, so TIQUEABRE fails with the not-ready bit
            // set in the first status word.
            Assert.Equal(0, printer.IF_OPEN("/dev/full", 9600));

            Assert.NotEqual(0, printer.TIQUEABRE("C"));
            Assert.Equal(1u, printer.IF_ERROR1(NotReadyBit));
            Assert.Equal(0u, printer.IF_ERROR1(NotReadyBit + 1));
            Assert.Equal(0u, printer.IF_ERROR2(NotUnderstoodBit));
            // Arguments outside the bit range, such as 17 here and 0 below, return the whole
            // status word instead of a single bit.
            Assert.Equal(1u << (NotReadyBit - 1), printer.IF_ERROR1(17));

            // Each command sets both words afresh, so the earlier not-ready bit is gone.
            Assert.NotEqual(0, printer.IF_WRITE("TIQUEABRE|C"));
            Assert.Equal(1u, printer.IF_ERROR2(NotUnderstoodBit));
            Assert.Equal(0u, printer.IF_ERROR2(NotUnderstoodBit - 1));
            Assert.Equal(0u, printer.IF_ERROR1(NotReadyBit));
            Assert.Equal(1u << (NotUnderstoodBit - 1), printer.IF_ERROR2(0));
            Assert.Equal(0, printer.IF_CLOSE());
        }

        [Fact]
        public void TraceLogsCommandsAndFollowsModelChange()
        {
            EpsonTicket printer = new EpsonTicket();
            string log = Path.GetTempFileName();
            printer.IF_SETLOG(log);
            printer.IF_TRACE(true);
            Port.Print(printer, p => p.TIQUEABRE("C"));
            // With tracing on, each command is logged as the line sent, an arrow and the answer.
            Assert.Contains("@TIQUEABRE|C -> 0000|0000|C", File.ReadAllLines(log));

            // All models share one stand-in driver: a new instance turns its tracing off, so only
            // the model change below can turn it on again.
            new EpsonTicket();
            // The log file is set again after the model change and before anything is printed.
            printer.Printer = "H715";
            printer.IF_SETLOG(log);
            Port.Print(printer, p => p.IF_WRITE("@Subtotal"));
            Assert.Contains("@Subtotal -> 0000|0000", File.ReadAllLines(log));
            File.Delete(log);
        }

        [Fact]
        public void SerialNumberFollowsModelChange()
        {
            HasarTicket printer = new HasarTicket();
            string log = Path.GetTempFileName();
            printer.SerialNumber = "HA123456";
            // A new instance hands the shared stand-in driver its own, empty, serial number.
            new HasarTicket();
            // The model change passes this instance's serial number to the driver again.
            printer.Printer = "H320";
            printer.IF_SETLOG(log);
            printer.IF_TRACE(true);
            Port.Print(printer, p => { });
            // Port.Print opens at 9600 baud, and the OPEN trace line ends with that rate and the
            // serial number.
            Assert.Contains(File.ReadAllLines(log), line => line.StartsWith("OPEN ") && line.EndsWith(" 9600 serial HA123456"));
            File.Delete(log);
        }
    }
}
