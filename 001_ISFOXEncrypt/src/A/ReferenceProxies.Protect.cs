// Reference proxies of the protection area (namespace A library files, RSA, Md5Digest): each
// stands for the one real member named in its body.
namespace A
{
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Net;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using System.Xml;

    internal static class ADG
    {
        internal static string A(ref Guid guid, string format) { return guid.ToString(format); }
    }

    internal static class AFG
    {
        internal static void A(ProgressBar progressBar, int value) { progressBar.Value = value; }
    }

    internal static class AGG
    {
        internal static IDictionaryEnumerator A(Hashtable table) { return table.GetEnumerator(); }
    }

    internal static class AWF
    {
        internal static Exception A(string message) { return new Exception(message); }
    }

    internal static class BDG
    {
        internal static void A(ref Guid guid, byte[] bytes) { guid = new Guid(bytes); }
    }

    internal static class BFG
    {
        internal static void A(ProgressBar progressBar, int maximum) { progressBar.Maximum = maximum; }
    }

    internal static class BWF
    {
        internal static void A(Hashtable table, object key, object value) { table[key] = value; }
    }

    internal static class CDF
    {
        internal static int A(string text) { return int.Parse(text); }
    }

    internal static class CDG
    {
        internal static void A(byte[] bytes) { Array.Reverse(bytes); }
    }

    internal static class CFG
    {
        internal static void A(ProgressBar progressBar, int minimum) { progressBar.Minimum = minimum; }
    }

    internal static class CVF
    {
        internal static string A(ref char character) { return character.ToString(); }
    }

    internal static class CWF
    {
        internal static Exception A(string message) { return new InvalidOperationException(message); }
    }

    internal static class DCG
    {
        internal static void A(ref DateTime date, int year, int month, int day) { date = new DateTime(year, month, day); }
    }

    internal static class DGG
    {
        internal static XmlWriter A(Stream stream, Encoding encoding) { return new XmlTextWriter(stream, encoding); }
    }

    internal static class EDG
    {
        internal static int A(string strA, int indexA, string strB, int indexB, int length) { return string.CompareOrdinal(strA, indexA, strB, indexB, length); }
    }

    internal static class EFG
    {
        internal static ProgressBar A() { return new ProgressBar(); }
    }

    internal static class EGG
    {
        internal static Encoding A(bool encoderShouldEmitUTF8Identifier) { return new UTF8Encoding(encoderShouldEmitUTF8Identifier); }
    }

    internal static class ERF
    {
        internal static bool A(string path) { return Directory.Exists(path); }
    }

    internal static class EXF
    {
        internal static bool A(string text, string value) { return text.EndsWith(value); }
    }

    internal static class FEG
    {
        internal static void A(Control control, AnchorStyles anchor) { control.Anchor = anchor; }
    }

    internal static class FFG
    {
        internal static int A(Hashtable table) { return table.Count; }
    }

    internal static class FGG
    {
        internal static void A(IDictionary dictionary, object key, object value) { dictionary[key] = value; }
    }

    internal static class GFG
    {
        internal static Assembly A() { return Assembly.GetEntryAssembly(); }
    }

    internal static class GGG
    {
        internal static Guid A() { return Guid.NewGuid(); }
    }

    internal static class GPF
    {
        internal static Stream A(Assembly assembly, string name) { return assembly.GetManifestResourceStream(name); }
    }

    internal static class GVF
    {
        internal static void A(RNGCryptoServiceProvider random, byte[] data) { random.GetBytes(data); }
    }

    internal static class GWF
    {
        internal static bool A(DateTime first, DateTime second) { return first == second; }
    }

    internal static class HFG
    {
        internal static int A(ref Rectangle rectangle) { return rectangle.Height; }
    }

    internal static class HGG
    {
        internal static DateTime A() { return DateTime.Now; }
    }

    internal static class HSE
    {
        internal static Version A(AssemblyName name) { return name.Version; }
    }

    internal static class IFG
    {
        internal static int A(ref Rectangle rectangle) { return rectangle.Width; }
    }

    internal static class IGG
    {
        internal static XmlReader A(Stream stream) { return XmlReader.Create(stream); }
    }

    internal static class ISE
    {
        internal static AssemblyName A(Assembly assembly) { return assembly.GetName(); }
    }

    internal static class IVF
    {
        internal static void A(Array source, Array destination, int index) { source.CopyTo(destination, index); }
    }

    internal static class JAG
    {
        internal static void A(string message) { Trace.WriteLine(message); }
    }

