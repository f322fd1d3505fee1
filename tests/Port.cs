using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

// The driver stand-in, like the real driver, serves one port per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FiscalNET.Tests
{
    /// <summary>
    /// Runs a printer's document on a port file of its own and gives back the lines that
    /// reached it.
    /// </summary>
    static class Port
    {
        /// <summary>
        /// Collects the driver events that the printer raises from now on.
        /// </summary>
        public static List<DriverFiscal.DriverError> Watch(DriverFiscal printer)
        {
            List<DriverFiscal.DriverError> events = new List<DriverFiscal.DriverError>();
            printer.OnDriverEvent += events.Add;
            return events;
        }

        public static string[] Print<T>(T printer, Action<T> document) where T : DriverFiscal
        {
            List<DriverFiscal.DriverError> events = Watch(printer);
            string port = Path.GetTempFileName();
            try
            {
                Assert.Equal(0, printer.IF_OPEN(port, 9600));
                document(printer);
                Assert.Equal(0, printer.IF_CLOSE());
                Assert.Empty(events);
                return File.ReadAllLines(port);
            }
            finally
            {
                File.Delete(port);
            }
        }
    }
}
