// Stand-in for the security API's cryptography module (SdtSymmetricBlockCipher): AEAD
// encryption, AES in GCM mode, with the key and nonce in hex and the cipher text followed by the
// tag in Base64. The framework has no GCM mode; BouncyCastle's GcmBlockCipher does the work.
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Encryption;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;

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
         GcmBlockCipher gcm = new GcmBlockCipher( new AesEngine());
         gcm.Init( true, new AeadParameters( new KeyParameter( key), macSize, nonce));
         byte[] plain = Encoding.UTF8.GetBytes( plainText ?? "");
         byte[] output = new byte[gcm.GetOutputSize( plain.Length)];
         gcm.DoFinal( output, gcm.ProcessBytes( plain, 0, plain.Length, output, 0));
         return Convert.ToBase64String( output);
      }

      string Fail( string code, string description)
      {
         errorCode = code;
         errorDescription = description;
         return "";
      }
   }
}
