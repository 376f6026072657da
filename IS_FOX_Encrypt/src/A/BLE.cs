namespace A
{
	/// <summary>
	/// How ClientRegistration.UpdateMailbox changes the mailbox list (0 adds an entry). The
	/// callers pass their modes as numbers; the code names no member.
	/// </summary>
	internal enum BLE
	{
	}
}
