// Stand-in for the runtime library's encryption helpers (Crypto): keys of 32
// hex characters, Encrypt64/Decrypt64 as AES-128-CBC over that key with a random IV sent ahead of
// the cipher text, all in Base64, and a short checksum of a text.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace GeneXus.Encryption
{
   public static class Crypto
   {
      /// <summary>A new random key: 128 bits as 32 upper-case hex characters.</summary>
      public static string GetEncryptionKey( )
      {
         byte[] key = new byte[16];
         using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            rng.GetBytes( key);
         return ToHex( key);
      }

      /// <summary>Base64 of IV + AES-CBC(UTF-8 text); "" when the key is not 32 hex characters.</summary>
      public static string Encrypt64( string value, string key)
      {
         byte[] k = KeyBytes( key);
         if (k == null)
            return "";
         using (Aes aes = Aes.Create())
         {
            aes.Key = k;
            aes.GenerateIV();
            byte[] plain = Encoding.UTF8.GetBytes( value ?? "");
            using (ICryptoTransform enc = aes.CreateEncryptor())
            using (MemoryStream ms = new MemoryStream())
            {
               ms.Write( aes.IV, 0, aes.IV.Length);
               byte[] cipher = enc.TransformFinalBlock( plain, 0, plain.Length);
               ms.Write( cipher, 0, cipher.Length);
               return Convert.ToBase64String( ms.ToArray());
            }
         }
      }

      /// <summary>The text that Encrypt64 took with the same key; "" when it can't be read with it.</summary>
      public static string Decrypt64( string value, string key)
      {
         byte[] k = KeyBytes( key);
         if (k == null || string.IsNullOrWhiteSpace( value))
            return "";
         try
         {
            byte[] data = Convert.FromBase64String( value.Trim());
            if (data.Length < 32)
               return "";
            using (Aes aes = Aes.Create())
            {
               aes.Key = k;
               byte[] iv = new byte[16];
               Array.Copy( data, iv, 16);
               aes.IV = iv;
               using (ICryptoTransform dec = aes.CreateDecryptor())
                  return Encoding.UTF8.GetString( dec.TransformFinalBlock( data, 16, data.Length - 16));
            }
         }
         catch (FormatException)
         {
            return "";
         }
         catch (CryptographicException)
         {
            return "";
         }
      }

      /// <summary>The first <paramref name="length"/> hex characters of the SHA-256 of the UTF-8 text.</summary>
      public static string CheckSum( string text, int length)
      {
         using (SHA256 sha = SHA256.Create())
         {
            string hex = ToHex( sha.ComputeHash( Encoding.UTF8.GetBytes( text ?? "")));
            return hex.Substring( 0, Math.Min( Math.Max( length, 0), hex.Length));
         }
      }

      internal static string ToHex( byte[] bytes)
      {
         return BitConverter.ToString( bytes).Replace( "-", "");
      }

      /// <summary>The bytes of a hex string, or null when it is not hex of even length.</summary>
      internal static byte[] FromHex( string hex)
      {
         hex = (hex ?? "").Trim();
         if (hex.Length == 0 || hex.Length % 2 != 0)
            return null;
         byte[] bytes = new byte[hex.Length / 2];
         for (int i = 0; i < bytes.Length; i++)
         {
            if (!byte.TryParse( hex.Substring( 2 * i, 2), System.Globalization.NumberStyles.HexNumber, null, out bytes[i]))
               return null;
         }
         return bytes;
      }

      static byte[] KeyBytes( string key)
      {
         byte[] k = FromHex( key);
         return (k != null && k.Length == 16) ? k : null;
      }
   }
}
