namespace ElreBex.Encrypt.Logic.Shared
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The ribbon's texts and images, from the resources embedded with this class.
    /// </summary>
    public static class ResourceHelper
    {
        private static readonly ResourceManager Resources =
            new ResourceManager(typeof(ResourceHelper).FullName, typeof(ResourceHelper).Assembly);

        public static string GetResourceValue(string key)
        {
            return Resources.GetString(key, CultureInfo.CurrentUICulture);
        }

        public static Bitmap GetBitmap(ImageType imageType)
        {
            return (Bitmap) Resources.GetObject(imageType.ToString(), CultureInfo.CurrentUICulture);
        }
    }
}
