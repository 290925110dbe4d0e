// Stand-in for the runtime library's cryptographic hash object (SdtCryptographicHash): create by
// algorithm name, hash a UTF-8 text into Base64, and secure random digits or letters and digits.
using System;
using System.Security.Cryptography;
using System.Text;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public class SdtCryptographicHash
   {
      const string Digits = "0123456789";
      const string Alphanumeric = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
      string algorithm = "SHA256";

      public SdtCryptographicHash( IGxContext context)
      {
      }

      /// <summary>A hash object for an algorithm named as .NET names it (SHA512, SHA256, SHA1, MD5).</summary>
      public SdtCryptographicHash create( string algorithm)
      {
         SdtCryptographicHash hash = new SdtCryptographicHash( null);
         hash.algorithm = (algorithm ?? "").Trim();
         return hash;
      }

      /// <summary>The Base64 hash of the UTF-8 text; "" for an algorithm .NET does not know.</summary>
      public string computehash( string text)
      {
         using (HashAlgorithm alg = HashAlgorithm.Create( algorithm))
         {
            if (alg == null)
               return "";
            return Convert.ToBase64String( alg.ComputeHash( Encoding.UTF8.GetBytes( text ?? "")));
         }
      }

      public string randomsecure( int length)
      {
         return Random( Digits, length);
      }

      public string randomsecurealphanumeric( int length)
      {
         return Random( Alphanumeric, length);
      }

      /// <summary>Characters drawn evenly from an alphabet with a cryptographic generator.</summary>
      internal static string Random( string alphabet, int length)
      {
         StringBuilder sb = new StringBuilder();
         byte[] b = new byte[8];
         using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
         {
            for (int i = 0; i < length; i++)
            {
               rng.GetBytes( b);
               sb.Append( alphabet[(int)(BitConverter.ToUInt64( b, 0) % (ulong)alphabet.Length)]);
            }
         }
         return sb.ToString();
      }
   }
}
