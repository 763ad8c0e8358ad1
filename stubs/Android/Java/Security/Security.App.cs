// Stand-in for Java.Security.MessageDigest and SecureRandom of Mono.Android (stubs/Android): digests
// and random bytes from System.Security.Cryptography.
using System;
using System.Security.Cryptography;

namespace Java.Security
{
    public class MessageDigest : Java.Lang.Object
    {
        readonly IncrementalHash hash;
        public string Algorithm { get; }

        MessageDigest(string algorithm, IncrementalHash hash) { Algorithm = algorithm; this.hash = hash; }

        public static MessageDigest GetInstance(string algorithm)
        {
            var name = (algorithm ?? "").ToUpperInvariant().Replace("-", "");
            HashAlgorithmName h = name switch
            {
                "SHA1" or "SHA" => HashAlgorithmName.SHA1,
                "SHA256" => HashAlgorithmName.SHA256,
                "SHA384" => HashAlgorithmName.SHA384,
                "SHA512" => HashAlgorithmName.SHA512,
                "MD5" => HashAlgorithmName.MD5,
                _ => throw new NoSuchAlgorithmException(algorithm + " MessageDigest not available"),
            };
            return new MessageDigest(algorithm, IncrementalHash.CreateHash(h));
        }

        public void Update(byte[] input) => hash.AppendData(input);
        public void Update(byte[] input, int offset, int len) => hash.AppendData(input, offset, len);
        public void Update(byte input) => hash.AppendData(new[] { input });
        public byte[] Digest() => hash.GetHashAndReset();
        public byte[] Digest(byte[] input) { hash.AppendData(input); return hash.GetHashAndReset(); }
        public void Reset() => hash.GetHashAndReset();
    }

    public class SecureRandom : Java.Lang.Object
    {
        public SecureRandom() { }
        public void NextBytes(byte[] bytes) => RandomNumberGenerator.Fill(bytes);
        /// <summary>
        /// A bound of zero or less throws ArgumentOutOfRangeException here, whereas Java's
        /// SecureRandom.nextInt throws IllegalArgumentException.
        /// </summary>
        public int NextInt(int bound) => RandomNumberGenerator.GetInt32(bound);
    }

    public class GeneralSecurityException : Java.Lang.Exception { public GeneralSecurityException() { } public GeneralSecurityException(string m) : base(m) { } }
    public class NoSuchAlgorithmException : GeneralSecurityException { public NoSuchAlgorithmException() { } public NoSuchAlgorithmException(string m) : base(m) { } }
}
