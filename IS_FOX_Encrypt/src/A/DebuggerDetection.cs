using System;
using System.Runtime.InteropServices;
using System.Text;
namespace A
{
    /// <summary>
    /// debuggerWindowFound is the only channel from EnumWindowsCallback back to IsDebuggerAttached.
    /// It is static, so it is shared by every caller and is reset before each enumeration.
    /// </summary>
    internal class DebuggerDetection
    {
        internal static uint Reserved1;
        internal static uint Reserved2;
        internal static int Reserved3;
        private static bool debuggerWindowFound;

        /// <summary>
        /// Sequential layout keeps these six pointer-sized fields in declared order so they line up
        /// with the native block the query fills in. Do not reorder, add or remove fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal class ProcessBasicInformation
        {
            internal IntPtr ExitStatus = IntPtr.Zero;
            internal IntPtr PebBaseAddress = IntPtr.Zero;
            internal IntPtr AffinityMask = IntPtr.Zero;
            internal IntPtr BasePriority = IntPtr.Zero;
            internal IntPtr UniqueProcessId = IntPtr.Zero;
            internal IntPtr InheritedFromUniqueProcessId = IntPtr.Zero;
        }

        /// <summary>
        /// These delegates type the functions looked up at run time through GetProcAddress. Each
        /// signature must match the native export exactly, or the call breaks the stack.
        /// </summary>
        internal delegate int EnumWindowsFunction(EnumWindowsProc lpEnumFunc, IntPtr lParam);
        internal delegate int NtQueryInformationProcessFunction(IntPtr ProcessHandle, int ProcessInformationClass, ProcessBasicInformation ProcessInformation, uint ProcessInformationLength, out uint ReturnLength);
        internal delegate int NtQueryDebugPortFunction(IntPtr ProcessHandle, int ProcessInformationClass, out uint debugPort, uint ProcessInformationLength, out uint ReturnLength);
        internal delegate int IsDebuggerPresentFunction();
        internal delegate void OutputDebugStringFunction([MarshalAs(UnmanagedType.LPStr)] string lpOutputString);
        internal delegate int CheckRemoteDebuggerPresentFunction(IntPtr hProcess, ref int pbDebuggerPresent);
        internal delegate int EnumWindowsProc(IntPtr wnd, IntPtr lParam);

