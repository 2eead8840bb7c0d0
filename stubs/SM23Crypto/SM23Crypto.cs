// Stand-in for the SM23Crypto library, which no package registry serves: only the members that
// SM2_Sign calls, handing the SM2 curve arithmetic and SM3 to BouncyCastle.Cryptography.
using System;
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities;
using Org.BouncyCastle.Utilities.Encoders;
using Bc = Org.BouncyCastle.Math;

namespace SM23Crypto
{
    public class BigInteger
    {
        public static readonly BigInteger One = new BigInteger(Bc.BigInteger.One);
        internal readonly Bc.BigInteger Value;

        internal BigInteger(Bc.BigInteger value)
        {
            Value = value;
        }

        public BigInteger(string digits, int radix) : this(new Bc.BigInteger(digits, radix))
        {
        }

        public BigInteger Add(BigInteger other) => new BigInteger(Value.Add(other.Value));
        public BigInteger Subtract(BigInteger other) => new BigInteger(Value.Subtract(other.Value));
        public BigInteger Multiply(BigInteger other) => new BigInteger(Value.Multiply(other.Value));
        public BigInteger Mod(BigInteger n) => new BigInteger(Value.Mod(n.Value));
        public BigInteger ModInverse(BigInteger n) => new BigInteger(Value.ModInverse(n.Value));
        public override string ToString() => Value.ToString();
    }

    public class ECCurveFp
    {
        internal readonly Bc.EC.ECCurve Curve;

        internal ECCurveFp(Bc.EC.ECCurve curve)
        {
            Curve = curve;
        }
    }

    public class ECPointFp
    {
        readonly Bc.EC.ECPoint point;

        internal ECPointFp(Bc.EC.ECPoint point)
        {
            this.point = point;
        }

        public ECPointFp multiply(BigInteger k) => new ECPointFp(point.Multiply(k.Value));
        public bool equals(ECPointFp other) => point.Equals(other.point);

        // An uncompressed point in hex.
        public string Serialize() => Hex.ToHexString(point.GetEncoded(false));

        public static ECPointFp Deserialize(string hex, ECCurveFp curve) => new ECPointFp(curve.Curve.DecodePoint(Hex.Decode(hex)));
    }

    public class SM2Key
    {
        public string PriKey { get; set; }
    }

    public static class SM2
    {
        // A fresh private key d, 1 <= d < n.
        public static SM2Key GenerateKeyPairHex()
        {
            Bc.BigInteger d = BigIntegers.CreateRandomInRange(Bc.BigInteger.One, SMUtils.Curve.N.Subtract(Bc.BigInteger.One), new SecureRandom());
            return new SM2Key { PriKey = d.ToString(16) };
        }
    }

    public static class SM3
    {
        public static byte[] SM3Array(byte[] data) => DigestUtilities.CalculateDigest("SM3", data);
    }

    public static class SMUtils
    {
        internal static readonly X9ECParameters Curve = GMNamedCurves.GetByName("sm2p256v1");

        public static Tuple<ECCurveFp, ECPointFp, BigInteger> getGlobalCurve()
        {
            return Tuple.Create(new ECCurveFp(Curve.Curve), new ECPointFp(Curve.G), new BigInteger(Curve.N));
        }

        public static string arrayToHex(byte[] bytes) => Hex.ToHexString(bytes);
    }
}
