namespace A
{
	/// <summary>
	/// Result of QJE.Import.
	/// </summary>
	internal enum PJE
	{
		Valid,
		NotValid
	}
}
