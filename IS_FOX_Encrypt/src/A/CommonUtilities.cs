/*
 * Static helpers for strings and byte arrays, used here and by KeyValidator. Several methods chain
 * together. BuildQueryString encodes each value through UrlEncode, UrlEncodeToBytes and
 * UrlEncodeBytes, which sort bytes with IsSafeUrlChar and emit digits with ToHexDigit. SplitByAny
 * finds matches with FindSeparators and cuts the string with SplitAtPositions, and
 * ToHashGuidString formats a digest from KeyValidator.ComputeHash. DecodeFromAlphabet maps six-bit
 * symbols through the static EncodingAlphabet string, which EncodeToAlphabet also indexes, and
 * ValidCharacters is read both here and by KeyValidator.ValidateKey. No method here writes any
 * static field.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using global::A;

namespace A
{
	internal class CommonUtilities
	{
		/// <summary>
		/// Cuts value around the first occurrence of separator. defaultPart decides which out
		/// parameter gets the whole value when no cut happens; the other one is left null.
		/// </summary>
		internal static void SplitAtSeparator(string value, char separator, out string first, out string second, JKE defaultPart)
		{
			if (defaultPart == default(JKE))
			{
				first = value;
				second = null;
			}
			else
			{
				first = null;
				second = value;
			}
			if (value != null)
			{
				// A cut happens only when IndexOf's result passes the EOE.A threshold. Otherwise
				// the defaults set above stand, which is also what a null value gets.
				int index = value.IndexOf(separator);
				if (index >= global::A.EOE.A(16448))
				{
					first = value.Substring(global::A.EOE.A(16452), index);
					second = value.Substring(index + global::A.EOE.A(16456));
				}
			}
		}

		/// <summary>
		/// Builds a Bitmap from the stream GPF.A returns for resourceName. The finally block hands
		/// a non-null stream to JPE.A even when the Bitmap constructor throws.
		/// </summary>
		internal static Bitmap LoadBitmap(string resourceName)
		{
			Stream stream = global::A.GPF.A(global::A.DSE.A(), resourceName);
			Bitmap bitmap;
			try
			{
				bitmap = new Bitmap(stream);
			}
			finally
			{
				if (stream != null)
				{
					global::A.JPE.A(stream);
				}
			}
			return bitmap;
		}

		internal static string NormalizePathSeparators(string path)
		{
			return path.Replace((char)global::A.EOE.A(16460), Path.DirectorySeparatorChar);
		}

		/// <summary>
		/// Rewrites pattern into a new string framed by a fixed prefix and suffix. Three specific
		/// characters get special handling, and every other character passes through CVF.A and then
		/// SCG.A before being appended.
		/// </summary>
		internal static string ConvertWildcardPattern(string pattern)
		{
			StringBuilder stringBuilder = new StringBuilder(pattern.Length + global::A.EOE.A(16464));
			stringBuilder.Append(global::A.DOE.A(28578));
			int i = global::A.EOE.A(16468);
			while (i < pattern.Length)
			{
				char c = pattern[i];
				if (c == global::A.EOE.A(16472))
				{
					stringBuilder.Append(global::A.DOE.A(28581));
				}
				else if (c == global::A.EOE.A(16476))
				{
					stringBuilder.Append(global::A.DOE.A(28586));
				}
				else if (c == global::A.EOE.A(16480))
				{
					// The third marker consumes the character after it and converts it like an
					// ordinary one, so that character is never read as a marker. When the bound
					// check fails near the end, the marker itself adds nothing.
					if (i < pattern.Length - global::A.EOE.A(16484))
					{
						i += global::A.EOE.A(16488);
						char next = pattern[i];
						stringBuilder.Append(global::A.SCG.A(global::A.CVF.A(ref next)));
					}
				}
				else
				{
					stringBuilder.Append(global::A.SCG.A(global::A.CVF.A(ref c)));
				}
				i += global::A.EOE.A(16492);
			}
			stringBuilder.Append(global::A.DOE.A(28589));
			return stringBuilder.ToString();
		}

		internal static bool IsNullOrEmptyString(string value)
		{
			return value == null || value.Length == global::A.EOE.A(16496);
		}

		internal static byte[] CopyBytes(byte[] source)
		{
			if (source == null)
			{
				return null;
			}
			byte[] copy = new byte[source.Length];
			global::A.IVF.A(source, copy, global::A.EOE.A(16504));
			return copy;
		}

		/// <summary>
		/// Returns one of three fixed flags: one for a null array, one as soon as a non-zero byte
		/// is seen, which ends the scan early, and one after a full scan finds only zeros.
		/// </summary>
		internal static bool HasNonZeroByte(byte[] data)
		{
			if (data == null)
			{
				return global::A.EOE.A(16508) != 0;
			}
			for (int i = global::A.EOE.A(16512); i < data.Length; i += global::A.EOE.A(16520))
			{
				if (data[i] != 0)
				{
					return global::A.EOE.A(16516) != 0;
				}
			}
			return global::A.EOE.A(16524) != 0;
		}

		/// <summary>
		/// Scans backward from the end for a non-zero byte, then copies a leading slice of data,
		/// sized from that index, into a new array. A null input, or an index equal to the sentinel
		/// checked below, gives null. The input array is never modified.
		/// </summary>
		internal static byte[] TrimTrailingZeros(byte[] data)
		{
			if (data == null)
			{
				return null;
			}
			int i;
			for (i = data.Length - global::A.EOE.A(16528); i >= global::A.EOE.A(16536); i -= global::A.EOE.A(16532))
			{
				if (data[i] != 0)
				{
					break;
				}
			}
			if (i == global::A.EOE.A(16540))
			{
				return null;
			}
			byte[] result = new byte[i + global::A.EOE.A(16544)];
			for (i = global::A.EOE.A(16548); i < result.Length; i += global::A.EOE.A(16552))
			{
				result[i] = data[i];
			}
			return result;
		}

		/// <summary>
		/// Packs up to the first four bytes little-endian into a uint, then keeps only the low 16
		/// bits, so only bytes 0 and 1 affect the result. Example: {0x34, 0x12, 0xFF} gives
		/// 0xFF1234, masked to 0x1234. An empty array gives 0, and a null array throws on
		/// data.Length.
		/// </summary>
		internal static MJE DecodeValue(byte[] data)
		{
			uint value = 0U;
			for (int i = 0; i < 4; i++)
			{
				if (i >= data.Length)
				{
					break;
				}
				value |= (uint)data[i] << 8 * i;
			}
			value &= 65535U;
			return (MJE)value;
		}

		/// <summary>
		/// Launches fileName through the shell with no arguments. UseShellExecute must be true for
		/// Verb to take effect; the verb and window style come from DOE.A and EOE.A.
		/// </summary>
		internal static void StartProcess(string fileName)
		{
			Process.Start(new ProcessStartInfo(fileName, string.Empty)
			{
				UseShellExecute = true,
				Verb = global::A.DOE.A(28592),
				WindowStyle = (ProcessWindowStyle)global::A.EOE.A(16588)
			});
		}

		internal static bool IsNullOrEmptyArray(Array array)
		{
			return array == null || array.Length == 0;
		}

		internal static string ToHashGuidString(string value)
		{
			return CommonUtilities.ToHashGuidString(value, global::A.EOE.A(16600) != 0);
		}

		/// <summary>
		/// Hashes value with KeyValidator.ComputeHash and, when adjustBytes is set, passes the
		/// digest to CDG.A. It then loads the digest into a Guid through BDG.A, formats it with
		/// ADG.A, and combines that text with a digit taken from one hash byte modulo a constant.
		/// </summary>
		internal static string ToHashGuidString(string value, bool adjustBytes)
		{
			try
			{
				if (value == null)
				{
					return string.Empty;
				}
				byte[] hash = global::A.KeyValidator.ComputeHash(value, (uint)global::A.EOE.A(16604));
				// A digest with no bytes gives null here, while a null value already returned an
				// empty string, so callers may see either. Any exception is swallowed and also
				// gives an empty string.
				if (CommonUtilities.IsNullOrEmptyArray(hash))
				{
					return null;
				}
				if (adjustBytes)
				{
					global::A.CDG.A(hash);
				}
				Guid guid = default(Guid);
				global::A.BDG.A(ref guid, hash);
				string text = global::A.ADG.A(ref guid, global::A.DOE.A(28601));
				int checkDigit = hash[global::A.EOE.A(16608)] % global::A.EOE.A(16612);
				return global::A.ZZF.A(text, global::A.DOE.A(28604), global::A.NRE.A(global::A.ZCG.A(ref checkDigit), global::A.DOE.A(28604)));
			}
			catch
			{
			}
			return string.Empty;
		}

		/// <summary>
		/// Joins name and value pairs into one string, skipping any pair whose name fails
		/// IsNullOrEmptyString. Whether a delimiter goes before a pair depends on the builder's
		/// current length. Any exception, such as values being shorter than names or a null array,
		/// makes the whole result empty.
		/// </summary>
		internal static string BuildQueryString(string[] names, string[] values)
		{
			string text = string.Empty;
			StringBuilder stringBuilder = global::A.XVF.A();
			try
			{
				for (int i = global::A.EOE.A(16616); i < names.Length; i += global::A.EOE.A(16624))
				{
					if (!CommonUtilities.IsNullOrEmptyString(names[i]))
					{
						if (stringBuilder.Length > global::A.EOE.A(16620))
						{
							stringBuilder.Append(global::A.DOE.A(28607));
						}
						stringBuilder.Append(names[i]);
						stringBuilder.Append(global::A.DOE.A(28610));
						// A null value encodes to null, and appending null adds nothing, so that
						// pair keeps its name and the DOE.A(28610) text but has no value.
						stringBuilder.Append(CommonUtilities.UrlEncode(values[i]));
					}
				}
				text = stringBuilder.ToString();
			}
			catch
			{
				text = string.Empty;
			}
			return text;
		}

		/// <summary>
		/// Appends name to path, adding the DOE.A(28613) text only when path does not already end
		/// with it, so the text is never doubled at the join. A null path throws from EndsWith.
		/// </summary>
		internal static string CombineWithSeparator(string path, string name)
		{
			string text = path;
			if (text.EndsWith(global::A.DOE.A(28613)))
			{
				text += name;
			}
			else
			{
				text = text + global::A.DOE.A(28613) + name;
			}
			return text;
		}

		/// <summary>
		/// Keeps, in their original order, the characters whose lookup in ValidCharacters passes
		/// the check below. Null or empty input is returned as the same reference.
		/// </summary>
		internal static string FilterValidCharacters(string value)
		{
			if (value == null || value.Length == 0)
			{
				return value;
			}
			StringBuilder stringBuilder = new StringBuilder(value.Length);
			int i = global::A.EOE.A(16628);
			while (i < value.Length)
			{
				char character = value[i];
				if (CommonUtilities.ValidCharacters.IndexOf(character) != global::A.EOE.A(16632))
				{
					stringBuilder.Append(character);
				}
				i += global::A.EOE.A(16636);
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Turns text in the EncodingAlphabet form back into bytes. Each character's index in the
		/// alphabet supplies six bits, filled least significant first, and every completed eight
		/// bits become one output byte.
		/// </summary>
		internal static byte[] DecodeFromAlphabet(string encoded)
		{
			if (encoded == null || encoded.Length == 0)
			{
				return null;
			}
			try
			{
				// Removes the DOE.A(24085) text that KeyValidator.CombineToEncodedString puts
				// between groups, so grouped and ungrouped text decode alike.
				encoded = encoded.Replace(global::A.DOE.A(24085), string.Empty);
				uint bits = 0U;
				int bitCount = 0;
				// Six bits per character and eight per byte: 4 characters give 24 bits and 3
				// bytes. 5 characters give 30 bits, still 3 bytes, and the 6 leftover bits are
				// dropped. The writes below fill exactly this length.
				byte[] result = new byte[encoded.Length * 6 / 8];
				int position = 0;
				string text = encoded;
				int i = 0;
				while (i < text.Length)
				{
					char character = text[i];
					int symbol = CommonUtilities.EncodingAlphabet.IndexOf(character);
					if (symbol == -1)
					{
						// The empty catch below turns this and any other failure into a null
						// result, so callers get null instead of an exception.
						throw new FormatException(global::A.DOE.A(28616));
					}
					// Example: symbols 5 then 3 first give bits 5 with 6 bits held. The next step
					// gives 5 | 3 << 6 = 197 with 12 bits held, so byte 197 is written and 4 bits
					// carry over.
					bits |= (uint)((uint)symbol << (bitCount & 31));
					bitCount += 6;
					if (bitCount >= 8)
					{
						bitCount -= 8;
						result[position++] = (byte)(bits & 255U);
						bits >>= 8;
					}
					i++;
				}
				return result;
			}
			catch
			{
			}
			return null;
		}

		/// <summary>
		/// Flips every bit of each visited byte in place, so 0x0F becomes 0xF0, and applying it
		/// twice restores the data. A null array throws.
		/// </summary>
		internal static void InvertBytes(byte[] data)
		{
			for (int i = global::A.EOE.A(16700); i < data.Length; i += global::A.EOE.A(16704))
			{
				data[i] = (byte)~data[i];
			}
		}

		/// <summary>
		/// Splits value wherever any of the separators occurs. With no separators it falls back to
		/// String.Split(null), which splits on white space. The position and length buffers are
		/// sized to value.Length, which caps how many matches FindSeparators can record.
		/// </summary>
		[global::System.Runtime.InteropServices.ComVisible(false)]
		internal static string[] SplitByAny(string value, string[] separators)
		{
			if (separators == null || separators.Length == 0)
			{
				return value.Split(null);
			}
			int[] positions = new int[value.Length];
			int[] lengths = new int[value.Length];
			int count = CommonUtilities.FindSeparators(value, separators, ref positions, ref lengths);
			if (count == 0)
			{
				string[] single = new string[global::A.EOE.A(16708)];
				single[global::A.EOE.A(16712)] = value;
				return single;
			}
			return CommonUtilities.SplitAtPositions(value, positions, lengths, count, global::A.EOE.A(16716));
		}

		/// <summary>
		/// Walks value and, at each position, tries separators in array order and records the first
		/// match. Earlier separators therefore win when several start at the same place, and null
		/// or empty separators are ignored. After a match the index moves forward using the
		/// separator's length, and the walk stops once positions is full.
		/// </summary>
		internal static int FindSeparators(string value, string[] separators, ref int[] positions, ref int[] lengths)
		{
			int count = global::A.EOE.A(16720);
			int maxCount = positions.Length;
			int i = global::A.EOE.A(16724);
			while (i < value.Length && count < maxCount)
			{
				for (int j = global::A.EOE.A(16728); j < separators.Length; j += global::A.EOE.A(16752))
				{
					string separator = separators[j];
					if (!CommonUtilities.IsNullOrEmptyString(separator))
					{
						int length = separator.Length;
						// The first character and the remaining length are checked before the full
						// EDG.A comparison. That comparison is skipped for separators whose length
						// equals EOE.A(16736), and a non-zero result moves on to the next
						// separator.
						if (value[i] == separator[global::A.EOE.A(16732)] && length <= value.Length - i)
						{
							if (length != global::A.EOE.A(16736) && global::A.EDG.A(value, i, separator, global::A.EOE.A(16740), length) != 0)
							{
								continue;
							}
							positions[count] = i;
							lengths[count] = length;
							count += global::A.EOE.A(16744);
							i += length - global::A.EOE.A(16748);
							break;
						}
					}
				}
				i += global::A.EOE.A(16756);
			}
			return count;
		}

		/// <summary>
		/// Cuts value at the recorded positions, stepping over each separator's recorded length, or
		/// over a fixed step when lengths is null. The number of cuts is capped by both count and
		/// maxCount.
		/// </summary>
		internal static string[] SplitAtPositions(string value, int[] positions, int[] lengths, int count, int maxCount)
		{
			int start = global::A.EOE.A(16760);
			int index = global::A.EOE.A(16764);
			maxCount -= global::A.EOE.A(16768);
			int limit = ((count < maxCount) ? count : maxCount);
			string[] parts = new string[limit + global::A.EOE.A(16772)];
			int i = global::A.EOE.A(16776);
			while (i < limit && start < value.Length)
			{
				parts[index] = value.Substring(start, positions[i] - start);
				index += global::A.EOE.A(16780);
				start = positions[i] + ((lengths == null) ? global::A.EOE.A(16784) : lengths[i]);
				i += global::A.EOE.A(16788);
			}
			// Text left after the last processed separator goes into the next slot. When value
			// ends exactly at a separator, the check below puts an empty string there instead.
			if (start < value.Length && limit >= global::A.EOE.A(16792))
			{
				parts[index] = value.Substring(start);
				return parts;
			}
			if (index == limit)
			{
				parts[index] = string.Empty;
			}
			return parts;
		}

		/// <summary>
		/// Builds a string over EncodingAlphabet by reading a bit window from data. The low bits
		/// come from the current byte shifted right by bitOffset. When the window runs past that
		/// byte, the next byte, or a fixed value at the last byte, supplies the high bits. Null or
		/// empty input gives an empty string.
		/// </summary>
		internal static string EncodeToAlphabet(byte[] data)
		{
			if (data == null || data.Length == 0)
			{
				return string.Empty;
			}
			string text = string.Empty;
			uint low = (uint)global::A.EOE.A(16796);
			uint high = (uint)global::A.EOE.A(16800);
			uint symbol = (uint)global::A.EOE.A(16804);
			int bitOffset = global::A.EOE.A(16808);
			int i = global::A.EOE.A(16812);
			while (i < data.Length)
			{
				low = (uint)data[i];
				low = low >> (bitOffset & global::A.EOE.A(16816));
				low &= (uint)global::A.EOE.A(16820);
				high = (uint)global::A.EOE.A(16824);
				if (bitOffset - global::A.EOE.A(16828) > global::A.EOE.A(16832))
				{
					high = (uint)((i == data.Length - global::A.EOE.A(16836)) ? global::A.EOE.A(16844) : data[i + global::A.EOE.A(16840)]);
					high &= (uint)((global::A.EOE.A(16848) << (bitOffset - global::A.EOE.A(16852) & global::A.EOE.A(16856))) - global::A.EOE.A(16860));
					high = high << (global::A.EOE.A(16864) - bitOffset & global::A.EOE.A(16868));
				}
				symbol = low + high;
				text += CommonUtilities.EncodingAlphabet[(int)symbol].ToString();
				bitOffset += global::A.EOE.A(16872);
				// Once bitOffset passes the byte width the window moves to the next byte, and the
				// offset is reduced so bits left in the old byte are not read again.
				if (bitOffset >= global::A.EOE.A(16876))
				{
					i += global::A.EOE.A(16880);
					bitOffset -= global::A.EOE.A(16884);
				}
			}
			return text;
		}

		internal static string UrlEncode(string value)
		{
			if (value == null)
			{
				return null;
			}
			return CommonUtilities.UrlEncode(value, global::A.NWF.A());
		}

		internal static string UrlEncode(string value, Encoding encoding)
		{
			if (value == null)
			{
				return null;
			}
			byte[] bytes = CommonUtilities.UrlEncodeToBytes(value, encoding);
			return global::A.VYF.A(global::A.NYF.A(), bytes, global::A.EOE.A(16888), bytes.Length);
		}

		internal static byte[] UrlEncodeToBytes(string value, Encoding encoding)
		{
			if (value == null)
			{
				return null;
			}
			return CommonUtilities.UrlEncodeBytes(global::A.MWF.A(encoding, value), global::A.EOE.A(16892), global::A.MWF.A(encoding, value).Length, global::A.EOE.A(16896) != 0);
		}

		/// <summary>
		/// Counts bytes equal to a special value and bytes that IsSafeUrlChar rejects. Safe bytes
		/// are copied as they are and the special byte becomes a single replacement byte. Every
		/// other byte becomes a marker byte followed by two ToHexDigit digits built from parts of
		/// the byte.
		/// </summary>
		private static byte[] UrlEncodeBytes(byte[] bytes, int offset, int count, bool alwaysCreateNewArray)
		{
			int specialCount = global::A.EOE.A(16900);
			int unsafeCount = global::A.EOE.A(16904);
			for (int i = global::A.EOE.A(16908); i < count; i += global::A.EOE.A(16924))
			{
				char c = (char)bytes[offset + i];
				if (c == global::A.EOE.A(16912))
				{
					specialCount += global::A.EOE.A(16916);
				}
				else if (!CommonUtilities.IsSafeUrlChar(c))
				{
					unsafeCount += global::A.EOE.A(16920);
				}
			}
			// With nothing to change and alwaysCreateNewArray false, the caller gets the input
			// array itself, not a copy.
			if (!alwaysCreateNewArray && specialCount == 0 && unsafeCount == 0)
			{
				return bytes;
			}
			// Each rejected byte expands to three output bytes while the others keep one, so the
			// length grows by a multiple of unsafeCount.
			byte[] result = new byte[count + unsafeCount * global::A.EOE.A(16928)];
			int position = global::A.EOE.A(16932);
			for (int j = global::A.EOE.A(16936); j < count; j += global::A.EOE.A(16984))
			{
				byte b = bytes[offset + j];
				char c = (char)b;
				if (CommonUtilities.IsSafeUrlChar(c))
				{
					result[position] = b;
					position += global::A.EOE.A(16940);
				}
				else if (c == global::A.EOE.A(16944))
				{
					result[position] = (byte)global::A.EOE.A(16952);
					position += global::A.EOE.A(16948);
				}
				else
				{
					result[position] = (byte)global::A.EOE.A(16960);
					position += global::A.EOE.A(16956);
					result[position] = (byte)CommonUtilities.ToHexDigit(b >> global::A.EOE.A(16968) & global::A.EOE.A(16972));
					position += global::A.EOE.A(16964);
					result[position] = (byte)CommonUtilities.ToHexDigit(b & global::A.EOE.A(16980));
					position += global::A.EOE.A(16976);
				}
			}
			return result;
		}

		internal static char ToHexDigit(int value)
		{
			if (value <= global::A.EOE.A(16988))
			{
				return (char)(value + global::A.EOE.A(16992));
			}
			return (char)(value - global::A.EOE.A(16996) + global::A.EOE.A(17000));
		}

		/// <summary>
		/// Sorts a character for UrlEncodeBytes. Three inclusive ranges return one fixed flag, and
		/// one single character returns another. After subtracting a base value, offsets 0 to 3, 6
		/// and 7 share that character's result, while offsets 4 and 5 get the other. One last
		/// character is tested before the default.
		/// </summary>
		internal static bool IsSafeUrlChar(char value)
		{
			if ((value >= global::A.EOE.A(17004) && value <= global::A.EOE.A(17008)) || (value >= global::A.EOE.A(17012) && value <= global::A.EOE.A(17016)) || (value >= global::A.EOE.A(17020) && value <= global::A.EOE.A(17024)))
			{
				return global::A.EOE.A(17028) != 0;
			}
			if (value == global::A.EOE.A(17032))
			{
				return global::A.EOE.A(17044) != 0;
			}
			switch (value - global::A.EOE.A(17036))
			{
			case 0:
			case 1:
			case 2:
			case 3:
			case 6:
			case 7:
				return global::A.EOE.A(17044) != 0;
			case 4:
			case 5:
				return global::A.EOE.A(17048) != 0;
			}
			if (value != global::A.EOE.A(17040))
			{
				return global::A.EOE.A(17048) != 0;
			}
			return global::A.EOE.A(17044) != 0;
		}

		internal static string ToHexString(byte[] data)
		{
			if (data == null)
			{
				return string.Empty;
			}
			StringBuilder stringBuilder = global::A.XVF.A();
			for (int i = global::A.EOE.A(17052); i < data.Length; i += global::A.EOE.A(17056))
			{
				stringBuilder.Append(data[i].ToString(global::A.DOE.A(28685)));
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Parses fixed-width slices of hex into one byte each with byte.Parse. A slice that does
		/// not parse throws FormatException, which is not caught here.
		/// </summary>
		internal static byte[] FromHexString(string hex)
		{
			byte[] result = new byte[hex.Length / global::A.EOE.A(17060)];
			for (int i = global::A.EOE.A(17064); i < result.Length; i += global::A.EOE.A(17080))
			{
				result[i] = byte.Parse(hex.Substring(i * global::A.EOE.A(17068), global::A.EOE.A(17072)), (NumberStyles)global::A.EOE.A(17076));
			}
			return result;
		}

		/// <summary>
		/// Compares count bytes of first, starting at firstOffset, with second, starting at
		/// secondOffset, and returns at the first difference. An index outside either array, or a
		/// null array, raises an exception that the catch turns into a fixed fallback result.
		/// </summary>
		internal static bool BytesEqual(byte[] first, int firstOffset, byte[] second, int secondOffset, int count)
		{
			try
			{
				for (int i = global::A.EOE.A(17084); i < count; i += global::A.EOE.A(17092))
				{
					if (first[firstOffset + i] != second[secondOffset + i])
					{
						return global::A.EOE.A(17088) != 0;
					}
				}
				return global::A.EOE.A(17096) != 0;
			}
			catch
			{
			}
			return global::A.EOE.A(17100) != 0;
		}

		/// <summary>
		/// Sums all part lengths, allocates once, then copies each part through IVF.A at a running
		/// offset, so parts appear in array order. For example, parts of 2 and 3 bytes give a
		/// 5-byte result with the second part placed right after the first. A null part throws.
		/// </summary>
		internal static byte[] Concat(byte[][] parts)
		{
			int total = global::A.EOE.A(17104);
			for (int i = global::A.EOE.A(17108); i < parts.Length; i += global::A.EOE.A(17112))
			{
				total += parts[i].Length;
			}
			byte[] result = new byte[total];
			int position = global::A.EOE.A(17116);
			for (int j = global::A.EOE.A(17120); j < parts.Length; j += global::A.EOE.A(17124))
			{
				byte[] part = parts[j];
				global::A.IVF.A(part, result, position);
				position += part.Length;
			}
			return result;
		}

		internal static byte[] TakeEveryOtherByte(byte[] data)
		{
			byte[] result = new byte[data.Length / global::A.EOE.A(17128)];
			for (int i = global::A.EOE.A(17132); i < result.Length; i += global::A.EOE.A(17140))
			{
				result[i] = data[i * global::A.EOE.A(17136)];
			}
			return result;
		}

		/// <summary>
		/// Cuts value into chunks of chunkLength, the last possibly shorter, and appends separator
		/// after every chunk. If the text then ends with separator, it is cut short by the
		/// separator's length.
		/// </summary>
		internal static string InsertSeparatorEvery(string value, string separator, int chunkLength)
		{
			int position = global::A.EOE.A(17144);
			string text = string.Empty;
			while (position < value.Length)
			{
				text += value.Substring(position, Math.Min(chunkLength, value.Length - position)) + separator;
				position += chunkLength;
			}
			if (text.EndsWith(separator))
			{
				text = text.Substring(global::A.EOE.A(17148), text.Length - separator.Length);
			}
			return text;
		}

		/// <summary>
		/// Allocates first with splitIndex bytes and second with data.Length - splitIndex bytes,
		/// then fills both with Array.Copy; 5 bytes split at 2 give 2 and 3. A splitIndex past the
		/// data length makes the second size negative, and that allocation throws.
		/// </summary>
		internal static void SplitBytes(byte[] data, out byte[] first, out byte[] second, int splitIndex)
		{
			first = new byte[splitIndex];
			Array.Copy(data, global::A.EOE.A(17152), first, global::A.EOE.A(17156), splitIndex);
			second = new byte[data.Length - splitIndex];
			Array.Copy(data, splitIndex, second, global::A.EOE.A(17160), second.Length);
		}

		/// <summary>
		/// Replaces every OriginalToken with ReplacementToken. RestoreOriginalToken reverses this,
		/// which round-trips only if the text held no ReplacementToken beforehand.
		/// </summary>
		internal static string ReplaceOriginalToken(string value)
		{
			if (value.IndexOf(CommonUtilities.OriginalToken) != global::A.EOE.A(17164))
			{
				return value.Replace(CommonUtilities.OriginalToken, CommonUtilities.ReplacementToken);
			}
			return value;
		}

		internal static string RestoreOriginalToken(string value)
		{
			return value.Replace(CommonUtilities.ReplacementToken, CommonUtilities.OriginalToken);
		}

		internal static void InvertAllBytes(byte[] data)
		{
			for (int i = global::A.EOE.A(17168); i < data.Length; i += global::A.EOE.A(17172))
			{
				data[i] = (byte)~data[i];
			}
		}

		internal static string textValue1;

		internal static char charValue1;

		internal static char charValue2;

		internal static string textValue2;

		internal static string textValue3;

		/// <summary>
		/// Character set read by FilterValidCharacters and by KeyValidator.ValidateKey, which
		/// checks where a key's last character sits in it.
		/// </summary>
		internal static readonly string ValidCharacters = global::A.DOE.A(28690);

		/// <summary>
		/// A symbol's value is its index in this string, so EncodeToAlphabet and DecodeFromAlphabet
		/// agree only while both read the same contents. The field is not readonly, so reassigning
		/// it changes both.
		/// </summary>
		internal static string EncodingAlphabet = global::A.DOE.A(28822);

		internal static string OriginalToken = global::A.DOE.A(28887);

		internal static string ReplacementToken = global::A.DOE.A(28890);
	}
}
