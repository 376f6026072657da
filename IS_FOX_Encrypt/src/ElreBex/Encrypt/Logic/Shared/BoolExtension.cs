namespace ElreBex.Encrypt.Logic.Shared
{
    public static class BoolExtension
    {
        public static int ToInt(this bool value)
        {
            return value ? 1 : 0;
        }
    }
}
