/*
 * Computes digests and checks signed keys. The ComputeHash overloads all lead to the array form,
 * which picks one of two digest paths by algorithm number. ValidateKey decodes key.fk, splits the
 * bytes into a payload and a trailing signature, and lets VerifySignature compare
 * RsaBlockCipher.Decrypt output with a digest of the payload. CreateSignature builds the matching
 * signature with RsaBlockCipher.Encrypt under the same digest rules. CombineToEncodedString packs
 * payload and signature into the grouped alphabet text that DecodeFromAlphabet reads back.
 */
using System;
using System.Security.Cryptography;
using Encrypt.Crypto;
using global::A;

namespace A
{
	internal class KeyValidator
	{
		internal static byte[] ComputeHash(string text, uint algorithm)
		{
			if (CommonUtilities.IsNullOrEmptyString(text))
			{
				return null;
			}
			return global::A.KeyValidator.ComputeHash(global::A.MWF.A(global::A.NWF.A(), text), algorithm);
		}

		internal static byte[] ComputeHash(byte[] data, uint algorithm)
		{
			byte[][] parts = new byte[global::A.EOE.A(17192)][];
			parts[global::A.EOE.A(17196)] = data;
			return global::A.KeyValidator.ComputeHash(parts, algorithm);
		}

		/// <summary>
		/// When algorithm equals EOE.A(17200), each part goes through UDG.A to the HashAlgorithm
		/// from VDG.A, and the result is read with SDG.A after a final TDG.A call. Any other number
		/// feeds every part to an Md5Digest and writes DoFinal output into a fresh buffer. A null
		/// part throws on part.Length.
		/// </summary>
		internal static byte[] ComputeHash(byte[][] parts, uint algorithm)
		{
			byte[] hash = null;
			if ((int)algorithm == global::A.EOE.A(17200))
			{
				HashAlgorithm hashAlgorithm = global::A.VDG.A();
				for (int i = global::A.EOE.A(17204); i < parts.Length; i += global::A.EOE.A(17216))
				{
					byte[] part = parts[i];
					global::A.UDG.A(hashAlgorithm, part, global::A.EOE.A(17208), part.Length, part, global::A.EOE.A(17212));
				}
				global::A.TDG.A(hashAlgorithm, parts[global::A.EOE.A(17220)], global::A.EOE.A(17224), global::A.EOE.A(17228));
				hash = global::A.SDG.A(hashAlgorithm);
			}
			else
			{
				IS_FOX_Encrypt.Md5Digest digest = new IS_FOX_Encrypt.Md5Digest();
				hash = new byte[global::A.EOE.A(17232)];
				for (int j = global::A.EOE.A(17236); j < parts.Length; j += global::A.EOE.A(17244))
				{
					byte[] part = parts[j];
					digest.BlockUpdate(part, global::A.EOE.A(17240), part.Length);
				}
				digest.DoFinal(hash, global::A.EOE.A(17248));
			}
			return hash;
		}

		/// <summary>
		/// Either returns true or throws, since a failed check ends in a throw; on success the
		/// payload is handed to key.JB.
		/// </summary>
		internal static bool ValidateKey(QJE key, byte[] publicKey)
		{
			int keySize = global::A.KeyValidator.GetKeySizeInBits(publicKey);
			byte[] data = null;
			try
			{
				if (keySize == global::A.EOE.A(17252))
				{
					data = CommonUtilities.DecodeFromAlphabet(key.fk);
				}
				else
				{
					// For this format, when EXF.A matches key.fk against one of two texts, the
					// last character's position in ValidCharacters must be a multiple of a
					// constant. Otherwise WDG.A is thrown before LWF.A decodes the text.
					if (global::A.EXF.A(key.fk, global::A.DOE.A(28895)))
					{
						char lastCharacter = key.fk[key.fk.Length - global::A.EOE.A(17256)];
						int index = CommonUtilities.ValidCharacters.IndexOf(lastCharacter);
						if (index % global::A.EOE.A(17260) != 0)
						{
							throw global::A.WDG.A();
						}
					}
					else if (global::A.EXF.A(key.fk, global::A.DOE.A(28610)))
					{
						char lastCharacter2 = key.fk[key.fk.Length - global::A.EOE.A(17264)];
						int index2 = CommonUtilities.ValidCharacters.IndexOf(lastCharacter2);
						if (index2 % global::A.EOE.A(17268) != 0)
						{
							throw global::A.WDG.A();
						}
					}
					data = global::A.LWF.A(key.fk);
				}
			}
			catch (FormatException ex)
			{
				// Only FormatException is wrapped here. DecodeFromAlphabet reports bad text by
				// returning null rather than throwing, so its branch never reaches this handler.
				throw global::A.OAG.A(global::A.DOE.A(28900), ex);
			}
			// The last keySize / EOE.A(17272) bytes are the signature and everything before them
			// is the payload. Data shorter than that makes payloadLength negative, and allocating
			// the payload array then throws.
			int payloadLength = data.Length - keySize / global::A.EOE.A(17272);
			byte[] payload = new byte[payloadLength];
			global::A.RYF.A(data, global::A.EOE.A(17276), payload, global::A.EOE.A(17280), payloadLength);
			byte[] signature = new byte[data.Length - payloadLength];
			global::A.RYF.A(data, payloadLength, signature, global::A.EOE.A(17284), signature.Length);
			bool valid = global::A.KeyValidator.VerifySignature(payload, signature, publicKey);
			if (valid)
			{
				key.JB(payload);
			}
			else
			{
				throw global::A.AWF.A(global::A.DOE.A(29114));
			}
			return valid;
		}

