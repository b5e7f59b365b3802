/*
 * Reads and writes a scanner agent's trap settings over a named pipe. Read and Write each open a
 * fresh connection and run one request-reply exchange per setting through GetString, GetValue or
 * SetValue. The public properties are the state carried between them. Any failure, including a
 * connect timeout, surfaces as AgentConnectionException.
 */
using System;
using System.Text;
using System.IO;
using System.IO.Pipes;

namespace ZalvoDex
{
	internal class MIBConnectClient
	{
		public string PipeName { get; set; }
		public string ScannerName { get; set; }
		public string SerialNum { get; set; }
		public bool EnableScanTrap { get; set; }
		public bool EnableRollerTrap { get; set; }
		public bool EnableErrorTrap { get; set; }
		public bool EnableLogonTrap { get; set; }
		public bool EnableConnectTrap { get; set; }
		public bool EnableUpdateTrap { get; set; }
		public uint ErrorCategory { get; set; }

		public MIBConnectClient()
		{
			PipeName = "SNMP_DR_TRAP_CONNECT";
		}
		
		public void Read()
		{
			using (NamedPipeClientStream client = new NamedPipeClientStream(PipeName))
			{
				try
				{
					// A newly created stream is not connected yet, so this always connects, and it
					// throws TimeoutException after 3000 ms.
					if (!client.IsConnected)
						client.Connect(3000);

					// SNMP 
					ScannerName = GetString(client, ObjectID.OBJ_DV_NAME );
					SerialNum = GetString(client, ObjectID.OBJ_DV_SERIALNUM );
					
					// Only a reply of 1 enables a trap. Both 2 and the 0 that GetValue returns on
					// a failed status read as false.
					EnableConnectTrap = (1 == GetValue(client, ObjectID.OBJ_SY_CONNECT_TRAP)) ? true : false;
					EnableLogonTrap = (1 == GetValue(client, ObjectID.OBJ_SY_LOGON_TRAP )) ? true : false;
					EnableScanTrap = (1 == GetValue(client, ObjectID.OBJ_SY_SCAN_TRAP ) ) ? true : false;
					EnableRollerTrap = (1 == GetValue(client, ObjectID.OBJ_SY_ROLLER_TRAP )) ? true : false;
					EnableErrorTrap = (1 == GetValue(client, ObjectID.OBJ_SY_ERROR_TRAP) ) ? true : false;
					EnableUpdateTrap = (1 == GetValue(client, ObjectID.OBJ_SY_UPDATE_TRAP) ) ? true : false;
					ErrorCategory = GetValue(client, ObjectID.OBJ_SY_ERRORCATEGORY);
				}
				catch (Exception )
				{
					throw new AgentConnectionException();
				}
			}
		}
		public void Write()
		{
			using (NamedPipeClientStream client = new NamedPipeClientStream(PipeName))
			{
				try
				{
					if (!client.IsConnected)
						client.Connect(3000);
					
					// Flags go out as 1 for enabled and 2 for disabled, which matches Read, where
					// only 1 means enabled.
					SetValue(client, ObjectID.OBJ_SY_CONNECT_TRAP, (uint)(EnableConnectTrap ? 1 : 2));
					SetValue(client, ObjectID.OBJ_SY_LOGON_TRAP, (uint)(EnableLogonTrap ? 1 : 2));
					SetValue(client, ObjectID.OBJ_SY_SCAN_TRAP, (uint)(EnableScanTrap ? 1 : 2));
					SetValue(client, ObjectID.OBJ_SY_ROLLER_TRAP, (uint)(EnableRollerTrap ? 1 : 2));
					SetValue(client, ObjectID.OBJ_SY_ERROR_TRAP, (uint)(EnableErrorTrap ? 1 : 2));
					SetValue(client, ObjectID.OBJ_SY_UPDATE_TRAP, (uint)(EnableUpdateTrap ? 1 : 2));						
					SetValue(client, ObjectID.OBJ_SY_ERRORCATEGORY, ErrorCategory);
				}
				catch(Exception )
				{
					throw new AgentConnectionException();
				}
			}
		}

		private string GetString(NamedPipeClientStream client, ObjectID messageID)
		{
			BinaryWriter bw = new BinaryWriter(client);
			BinaryReader br = new BinaryReader(client);

			byte[] sendMessage = new byte[8];
			// Bytes 0–3 hold opcode 1 (read), taken from the low half of a ulong in machine byte
			// order, and bytes 4–7 hold the object ID.
			Array.Copy(BitConverter.GetBytes((ulong)1), 0, sendMessage, 0, 4);
			Array.Copy(BitConverter.GetBytes((uint)messageID), 0, sendMessage, 4, 4);

			bw.Write(sendMessage);

			byte[] rcvMessage = new byte[128];
			br.Read(rcvMessage, 0, rcvMessage.Length);

			// In the reply, bytes 4–7 are the status, with 0 for success, bytes 8–11 are the text
			// length in bytes, and the UTF-16 text starts at byte 12. For example, a length of 20
			// yields 10 characters.
			if (0 == BitConverter.ToUInt32(rcvMessage, 4))	// Success
				return new string(Encoding.Unicode.GetChars(rcvMessage, 12, 
									(int)BitConverter.ToUInt32(rcvMessage, 8)));
			else
				return null;
		}

		private uint GetValue(NamedPipeClientStream client, ObjectID messageID)
		{
			BinaryWriter bw = new BinaryWriter(client);
			BinaryReader br = new BinaryReader(client);

			byte[] sendMessage = new byte[8];
			Array.Copy(BitConverter.GetBytes((ulong)1), 0, sendMessage, 0, 4);
			Array.Copy(BitConverter.GetBytes((uint)messageID), 0, sendMessage, 4, 4);

			bw.Write(sendMessage);

			byte[] rcvMessage = new byte[128];
			br.Read(rcvMessage, 0, rcvMessage.Length);

			if (0 == BitConverter.ToUInt32(rcvMessage, 4))
				return UInt32.Parse(new string(Encoding.Unicode.GetChars(rcvMessage, 12, 4)));
			else
				return 0;
		}

		private void SetValue(NamedPipeClientStream client, ObjectID messageID, uint uValue)
		{
			BinaryWriter bw = new BinaryWriter(client);
			BinaryReader br = new BinaryReader(client);

			// Opcode 2 (write), then the object ID, then 4 at bytes 8–11, then the 32-bit value at
			// bytes 12–15, with the rest of the 64 bytes left zero.
			byte[] sendMessage = new byte[8 + 4 + 4 + 48];  // message header + value type + value length + max message 
			Array.Copy(BitConverter.GetBytes((ulong)2), 0, sendMessage, 0, 4);
			Array.Copy(BitConverter.GetBytes((uint)messageID), 0, sendMessage, 4, 4);
			Array.Copy(BitConverter.GetBytes((int)4), 0, sendMessage, 8, 4);	 // 4 Bytes
			Array.Copy(BitConverter.GetBytes(uValue), 0, sendMessage, 12, 4);

			bw.Write(sendMessage);

			byte[] rcvMessage = new byte[128];
			// The reply is read and discarded before the next request is sent.
			br.Read(rcvMessage, 0, rcvMessage.Length);
		}
	}
}