    internal static class JDG
    {
        internal static bool A(Stream stream) { return stream.CanRead; }
    }

    internal static class JFG
    {
        internal static Rectangle A(Screen screen) { return screen.Bounds; }
    }

    internal static class JGG
    {
        internal static string A(ref long value) { return value.ToString(); }
    }

    internal static class JLE
    {
        internal static PlatformID A() { return Environment.OSVersion.Platform; }
    }

    internal static class KDG
    {
        internal static bool A(Stream stream) { return stream.CanSeek; }
    }

    internal static class KFG
    {
        internal static Screen A() { return Screen.PrimaryScreen; }
    }

    internal static class KGG
    {
        internal static FileStream A(string path) { return File.OpenRead(path); }
    }

    internal static class KKF
    {
        internal static bool A(IEnumerator enumerator) { return enumerator.MoveNext(); }
    }

    internal static class KRE
    {
        internal static string A(string format, object arg0, object arg1) { return string.Format(format, arg0, arg1); }
    }

    internal static class KVF
    {
        internal static void A(Array array, int index, int length) { Array.Clear(array, index, length); }
    }

    internal static class KWF
    {
        internal static string A(byte[] data) { return Convert.ToBase64String(data); }
    }

    internal static class KYF
    {
        internal static void A(Stream stream, byte[] buffer, int offset, int count) { stream.Write(buffer, offset, count); }
    }

    internal static class LBG
    {
        internal static int A(string strA, string strB, bool ignoreCase) { return string.Compare(strA, strB, ignoreCase); }
    }

    internal static class LCG
    {
        internal static int A(ArrayList list) { return list.Count; }
    }

    internal static class LDG
    {
        internal static bool A(Stream stream) { return stream.CanWrite; }
    }

    internal static class LFG
    {
        internal static string A() { return Dns.GetHostName(); }
    }

    internal static class LGG
    {
        internal static string[] A(string path, string searchPattern) { return Directory.GetFiles(path, searchPattern); }
    }

    internal static class LWF
    {
        internal static byte[] A(string text) { return Convert.FromBase64String(text); }
    }

    internal static class MBG
    {
        internal static int A(StringBuilder builder) { return builder.Capacity; }
    }

    internal static class MCG
    {
        internal static object A(ArrayList list, int index) { return list[index]; }
    }

    internal static class MDG
    {
        internal static void A(Stream stream) { stream.Flush(); }
    }

    internal static class MFG
    {
        internal static string A(string text) { return text.ToUpper(); }
    }

    internal static class MWF
    {
        internal static byte[] A(Encoding encoding, string text) { return encoding.GetBytes(text); }
    }

    internal static class NBG
    {
        internal static StringBuilder A(int capacity) { return new StringBuilder(capacity); }
    }

    internal static class NDG
    {
        internal static long A(Stream stream) { return stream.Length; }
    }

    internal static class NFG
    {
        internal static string A() { return Environment.MachineName; }
    }

    internal static class NHG
    {
        internal static int A(DebuggerDetection.EnumWindowsFunction function, DebuggerDetection.EnumWindowsProc callback, IntPtr lParam) { return function(callback, lParam); }
    }

    internal static class NWF
    {
        internal static Encoding A() { return Encoding.UTF8; }
    }

    internal static class NYF
    {
        internal static Encoding A() { return Encoding.ASCII; }
    }

    internal static class OAG
    {
        internal static Exception A(string message, Exception innerException) { return new Exception(message, innerException); }
    }

    internal static class ODG
    {
        internal static void A(Stream stream, long position) { stream.Position = position; }
    }

    internal static class OFG
    {
        internal static void A(XmlWriter writer) { writer.Close(); }
    }

    internal static class OHG
    {
        internal static int A(DebuggerDetection.CheckRemoteDebuggerPresentFunction function, IntPtr process, ref int debuggerPresent) { return function(process, ref debuggerPresent); }
    }

    internal static class PDG
    {
        internal static int A(Stream stream, byte[] buffer, int offset, int count) { return stream.Read(buffer, offset, count); }
    }

    internal static class PFG
    {
        internal static void A(XmlWriter writer) { writer.Flush(); }
    }

    internal static class PHG
    {
        internal static int A(DebuggerDetection.IsDebuggerPresentFunction function) { return function(); }
    }

    internal static class PXF
    {
        internal static int A(Version version) { return version.Minor; }
    }

    internal static class QAG
    {
        internal static Hashtable A() { return new Hashtable(); }
    }

