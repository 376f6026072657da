// Stand-in for the obfuscator's encoded value table (not part of these sources and not to be recovered).
// Every call answers the type's empty value: string.Empty, 0, 0f.
namespace A
{
    internal static class DOE
    {
        internal static string A(int index) { return string.Empty; }
    }

    internal static class EOE
    {
        internal static int A(int index) { return 0; }

        internal static float bpm(int index) { return 0f; }
    }
}
