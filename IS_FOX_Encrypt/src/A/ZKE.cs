namespace A
{
	/// <summary>
	/// The panel the licence window (DalreTor.Outlook.YKE) opens on: the licence status or the
	/// licence entry.
	/// </summary>
	internal enum ZKE
	{
		Status,
		License
	}
}
