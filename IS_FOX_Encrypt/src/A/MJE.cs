namespace A
{
	/// <summary>
	/// 16-bit value decoded by CommonUtilities.DecodeValue. The code names no member.
	/// </summary>
	internal enum MJE
	{
	}
}
