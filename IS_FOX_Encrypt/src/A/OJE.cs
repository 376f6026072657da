using System;

namespace A
{
	/// <summary>
	/// Reasons why a QJE licence is not in force. None means it is.
	/// </summary>
	[Flags]
	internal enum OJE
	{
		None = 0,
		Expired = 1,
		NotVerified = 2
	}
}
