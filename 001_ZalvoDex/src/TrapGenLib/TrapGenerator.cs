namespace TrapGenLib
{
	/// <summary>
	/// Makes the traps that are handed to the SNMP agent.
	/// </summary>
	public class TrapGenerator
	{
		public DeviceEventTrap CreateDeviceEventTrap()
		{
			return new DeviceEventTrap();
		}
	}
}
