namespace IS_FOX_Encrypt.Tests
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using A;
    using Encrypt.Crypto;
    using IS_FOX_Encrypt.License;
    using Xunit;

    /// <summary>
    /// The protection library in namespace A, the RSA code, Md5Digest and the licence
    /// text helper. Library parts run as far as the hidden-value stand-in (every DOE/EOE value
    /// empty or 0) lets them; no test calls a loop that steps by a hidden value. Records that a
    /// QJE writes to the local folder are removed afterwards.
    /// </summary>
    public class ProtectTests : IDisposable
    {
        private readonly QJE _license = new QJE { Product = "ProtectTests" + Guid.NewGuid().ToString("N") };

        public void Dispose()
        {
            foreach (string file in Directory.GetFiles(LocalStorage.GetLocalFolder(), this._license.Product + ".*"))
            {
                File.Delete(file);
            }
        }

        private static SignatureKeyPair NewKeyPair()
        {
            return RsaBlockCipher.GenerateKeyPair(512);
        }

        /// <summary>
        /// a generated pair; private-key encryption, public-key decryption, both from key bytes.
        /// </summary>
        [Fact]
        public void RsaBlockCipher_RoundTripsDataThroughGeneratedKeyBytes()
        {
            SignatureKeyPair pair = NewKeyPair();
            RsaKeyParameters publicKey = (RsaKeyParameters)pair.VerificationKey;
            RsaPrivateCrtKeyParameters privateKey = (RsaPrivateCrtKeyParameters)pair.SigningKey;
            Assert.Equal(512, publicKey.Modulus.BitLength);
            byte[] privateBytes = privateKey.ToBytes();
            byte[] publicBytes = KeyValidator.ConvertKey(privateBytes);
            Assert.Equal(0, publicBytes[0]);
            Assert.Equal(1, privateBytes[0]);

            // 150 bytes are three input blocks of at most 63 bytes; a block's leading zero bytes
            // would not come back from raw RSA, so every block starts with a non-zero byte.
            byte[] data = Enumerable.Range(1, 150).Select(i => (byte)(i * 7 % 251 + 1)).ToArray();
            byte[] encrypted = RsaBlockCipher.Encrypt(data, privateBytes);
            Assert.Equal(3 * 64, encrypted.Length);
            Assert.NotEqual(data, encrypted.Take(150).ToArray());
            Assert.Equal(data, RsaBlockCipher.Decrypt(encrypted, publicBytes));
        }

        /// <summary>
        /// The public bytes of a fresh private key hold the public exponent (not the private
        /// one), and the private byte form reads back to the same bytes.
        /// </summary>
        [Fact]
        public void RsaPrivateKeyBytes_KeepExponentsApart()
        {
            RsaPrivateCrtKeyParameters privateKey = (RsaPrivateCrtKeyParameters)NewKeyPair().SigningKey;
            byte[] privateBytes = privateKey.ToBytes();
            Assert.Equal(privateBytes, RsaPrivateCrtKeyParameters.FromPrivateBytes(privateBytes).ToBytes());
            RsaKeyParameters publicKey = RsaKeyParameters.FromPublicBytes(privateKey.ToPublicBytes());
            Assert.Equal(BigInteger.ValueOf(0x10001), publicKey.Exponent);
            Assert.Equal(privateKey.Modulus, publicKey.Modulus);
        }

        /// <summary>
        /// A private key blob that starts after other bytes keeps its private exponent.
        /// </summary>
        [Fact]
        public void RsaPrivateKeyBlob_AtAnOffset_ReadsThePrivateExponent()
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(512))
            {
                byte[] blob = rsa.ExportCspBlob(true);
                byte[] buffer = new byte[5 + blob.Length];
                blob.CopyTo(buffer, 5);
                RsaPrivateCrtKeyParameters key = RsaPrivateCrtKeyParameters.FromPrivateKeyBlob(buffer, 5);
                Assert.Equal(new BigInteger(1, rsa.ExportParameters(true).D), key.Exponent);
            }
        }

        /// <summary>
        /// MD5 of known inputs, fed whole and in odd pieces, against the framework's MD5.
        /// </summary>
        [Fact]
        public void Md5Digest_GivesMd5OfKnownInputs()
        {
            Md5Digest digest = new Md5Digest();
            Func<byte[], string> hash = input =>
            {
                byte[] output = new byte[16];
                digest.BlockUpdate(input, 0, input.Length);
                Assert.Equal(16, digest.DoFinal(output, 0));
                return BitConverter.ToString(output).Replace("-", string.Empty).ToLowerInvariant();
            };
            Assert.Equal("d41d8cd98f00b204e9800998ecf8427e", hash(new byte[0]));
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", hash(Encoding.ASCII.GetBytes("abc")));
            Assert.Equal("9e107d9d372bb6826bd81d3542a419d6", hash(Encoding.ASCII.GetBytes("The quick brown fox jumps over the lazy dog")));

            byte[] data = Enumerable.Range(0, 1000).Select(i => (byte)(i * 31)).ToArray();
            digest.Update(data[0]);
            digest.BlockUpdate(data, 1, 56);
            digest.BlockUpdate(data, 57, 943);
            byte[] pieces = new byte[16];
            digest.DoFinal(pieces, 0);
            using (MD5 md5 = MD5.Create())
            {
                Assert.Equal(md5.ComputeHash(data), pieces);
            }
        }

        /// <summary>
        /// "name=value" parts separated by ';'.
        /// </summary>
        [Fact]
        public void LicenseUtility_ConvertUserDataToDictionary_SplitsText()
        {
            var values = LicenseUtility.ConvertUserDataToDictionary("Name=Muster GmbH;Mailboxes=5;Mail=a@b.de");
            Assert.Equal(3, values.Count);
            Assert.Equal("Muster GmbH", values["Name"]);
            Assert.Equal("5", values["Mailboxes"]);
            Assert.Equal("a@b.de", values["Mail"]);
        }

        /// <summary>
        /// KeyValidator: the key size is the key header times a hidden factor (0), so the
        /// alphabet decoding is chosen; it strips a hidden (empty) separator, which throws inside
        /// DecodeFromAlphabet and gives null, and reading the null data's length throws. No key
        /// validates, and the licence is not in force.
        /// </summary>
        [Fact]
        public void KeyValidator_ValidateKey_ValidatesNoKey()
        {
            byte[] publicBytes = KeyValidator.ConvertKey(((RsaPrivateCrtKeyParameters)NewKeyPair().SigningKey).ToBytes());
            this._license.fk = Convert.ToBase64String(new byte[80]);
            Assert.Equal(0, KeyValidator.GetKeySizeInBits(publicBytes));
            Assert.Throws<NullReferenceException>(() => KeyValidator.ValidateKey(this._license, publicBytes));
            Assert.False(this._license.KC);
            // The hash helpers fill a part array whose hidden size is 0.
            Assert.Throws<IndexOutOfRangeException>(() => KeyValidator.ComputeHash("text", 0u));
            Assert.Equal(16, KeyValidator.CreateRandomBytes(16).Length);
        }

        /// <summary>
        /// QJE (the licence window's Import): no public key ships, so an entered text does
        /// not verify and the licence stays not in force; nothing is stored.
        /// </summary>
        [Fact]
        public void QJE_Import_AcceptsNoLicenceText()
        {
            Assert.Equal(PJE.NotValid, this._license.Import("AAAA-BBBB-CCCC", string.Empty));
            Assert.False(this._license.IsValid());
            Assert.True(this._license.HasErrors());
            Assert.Equal(OJE.NotVerified, this._license.Status);
            Assert.NotNull(this._license.GetError(this._license.Status));
            Assert.Null(this._license.HB);
            Assert.False(this._license.U());
        }

        /// <summary>
        /// TrialState: its type initializer builds the base date from three hidden values
        /// (0, 0, 0), which is no date, so no TrialState can be made.
        /// </summary>
        [Fact]
        public void TrialState_StopsAtItsBaseDate()
        {
            TypeInitializationException error = Assert.Throws<TypeInitializationException>(() => new TrialState(this._license));
            Assert.IsType<ArgumentOutOfRangeException>(error.InnerException);
        }

        /// <summary>
        /// ValueStore: values are written through the QJE record (the hidden separator is
        /// empty, so the record is the bare UTF-16 text); reading a non-empty record back stops at
        /// the token restore, which replaces an empty hidden token. An empty table stores a
        /// 2-byte record that reads back empty.
        /// </summary>
        [Fact]
        public void ValueStore_WritesRecordAndStopsReadingIt()
        {
            ValueStore empty = new ValueStore(this._license);
            empty.Commit();
            Assert.Equal(new byte[2], this._license.CB());
            empty.Refresh();
            Assert.Empty(empty.values);

            ValueStore store = new ValueStore(this._license);
            store.values["user"] = "anna";
            store.Commit();
            Assert.Equal(Encoding.Unicode.GetBytes("useranna"), this._license.CB());
            Assert.Throws<ArgumentException>(() => new ValueStore(this._license).Refresh());
        }

        /// <summary>
        /// ProtectedLicenseProvider: at run time an unregistered type gets no licence; a
        /// registered one without a key has its (absent) key checked by U(), which fails, and is
        /// handed out with that unverified data. At design time a key saved in the context
        /// becomes the key.
        /// </summary>
        [Fact]
        public void ProtectedLicenseProvider_HandsOutRegisteredUnverifiedLicence()
        {
            ProtectedLicenseProvider provider = new ProtectedLicenseProvider();
            Assert.Null(provider.GetLicense(new LicenseContext(), typeof(ProtectTests), null, false));

            ProtectedLicenseProvider.RegisterLicense(typeof(ProtectTests), this._license);
            ProtectedLicense license = (ProtectedLicense)provider.GetLicense(new LicenseContext(), typeof(ProtectTests), null, false);
            Assert.Same(this._license, license.Data);
            Assert.Null(license.LicenseKey);
            Assert.False(license.Data.IsValid());
            Assert.True(license.Data.HasErrors());

            ProtectedLicense designed = (ProtectedLicense)provider.GetLicense(new DesignContext("saved key"), typeof(ProtectTests), null, false);
            Assert.Equal("saved key", designed.LicenseKey);
        }

        /// <summary>
        /// ClientRegistration: its type initializer builds the open-end date from three
        /// hidden values (0, 0, 0), which is no date, so neither a registration nor Read runs.
        /// </summary>
        [Fact]
        public void ClientRegistration_StopsAtItsOpenEndDate()
        {
            TypeInitializationException error = Assert.Throws<TypeInitializationException>(() => new ClientRegistration());
            Assert.IsType<ArgumentOutOfRangeException>(error.InnerException);
            Assert.Throws<TypeInitializationException>(() => ClientRegistration.Read(new MemoryStream()));
        }

        /// <summary>
        /// DebuggerDetection: no debugger is reported (every result is a hidden value, 0 =
        /// false); here the Windows library lookup fails and is swallowed.
        /// </summary>
        [Fact]
        public void DebuggerDetection_ReportsNoDebugger()
        {
            Assert.False(DebuggerDetection.IsDebuggerAttached());
            DebuggerDetection.ThrowIfDebuggerAttached();
        }

        private class DesignContext : LicenseContext
        {
            private readonly string _key;

            public DesignContext(string key)
            {
                this._key = key;
            }

            public override LicenseUsageMode UsageMode
            {
                get { return LicenseUsageMode.Designtime; }
            }

            public override string GetSavedLicenseKey(Type type, System.Reflection.Assembly resourceAssembly)
            {
                return this._key;
            }
        }
    }
}
