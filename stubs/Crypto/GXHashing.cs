// Stand-in for the runtime library's hashing object (GXHashing): the hash,
// or with a key the HMAC, of a UTF-8 text by algorithm name, in Base64.
using System;
using System.Security.Cryptography;
using System.Text;

namespace GeneXus.Cryptography
{
   public class GXHashing
   {
      public string Algorithm { get; set; } = "SHA256";

      /// <summary>Base64 of the hash of the text, or of its HMAC when a key is given.</summary>
      public string Compute( string text, string key)
      {
         byte[] data = Encoding.UTF8.GetBytes( text ?? "");
         if (!string.IsNullOrEmpty( key))
         {
            using (HMAC hmac = HMAC.Create( "HMAC" + Algorithm))
            {
               hmac.Key = Encoding.UTF8.GetBytes( key);
               return Convert.ToBase64String( hmac.ComputeHash( data));
            }
         }
         using (HashAlgorithm alg = HashAlgorithm.Create( Algorithm))
            return Convert.ToBase64String( alg.ComputeHash( data));
      }
   }
}
