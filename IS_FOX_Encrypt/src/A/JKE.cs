namespace A
{
	/// <summary>
	/// Which output of CommonUtilities.SplitAtSeparator receives an unsplit value.
	/// </summary>
	internal enum JKE
	{
		First,
		Second
	}
}
