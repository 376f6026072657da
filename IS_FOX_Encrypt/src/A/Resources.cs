/*
 * Strongly typed access to embedded resources. ResourceManager creates its manager on first use
 * and caches it in resourceMan. Culture holds the culture passed to each bitmap lookup, and info
 * and infohl return bitmaps looked up by name.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using global::A;

namespace A
{
	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
	internal class Resources
	{
		internal Resources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				// The manager is built only once, on the first read. infohl passes resourceCulture
				// to GetObject, and a null culture there means the current UI culture is used.
				if (global::A.Resources.resourceMan == null)
				{
					global::A.Resources.resourceMan = global::A.NSF.A(global::A.DOE.A(13497), global::A.OSF.A(global::A.XQE.A(typeof(global::A.Resources).TypeHandle)));
				}
				return global::A.Resources.resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return global::A.Resources.resourceCulture;
			}
			set
			{
				global::A.Resources.resourceCulture = value;
			}
		}

		internal static global::System.Drawing.Bitmap info
		{
			get
			{
				return (global::System.Drawing.Bitmap)global::A.PSF.A(global::A.QSF.A(), global::A.DOE.A(13508), global::A.Resources.resourceCulture);
			}
		}

		internal static global::System.Drawing.Bitmap infohl
		{
			get
			{
				return (global::System.Drawing.Bitmap)global::A.Resources.ResourceManager.GetObject("infohl", global::A.Resources.resourceCulture);
			}
		}

		private static global::System.Resources.ResourceManager resourceMan;

		private static CultureInfo resourceCulture;
	}
}
