namespace ElreBex.Encrypt.Logic.Service
{
    public partial interface IConfiguration
    {
        bool ShowQuickStartAtStartup { get; set; }

        void Save();
    }
}