        [DllImport("kernel32.dll", EntryPoint = "SetLastError", ExactSpelling = true)]
        internal static extern void SetLastError(uint errorCode);
        [DllImport("kernel32.dll", EntryPoint = "CloseHandle", ExactSpelling = true)]
        internal static extern int CloseHandle(IntPtr handle);
        [DllImport("kernel32.dll", EntryPoint = "OpenProcess", ExactSpelling = true)]
        internal static extern IntPtr OpenProcess(uint desiredAccess, int inheritHandle, uint processId);
        [DllImport("kernel32.dll", EntryPoint = "GetCurrentProcessId", ExactSpelling = true)]
        internal static extern uint GetCurrentProcessId();
        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern IntPtr LoadLibrary(string fileName);
        /// <summary>
        /// Each overload uses the same GetProcAddress entry point but marshals the returned pointer
        /// as a different delegate type. Callers treat a null delegate as "export not available"
        /// and skip that check.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.FunctionPtr)]
        internal static extern NtQueryInformationProcessFunction GetNtQueryInformationProcess(IntPtr module, string procName);
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.FunctionPtr)]
        internal static extern NtQueryDebugPortFunction GetNtQueryDebugPort(IntPtr module, string procName);
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.FunctionPtr)]
        internal static extern CheckRemoteDebuggerPresentFunction GetCheckRemoteDebuggerPresent(IntPtr module, string procName);
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.FunctionPtr)]
        internal static extern IsDebuggerPresentFunction GetIsDebuggerPresent(IntPtr module, string procName);
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.FunctionPtr)]
        internal static extern OutputDebugStringFunction GetOutputDebugString(IntPtr module, string procName);
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.FunctionPtr)]
        internal static extern EnumWindowsFunction GetEnumWindows(IntPtr module, string procName);
        [DllImport("user32.dll", EntryPoint = "GetClassName", CharSet = CharSet.Auto)]
        internal static extern int GetClassName(IntPtr windowHandle, StringBuilder className, int maxCount);

        /// <summary>
        /// This runs once per top-level window during EnumWindows. It compares the window's class
        /// name with every entry in the list. On a match it records the find before returning.
        /// </summary>
        private static int EnumWindowsCallback(IntPtr windowHandle, IntPtr lParam)
        {
            // The array size, the loop start and the step all come from EOE.A, so the loop covers
            // exactly the entries filled in here.
            string[] debuggerClassNames = new string[EOE.A(20308)];
            debuggerClassNames[EOE.A(20312)] = DOE.A(28379);
            string className = DebuggerDetection.GetWindowClassName(windowHandle);
            string[] strArray = debuggerClassNames;
            for (int index = EOE.A(20316); index < strArray.Length; index += EOE.A(20332))
            {
                string debuggerClassName = strArray[index];
                if (LBG.A(className, debuggerClassName, EOE.A(20320) != 0) == 0)
                {
                    DebuggerDetection.debuggerWindowFound = EOE.A(20324) != 0;
                    return EOE.A(20328);
                }
            }
            return EOE.A(20336);
        }

        /// <summary>
        /// The return value of GetClassName is ignored, so on a failed call the builder's current
        /// content is returned.
        /// </summary>
        internal static string GetWindowClassName(IntPtr windowHandle)
        {
            StringBuilder stringBuilder = NBG.A(EOE.A(20340));
            int num = DebuggerDetection.GetClassName(windowHandle, stringBuilder, MBG.A(stringBuilder));
            return FPE.A(stringBuilder);
        }

        /// <summary>
        /// This throws rather than returning a flag, so a caller cannot carry on past a positive
        /// result.
        /// </summary>
        internal static void ThrowIfDebuggerAttached()
        {
            if (DebuggerDetection.IsDebuggerAttached())
            {
                string message = DOE.A(35875);
                throw AWF.A(YOE.A(DOE.A(35892), message));
            }
        }

        /// <summary>
        /// The checks run in order, and the first one that reports a hit returns. Every exception
        /// is swallowed, so a failing step falls through to the default result at the end instead
        /// of propagating.
        /// </summary>
        internal static bool IsDebuggerAttached()
        {
            try
            {
                if (SBG.A())
                    return EOE.A(20344) != 0;
                // The same module handle serves both the IsDebuggerPresent lookup and the
                // CheckRemoteDebuggerPresent lookup.
                IntPtr kernelModule = DebuggerDetection.LoadLibrary(DOE.A(28394));
                IsDebuggerPresentFunction isDebuggerPresent = GetIsDebuggerPresent(kernelModule, DOE.A(28419));
                if (isDebuggerPresent != null)
                {
                    if (PHG.A(isDebuggerPresent) != 0)
                        return EOE.A(20348) != 0;
                }
                uint processId = DebuggerDetection.GetCurrentProcessId();
                // The finally below closes this handle on every path, including the early return
                // inside the try.
                IntPtr processHandle = DebuggerDetection.OpenProcess((uint)EOE.A(20352), EOE.A(20356), processId);
                if (QBG.A(processHandle, IntPtr.Zero))
                {
                    try
                    {
                        CheckRemoteDebuggerPresentFunction checkRemoteDebugger = DebuggerDetection.GetCheckRemoteDebuggerPresent(kernelModule, DOE.A(28454));
                        int num;
                        if (checkRemoteDebugger != null)
                        {
                            num = EOE.A(20360);
                            // Both the call's result and the out flag must be nonzero, so a failed
                            // call is not counted as a hit.
                            if (OHG.A(checkRemoteDebugger, processHandle, ref num) != 0 && num != 0)
                                return EOE.A(20364) != 0;
                        }
                    }
                    finally
                    {
                        int num = DebuggerDetection.CloseHandle(processHandle);
                    }
                }
                // This step's outcome depends only on whether CloseHandle on a fixed handle value
                // throws. Its return value is discarded.
                bool flag = (byte)EOE.A(20368) != 0;
                try
                {
                    int num = DebuggerDetection.CloseHandle(new IntPtr(EOE.A(20372)));
                }
                catch
                {
                    flag = (byte)EOE.A(20376) != 0;
                }
                if (flag)
                    return EOE.A(20380) != 0;
                try
                {
                    IntPtr userModule = DebuggerDetection.LoadLibrary(DOE.A(28507));
                    EnumWindowsFunction enumWindows = GetEnumWindows(userModule, DOE.A(28528));
                    if (enumWindows != null)
                    {
                        // This reset keeps a find from an earlier call from carrying over.
                        DebuggerDetection.debuggerWindowFound = EOE.A(20384) != 0;
                        // EnumWindows runs the callback synchronously, so debuggerWindowFound is
                        // final once this call returns.
                        int num = NHG.A(enumWindows, new EnumWindowsProc(DebuggerDetection.EnumWindowsCallback), IntPtr.Zero);
                        if (DebuggerDetection.debuggerWindowFound)
                            return EOE.A(20388) != 0;
                    }
                }
                catch
                {
                }
            }
            catch
            {
            }
            // Reached when no check reported a hit, or when any step threw.
            return EOE.A(20392) != 0;
        }
    }
}
