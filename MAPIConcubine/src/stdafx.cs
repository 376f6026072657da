/*
 * Declares opaque, fixed-size value types named after native Windows and COM types, so managed
 * code can refer to them by type while their contents stay hidden.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

[StructLayout(LayoutKind.Sequential, Size = 4)]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[NativeCppClass]
struct HINSTANCE__
{
	/// <summary>
	/// The field only sets the struct's size and alignment and carries none of the native type's
	/// data.
	/// </summary>
	private int alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
struct IMessage
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
struct IUnknown
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[NativeCppClass]
struct ICorRuntimeHost
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(65)]
struct IMAPIProp
{
	private long alignment;
}
