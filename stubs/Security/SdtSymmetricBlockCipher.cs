// Stand-in for the security API's cryptography module
// (GeneXus.Programs.genexuscryptography.SdtSymmetricBlockCipher): AEAD encryption, AES in GCM
// mode, with the key and nonce in hex and the cipher text followed by the tag in Base64. The
// framework has no GCM mode, so it is built here on the AES block cipher of
// System.Security.Cryptography (counter mode plus GHASH, as NIST SP 800-38D describes).
using System;
using System.Security.Cryptography;
using System.Text;
using GeneXus.Application;
using GeneXus.Encryption;

namespace GeneXus.Programs.genexuscryptography
{
   public class SdtSymmetricBlockCipher
   {
      string errorCode = "";
      string errorDescription = "";

      public SdtSymmetricBlockCipher( IGxContext context)
      {
      }

      public bool haserror( )
      {
         return errorCode.Length > 0;
      }

      public string geterrorcode( )
      {
         return errorCode;
      }

      public string geterrordescription( )
      {
         return errorDescription;
      }

      /// <summary>Base64 of AES-GCM(UTF-8 text) followed by a tag of macSize bits; "" with an error set on bad input.</summary>
      public string doaeadencrypt( string algorithm, string mode, string keyHex, int macSize, string nonceHex, string plainText)
      {
         errorCode = "";
         errorDescription = "";
         byte[] key = Crypto.FromHex( keyHex);
         byte[] nonce = Crypto.FromHex( nonceHex);
         if (algorithm != "AES" || mode != "AEAD_GCM")
            return Fail( "SB001", "Unsupported algorithm or mode: " + algorithm + " " + mode);
         if (key == null || (key.Length != 16 && key.Length != 24 && key.Length != 32))
            return Fail( "SB002", "The key must be 128, 192 or 256 bits in hex");
         if (nonce == null)
            return Fail( "SB003", "The nonce must be hex");
         if (macSize < 32 || macSize > 128 || macSize % 8 != 0)
            return Fail( "SB004", "Invalid MAC size " + macSize);
         using (Aes aes = Aes.Create())
         {
            aes.Mode = CipherMode.ECB;
            aes.Padding = PaddingMode.None;
            aes.Key = key;
            using (ICryptoTransform block = aes.CreateEncryptor())
            {
               byte[] h = new byte[16];
               block.TransformBlock( h, 0, 16, h, 0);
               byte[] j0 = new byte[16];
               if (nonce.Length == 12)
               {
                  Array.Copy( nonce, j0, 12);
                  j0[15] = 1;
               }
               else
                  j0 = GHash( h, new byte[0], nonce);
               byte[] plain = Encoding.UTF8.GetBytes( plainText ?? "");
               byte[] counter = (byte[])j0.Clone();
               Increment( counter);
               byte[] cipher = Ctr( block, counter, plain);
               byte[] tag = Ctr( block, j0, GHash( h, new byte[0], cipher));
               byte[] output = new byte[cipher.Length + macSize / 8];
               Array.Copy( cipher, output, cipher.Length);
               Array.Copy( tag, 0, output, cipher.Length, macSize / 8);
               return Convert.ToBase64String( output);
            }
         }
      }

      string Fail( string code, string description)
      {
         errorCode = code;
         errorDescription = description;
         return "";
      }

      static byte[] Ctr( ICryptoTransform block, byte[] start, byte[] data)
      {
         byte[] counter = (byte[])start.Clone();
         byte[] stream = new byte[16];
         byte[] output = new byte[data.Length];
         for (int i = 0; i < data.Length; i += 16)
         {
            block.TransformBlock( counter, 0, 16, stream, 0);
            for (int j = 0; j < 16 && i + j < data.Length; j++)
               output[i + j] = (byte)(data[i + j] ^ stream[j]);
            Increment( counter);
         }
         return output;
      }

      static void Increment( byte[] counter)
      {
         for (int i = 15; i >= 12 && ++counter[i] == 0; i--)
         {
         }
      }

      /// <summary>GHASH over a zero-padded, c zero-padded, then the bit lengths of a and c (for J0: a empty, c the nonce).</summary>
      static byte[] GHash( byte[] h, byte[] a, byte[] c)
      {
         ulong hHi = Word( h, 0), hLo = Word( h, 8), yHi = 0, yLo = 0;
         int aBlocks = (a.Length + 15) / 16, cBlocks = (c.Length + 15) / 16;
         byte[] data = new byte[(aBlocks + cBlocks + 1) * 16];
         Array.Copy( a, data, a.Length);
         Array.Copy( c, 0, data, aBlocks * 16, c.Length);
         int last = (aBlocks + cBlocks) * 16;
         PutWord( data, last, (ulong)a.Length * 8);
         PutWord( data, last + 8, (ulong)c.Length * 8);
         for (int i = 0; i < data.Length; i += 16)
         {
            ulong xHi = yHi ^ Word( data, i), xLo = yLo ^ Word( data, i + 8);
            ulong zHi = 0, zLo = 0, vHi = hHi, vLo = hLo;
            for (int bit = 0; bit < 128; bit++)
            {
               ulong word = bit < 64 ? xHi : xLo;
               if (((word >> (63 - bit % 64)) & 1) != 0)
               {
                  zHi ^= vHi;
                  zLo ^= vLo;
               }
               bool carry = (vLo & 1) != 0;
               vLo = (vLo >> 1) | (vHi << 63);
               vHi >>= 1;
               if (carry)
                  vHi ^= 0xE100000000000000UL;
            }
            yHi = zHi;
            yLo = zLo;
         }
         byte[] y = new byte[16];
         PutWord( y, 0, yHi);
         PutWord( y, 8, yLo);
         return y;
      }

      static ulong Word( byte[] b, int offset)
      {
         ulong w = 0;
         for (int i = 0; i < 8; i++)
            w = (w << 8) | b[offset + i];
         return w;
      }

      static void PutWord( byte[] b, int offset, ulong w)
      {
         for (int i = 7; i >= 0; i--, w >>= 8)
            b[offset + i] = (byte)w;
      }
   }
}
