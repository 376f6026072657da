// Stand-in for Windows' MAPI subsystem (MAPI32.DLL), which does not exist here.
// It counts the sessions opened with MAPIInitialize and closed with MAPIUninitialize.
using System.Threading;

public static class Module1
{
    private static int openSessions;

    public static int OpenSessions
    {
        get { return openSessions; }
    }

    public static unsafe int MAPIInitialize(void* mapiInit)
    {
        Interlocked.Increment(ref openSessions);
        return 0;
    }

    public static void MAPIUninitialize()
    {
        Interlocked.Decrement(ref openSessions);
    }
}
