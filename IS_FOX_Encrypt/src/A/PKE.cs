namespace A
{
	/// <summary>
	/// Marker for key parameters handed to the RSA cipher; the cipher casts them to
	/// RsaKeyParameters.
	/// </summary>
	internal interface PKE
	{
	}
}
