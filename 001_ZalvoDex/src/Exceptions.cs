using System;

namespace ZalvoDex
{
	/// <summary>
	/// The words list named by WordsList is missing.
	/// </summary>
	public class NotLocFileException : Exception
	{
		public NotLocFileException() : base(CeiLocalize.Instance.Loc("The words list cannot be found.")) { }
	}

	/// <summary>
	/// The SNMP agent could not be reached, or did not answer as expected.
	/// </summary>
	public class AgentConnectionException : Exception
	{
		public AgentConnectionException() : base(CeiLocalize.Instance.Loc("Cannot connect to the SNMP agent. Check that the agent is running.")) { }
	}

	/// <summary>
	/// No error type was ticked in ErrorCategoryForm.
	/// </summary>
	public class NotSelectErrorTypeException : Exception
	{
		public NotSelectErrorTypeException() : base(CeiLocalize.Instance.Loc("Select at least one error type.")) { }
	}
}
