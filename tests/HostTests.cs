namespace IS_FOX_Encrypt.Tests
{
    using System.Reflection;
    using MAPIConcubine;
    using OutlookHost;
    using Xunit;

    /// <summary>
    /// The add-in loaded once into a host Outlook, as VSTO does once per Outlook process (Globals
    /// takes ThisAddIn and Factory only once). Tests that need the loaded add-in use this one. Windows
    /// opened during start-up are closed after 0.5 s.
    /// </summary>
    public static class LoadedAddIn
    {
        private static readonly object Gate = new object();
        private static HostAddIn _addIn;

        public static HostApplication Application { get; } = new HostApplication("test@example.com");

        public static HostAddIn Get()
        {
            lock (Gate)
            {
                if (_addIn == null)
                {
                    Application.Explorers.Add(new HostExplorer(
                        Application.Session.GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderInbox)));
                    using (HostDialogs.CloseAfter(500))
                    {
                        _addIn = HostAddIn.Load(Assembly.Load("IS_FOX_Encrypt"), Application);
                        HostAddIn.Pump(500);
                    }
                }

                return _addIn;
            }
        }
    }

    public class HostTests
    {
        [Fact]
        public void Fabric_OpensMapiSession_AndClosesItOnDispose()
        {
            var before = Module1.OpenSessions;
            using (new Fabric())
            {
                Assert.Equal(before + 1, Module1.OpenSessions);
            }

            Assert.Equal(before, Module1.OpenSessions);
        }
    }
}
