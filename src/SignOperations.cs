/*
 * Runs a blind signature with the SM2 curve's parameters: the SM3 hash h of a message is
 * multiplied by a random factor r, signed as d times that blinded value, then multiplied by r's
 * inverse so that s equals d·h mod n. Every step reads fields set by earlier ones, so the calls
 * must go in order: GenerateKeys, SetMessage, HashMessage, GenerateBlind, BlindHash,
 * GenerateBlindedSign, UnblindSign, IsSignValide.
 */
using SM23Crypto;
using System;
using System.Security.Cryptography;
using System.Text;

namespace SM2_Sign
{
    public class SignOperations
    {
        SM2Key keyPair;
        Tuple<ECCurveFp, ECPointFp, BigInteger> curve;

        BigInteger n;
        ECPointFp g;

        BigInteger d;
        ECPointFp publicKey;

        byte[] msgBytes;
        byte[] hash;
        BigInteger h;

        BigInteger r;
        BigInteger hBlind;
        BigInteger sBlind;
        BigInteger rInv;
        BigInteger s;

        public void GenerateKeys()
        {
            keyPair = SM2.GenerateKeyPairHex();
            curve = SMUtils.getGlobalCurve();

            // n is the modulus for all blinding and signing arithmetic below.
            n = curve.Item3;        
            g = curve.Item2;

            // The private key hex is parsed in base 16, and the public key is recomputed as d·G.
            d = new BigInteger(keyPair.PriKey, 16);
            publicKey = g.multiply(d);
            
        }

        public string GetPublicKey()
        {
            return publicKey.Serialize();
        }

        public void SetMessage(string message)
        {
            msgBytes = Encoding.UTF8.GetBytes(message);
        }

        public void HashMessage()
        {
            hash = SM3.SM3Array(msgBytes);
            h = new BigInteger(SMUtils.arrayToHex(hash), 16); // h = hash(msg)
        }

        public string GetStringHash()
        {
            return BitConverter.ToString(hash).Replace("-", "");
        }

        public void GenerateBlind()
        {
            byte[] randomBytes = new byte[32];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(randomBytes);
            }

            //Generate random value r
            r = new BigInteger(SMUtils.arrayToHex(randomBytes), 16)
                .Mod(n.Subtract(BigInteger.One))
                .Add(BigInteger.One);

            rInv = r.ModInverse(n);
        }

        public BigInteger GetBlindFactor() 
        {
            return r;
        }

        public void BlindHash()
        {
            //hb = h * r (also r * h)
            hBlind = (h.Multiply(r)).Mod(n);
        }

        public BigInteger GetBlindHash()
        {
            return hBlind;
        }

        public void GenerateBlindedSign()
        {
            //sb = d * hb
            sBlind = d.Multiply(hBlind).Mod(n);
        }

        public BigInteger GetSign()
        {
            return s;
        }

        public BigInteger GetBlindedSign()
        {
            return sBlind;
        }

        public void UnblindSign()
        {
            //s = sb * rInv
            s = (sBlind.Multiply(rInv)).Mod(n);
        }

        public bool IsSignValide()
        {
            // The check holds when s = d·h, since then s·G = (d·h)·G = h·(d·G).
            ECPointFp sG = g.multiply(s); 
            ECPointFp pkH = publicKey.multiply(h);

            if (sG.equals(pkH))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