    internal static class QBG
    {
        internal static bool A(IntPtr first, IntPtr second) { return first != second; }
    }

    internal static class QDG
    {
        internal static long A(Stream stream, long offset, SeekOrigin origin) { return stream.Seek(offset, origin); }
    }

    internal static class QFG
    {
        internal static void A(XmlWriter writer) { writer.WriteEndElement(); }
    }

    internal static class QXF
    {
        internal static int A(Version version) { return version.Major; }
    }

    internal static class QZF
    {
        internal static byte[] A(MemoryStream stream) { return stream.ToArray(); }
    }

    internal static class RDG
    {
        internal static void A(Stream stream, long length) { stream.SetLength(length); }
    }

    internal static class RFG
    {
        internal static void A(XmlWriter writer, string localName, string value) { writer.WriteAttributeString(localName, value); }
    }

    internal static class RXF
    {
        internal static string A(AssemblyName name) { return name.FullName; }
    }

    internal static class RYF
    {
        internal static void A(Array source, int sourceIndex, Array destination, int destinationIndex, int length) { Array.Copy(source, sourceIndex, destination, destinationIndex, length); }
    }

    internal static class SBG
    {
        internal static bool A() { return Debugger.IsAttached; }
    }

    internal static class SCG
    {
        internal static string A(string text) { return Regex.Escape(text); }
    }

    internal static class SDG
    {
        internal static byte[] A(HashAlgorithm algorithm) { return algorithm.Hash; }
    }

    internal static class SFG
    {
        internal static object A(ref DictionaryEntry entry) { return entry.Key; }
    }

    internal static class SYF
    {
        internal static short A(byte[] value, int startIndex) { return BitConverter.ToInt16(value, startIndex); }
    }

    internal static class TBG
    {
        internal static ArrayList A() { return new ArrayList(); }
    }

    internal static class TDG
    {
        internal static byte[] A(HashAlgorithm algorithm, byte[] buffer, int offset, int count) { return algorithm.TransformFinalBlock(buffer, offset, count); }
    }

    internal static class TFG
    {
        internal static void A(XmlWriter writer, string localName) { writer.WriteStartElement(localName); }
    }

    internal static class UBG
    {
        internal static int A(ArrayList list, object value) { return list.Add(value); }
    }

    internal static class UDG
    {
        internal static int A(HashAlgorithm algorithm, byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset) { return algorithm.TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset); }
    }

    internal static class UFG
    {
        internal static object A(ref DictionaryEntry entry) { return entry.Value; }
    }

    internal static class VDG
    {
        internal static HashAlgorithm A() { return SHA1.Create(); }
    }

    internal static class VFG
    {
        internal static IDictionaryEnumerator A(IDictionary dictionary) { return dictionary.GetEnumerator(); }
    }

    internal static class VXF
    {
        internal static Version A() { return Environment.Version; }
    }

    internal static class VYF
    {
        internal static string A(Encoding encoding, byte[] bytes, int index, int count) { return encoding.GetString(bytes, index, count); }
    }

    internal static class WDG
    {
        internal static Exception A() { return new FormatException(); }
    }

    internal static class WZF
    {
        internal static MemoryStream A() { return new MemoryStream(); }
    }

    internal static class XFG
    {
        internal static IFormatProvider A(CultureInfo culture) { return culture.NumberFormat; }
    }

    internal static class XUF
    {
        internal static RNGCryptoServiceProvider A() { return new RNGCryptoServiceProvider(); }
    }

    internal static class XVF
    {
        internal static StringBuilder A() { return new StringBuilder(); }
    }

    internal static class YBG
    {
        internal static object A(IEnumerator enumerator) { return enumerator.Current; }
    }

    internal static class YFG
    {
        internal static CultureInfo A() { return CultureInfo.InvariantCulture; }
    }

    internal static class YOE
    {
        internal static string A(string format, object arg0) { return string.Format(format, arg0); }
    }

    internal static class ZBG
    {
        internal static IEnumerator A(ArrayList list) { return list.GetEnumerator(); }
    }

    internal static class ZCG
    {
        internal static string A(ref int value) { return value.ToString(); }
    }

    internal static class ZJF
    {
        internal static string A(string str0, string str1, string str2) { return string.Concat(str0, str1, str2); }
    }

    internal static class ZYF
    {
        internal static long A(Stream stream) { return stream.Position; }
    }

    internal static class ZZF
    {
        internal static string A(string text, string oldValue, string newValue) { return text.Replace(oldValue, newValue); }
    }
}