		internal static bool VerifySignature(byte[] payload, byte[] signature, byte[] publicKey)
		{
			byte[] expected = RsaBlockCipher.Decrypt(signature, publicKey);
			byte[] digest = null;
			// Key sizes up to EOE.A(17288) bits use the shortened digest from ComputeShortHash;
			// larger keys use the full ComputeHash output.
			if (global::A.KeyValidator.GetKeySizeInBits(publicKey) <= global::A.EOE.A(17288))
			{
				digest = global::A.KeyValidator.ComputeShortHash(payload);
			}
			else
			{
				digest = global::A.KeyValidator.ComputeHash(payload, (uint)global::A.EOE.A(17292));
			}
			// Leading zero bytes of the digest are replaced by their index plus a constant, up to
			// the first non-zero byte. CreateSignature runs the same loop, so signing and checking
			// produce the same digest bytes.
			for (int i = global::A.EOE.A(17296); i < digest.Length; i += global::A.EOE.A(17304))
			{
				if (digest[i] != 0)
				{
					break;
				}
				digest[i] = (byte)(i + global::A.EOE.A(17300));
			}
			// Only digest.Length bytes of the decrypted block are compared. A block too short
			// raises an exception inside BytesEqual, which returns its fallback result instead.
			bool flag = global::A.CommonUtilities.BytesEqual(expected, global::A.EOE.A(17308), digest, global::A.EOE.A(17312), digest.Length);
			return flag;
		}

		internal static byte[] CreateRandomBytes(int count)
		{
			byte[] array = new byte[count];
			RNGCryptoServiceProvider rngcryptoServiceProvider = global::A.XUF.A();
			global::A.GVF.A(rngcryptoServiceProvider, array);
			return array;
		}

		/// <summary>
		/// Reads a value from the key bytes with SYF.A at a fixed offset and scales it by a
		/// constant. The result selects ValidateKey's decoding path, the signature length and the
		/// digest kind.
		/// </summary>
		internal static int GetKeySizeInBits(byte[] key)
		{
			return global::A.SYF.A(key, global::A.EOE.A(17316)) * global::A.EOE.A(17320);
		}

		internal static string CombineToString(byte[] first, byte[] second)
		{
			byte[] array = new byte[first.Length + second.Length];
			global::A.IVF.A(first, array, global::A.EOE.A(17324));
			global::A.IVF.A(second, array, first.Length);
			return global::A.KWF.A(array);
		}

		/// <summary>
		/// Encodes the concatenation with EncodeToAlphabet and groups it with InsertSeparatorEvery,
		/// using the same DOE.A(24085) text that DecodeFromAlphabet strips.
		/// </summary>
		internal static string CombineToEncodedString(byte[] first, byte[] second)
		{
			byte[] array = new byte[first.Length + second.Length];
			global::A.IVF.A(first, array, global::A.EOE.A(17328));
			global::A.IVF.A(second, array, first.Length);
			string text = CommonUtilities.EncodeToAlphabet(array);
			text = CommonUtilities.InsertSeparatorEvery(text, global::A.DOE.A(24085), global::A.EOE.A(17332));
			return text;
		}

		/// <summary>
		/// Hashes data and copies selected digest bytes into a fixed-size result whose length comes
		/// from EOE.A(17340), not from the hash length.
		/// </summary>
		private static byte[] ComputeShortHash(byte[] data)
		{
			byte[] hash = global::A.KeyValidator.ComputeHash(data, (uint)global::A.EOE.A(17336));
			byte[] result = new byte[global::A.EOE.A(17340)];
			int position = global::A.EOE.A(17344);
			for (int i = global::A.EOE.A(17348); i < hash.Length - global::A.EOE.A(17360); i += global::A.EOE.A(17356))
			{
				result[position] = hash[i];
				position += global::A.EOE.A(17352);
			}
			return result;
		}

		internal static byte[] CreateSignature(byte[] key, byte[] payload)
		{
			byte[] digest = null;
			if (global::A.KeyValidator.GetKeySizeInBits(key) <= global::A.EOE.A(17364))
			{
				digest = global::A.KeyValidator.ComputeShortHash(payload);
			}
			else
			{
				digest = global::A.KeyValidator.ComputeHash(payload, (uint)global::A.EOE.A(17368));
			}
			// Same leading-zero substitution as VerifySignature; changing one without the other
			// makes newly signed keys fail verification.
			for (int i = global::A.EOE.A(17372); i < digest.Length; i += global::A.EOE.A(17380))
			{
				if (digest[i] != 0)
				{
					break;
				}
				digest[i] = (byte)(i + global::A.EOE.A(17376));
			}
			byte[] signature = RsaBlockCipher.Encrypt(digest, key);
			return signature;
		}

		/// <summary>
		/// Parses private key bytes with RsaPrivateCrtKeyParameters.FromPrivateBytes and returns
		/// the bytes that ToPublicBytes produces.
		/// </summary>
		internal static byte[] ConvertKey(byte[] key)
		{
			RsaPrivateCrtKeyParameters keyData = RsaPrivateCrtKeyParameters.FromPrivateBytes(key);
			return keyData.ToPublicBytes();
		}
	}
}
