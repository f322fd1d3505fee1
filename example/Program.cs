/*
 * Prints a two-item ticket through EpsonTicket. It checks the argument, opens the port at 9600
 * baud, then sends open, items, subtotal, payment and close in that order, echoing each return
 * code, and finally closes the port.
 */
using System;
using FiscalNET;

namespace FiscalNET.Example
{
    /// <summary>
    /// Prints one fiscal ticket on the port given as the first argument (a file path here, or a
    /// port such as COM1 on Windows).
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: example <port>");
                // Exit code 2 means bad usage and 1 a port that would not open. 0 means the run
                // finished, even if a command returned nonzero.
                return 2;
            }

            EpsonTicket printer = new EpsonTicket();
            // Subscribed before IF_OPEN, so a failed open is reported as well.
            printer.OnDriverEvent += delegate (DriverFiscal.DriverError error) { Console.WriteLine("driver event: " + error); };
            Console.WriteLine("printer: " + printer.Printer);

            if (printer.IF_OPEN(args[0], 9600) != 0)
            {
                Console.WriteLine("could not open port " + args[0]);
                return 1;
            }

            Console.WriteLine("TIQUEABRE: " + printer.TIQUEABRE("C"));
            Console.WriteLine("TIQUEITEM: " + printer.TIQUEITEM("Coffee", 2, 1.5, 21, "M", 0, 0, 0));
            Console.WriteLine("TIQUEITEM: " + printer.TIQUEITEM("Croissant", 1, 2.25, 21, "M", 0, 0, 0));
            Console.WriteLine("TIQUESUBTOTAL: " + printer.TIQUESUBTOTAL("P", "Subtotal"));
            // IF_READ reads a field of the last command's answer, so it must come right after
            // TIQUESUBTOTAL.
            Console.WriteLine("  answer field 3: " + printer.IF_READ(3));
            Console.WriteLine("TIQUEPAGO: " + printer.TIQUEPAGO("Cash", 10, "T"));
            Console.WriteLine("TIQUECIERRA: " + printer.TIQUECIERRA("T"));
            Console.WriteLine("IF_CLOSE: " + printer.IF_CLOSE());
            return 0;
        }
    }
}
