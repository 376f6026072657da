namespace ElreBex.Encrypt.Logic
{
    using ElreBex.Encrypt.DbAccessLayer;

    public static class Database
    {
        public static DbContext NewContext()
        {
            return new DbContext();
        }
    }
}
