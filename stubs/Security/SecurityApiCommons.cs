// Stand-in for the security API's common module:
// SdtSymmetricKeyGenerator (random nonces in hex), SdtCertificate (an X.509 certificate loaded
// from a file) and SdtBase64Encoder (hex to Base64), over System.Security.Cryptography.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using GeneXus.Application;
using GeneXus.Encryption;

namespace GeneXus.Programs.securityapicommons
{
   public class SdtSymmetricKeyGenerator
   {
      public SdtSymmetricKeyGenerator( IGxContext context)
      {
      }

      /// <summary>A random nonce of the given size in bits, as hex; "" for another generator type.</summary>
      public string dogeneratenonce( string type, int bits)
      {
         if (type != "GENERICRANDOM" || bits <= 0 || bits % 8 != 0)
            return "";
         byte[] nonce = new byte[bits / 8];
         using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            rng.GetBytes( nonce);
         return Crypto.ToHex( nonce);
      }
   }

   public class SdtCertificate
   {
      internal X509Certificate2 Certificate;
      string errorCode = "";
      string errorDescription = "";

      public SdtCertificate( IGxContext context)
      {
      }

      /// <summary>Loads a certificate file (DER or PEM); false with an error set when it can't.</summary>
      public bool load( string path)
      {
         errorCode = "";
         errorDescription = "";
         try
         {
            Certificate = new X509Certificate2( path);
            return true;
         }
         catch (Exception e)
         {
            Certificate = null;
            errorCode = "CE001";
            errorDescription = e.Message;
            return false;
         }
      }

      public string tobase64( )
      {
         return Certificate == null ? "" : Convert.ToBase64String( Certificate.RawData);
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
   }

   public class SdtBase64Encoder
   {
      public SdtBase64Encoder( IGxContext context)
      {
      }

      /// <summary>The bytes that a hex string spells, in Base64; "" for text that is not hex.</summary>
      public string fromstringhexatobase64( string hex)
      {
         byte[] bytes = Crypto.FromHex( hex);
         return bytes == null ? "" : Convert.ToBase64String( bytes);
      }
   }
}
