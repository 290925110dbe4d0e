// Stand-in for the security module's time-based one-time password checker (SdtTOTPAuthenticator):
// RFC 6238 TOTP over HMAC (RFC 4226 truncation), with a
// Base32 secret (RFC 4648) as authenticator apps use it.
using System;
using System.Security.Cryptography;
using System.Text;
using GeneXus.Application;

namespace GeneXus.Programs.genexussecuritycommon
{
   public class SdtTOTPAuthenticator
   {
      public SdtTOTPAuthenticator( IGxContext context)
      {
      }

      /// <summary>True when the code is the one of the current time step of the Base32 secret, or
      /// of the step before or after it (clock drift); algorithm SHA1, SHA256 or SHA512.</summary>
      public bool verifytotpcode( string secret, string code, string algorithm, int digits, int period)
      {
         byte[] key = Base32( secret);
         code = ( code ?? "").Trim( );
         if ( key == null || key.Length == 0 || digits < 1 || digits > 9 || period < 1 || code.Length != digits)
            return false;
         long step = DateTimeOffset.UtcNow.ToUnixTimeSeconds( ) / period;
         for ( long s = step - 1; s <= step + 1; s++)
         {
            string expected = Code( key, s, ( algorithm ?? "").Trim( ).ToUpperInvariant( ), digits);
            if ( expected != null && expected == code)
               return true;
         }
         return false;
      }

      static string Code( byte[] key, long counter, string algorithm, int digits)
      {
         HMAC hmac;
         switch ( algorithm)
         {
            case "SHA1": hmac = new HMACSHA1( key); break;
            case "SHA256": hmac = new HMACSHA256( key); break;
            case "SHA512": hmac = new HMACSHA512( key); break;
            default: return null;
         }
         byte[] message = new byte[8];
         for ( int i = 7; i >= 0; i--, counter >>= 8)
            message[i] = (byte)( counter & 0xff);
         byte[] hash;
         using ( hmac)
            hash = hmac.ComputeHash( message);
         int offset = hash[hash.Length - 1] & 0x0f;
         int binary = ( ( hash[offset] & 0x7f) << 24) | ( hash[offset + 1] << 16) | ( hash[offset + 2] << 8) | hash[offset + 3];
         return ( binary % (int)Math.Pow( 10, digits)).ToString( ).PadLeft( digits, '0');
      }

      /// <summary>The bytes of a Base32 text (blanks, dashes and padding ignored, any case); null
      /// when it holds another character.</summary>
      static byte[] Base32( string text)
      {
         const string Alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";
         StringBuilder clean = new StringBuilder( );
         foreach ( char c in ( text ?? "").ToUpperInvariant( ))
            if ( c != ' ' && c != '-' && c != '=')
               clean.Append( c);
         byte[] bytes = new byte[clean.Length * 5 / 8];
         int buffer = 0, bits = 0, n = 0;
         foreach ( char c in clean.ToString( ))
         {
            int v = Alphabet.IndexOf( c);
            if ( v < 0)
               return null;
            buffer = ( buffer << 5) | v;
            bits += 5;
            if ( bits >= 8)
            {
               bits -= 8;
               bytes[n++] = (byte)( ( buffer >> bits) & 0xff);
            }
         }
         return bytes;
      }
   }
}
