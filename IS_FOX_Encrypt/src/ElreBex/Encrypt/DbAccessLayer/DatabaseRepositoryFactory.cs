namespace ElreBex.Encrypt.DbAccessLayer
{
    public class DatabaseRepositoryFactory
    {
        public DatabaseRepository CreateDatabaseRepository(string adminGuid)
        {
            return new DatabaseRepository(adminGuid);
        }
    }
}
