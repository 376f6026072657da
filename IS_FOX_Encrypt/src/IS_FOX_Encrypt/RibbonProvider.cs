namespace IS_FOX_Encrypt
{
    internal static class RibbonProvider
    {
        public static Ribbon Create()
        {
            return new Ribbon();
        }
    }
}
