using System;
using System.IO.Pipes;

namespace TrapGenLib
{
	/// <summary>
	/// A device event that the SNMP agent sends on as a trap.
	/// </summary>
	public class DeviceEventTrap
	{
		/// <summary>
		/// The agent's pipe, the one that also takes the trap settings.
		/// </summary>
		private const string PipeName = "SNMP_DR_TRAP_CONNECT";

		/// <summary>
		/// The request type of a trap; gets are 1 and sets are 2.
		/// </summary>
		private const uint TrapRequest = 3;

		public DevEventEnum DeviceEvent { get; set; }

		/// <summary>
		/// Request layout: a 4-byte type then the 4-byte event; the reply holds the status at
		/// offset 4 (0 is success). Throws when the agent cannot be reached within 3000 ms or
		/// refuses the trap.
		/// </summary>
		public void Send()
		{
			using (NamedPipeClientStream client = new NamedPipeClientStream(PipeName))
			{
				client.Connect(3000);
				byte[] sendMessage = new byte[8];
				Array.Copy(BitConverter.GetBytes(TrapRequest), 0, sendMessage, 0, 4);
				Array.Copy(BitConverter.GetBytes((uint)this.DeviceEvent), 0, sendMessage, 4, 4);
				client.Write(sendMessage, 0, sendMessage.Length);

				byte[] rcvMessage = new byte[128];
				if (client.Read(rcvMessage, 0, rcvMessage.Length) < 8 || 0 != BitConverter.ToUInt32(rcvMessage, 4))
					throw new InvalidOperationException("The SNMP agent did not take the trap.");
			}
		}
	}
}
