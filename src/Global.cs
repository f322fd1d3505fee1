/*
 * Declares driver error codes and two delegate signatures for reporting driver errors and printer
 * and fiscal status values.
 */
namespace FiscalNET
{	
	// Driver error codes
	public enum DriverError
	{
		Error_NoPort,
		Error_NoDriver,
		Error_Loading,
		Error_NoInterface,
		Error_NoPrinter,
		Error_Command
	}

    public delegate void DriverEventHandler(DriverError Error);
	public delegate void FiscalEventHandler(ushort PrintError, ushort FiscalError);
}
