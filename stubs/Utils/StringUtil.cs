// Stand-in for the runtime library's string functions (StringUtil). Positions are
// 1-based, as the callers expect; a null text counts as empty; comparisons are ordinal and
// numbers are written with the invariant culture.
using System;
using System.Globalization;
using System.Text;

namespace GeneXus.Utils
{
   public static partial class StringUtil
   {
      /// <summary>Replaces %1 … %9 in a text with the arguments, in order.</summary>
      public static string Format( string text, params object[] args)
      {
         if (text == null)
            return "";
         StringBuilder sb = new StringBuilder();
         for (int i = 0; i < text.Length; i++)
         {
            if (text[i] == '%' && i + 1 < text.Length && text[i + 1] >= '1' && text[i + 1] <= '9')
            {
               int n = text[i + 1] - '1';
               if (args != null && n < args.Length)
                  sb.Append( Convert.ToString( args[n], CultureInfo.InvariantCulture));
               i++;
            }
            else
               sb.Append( text[i]);
         }
         return sb.ToString();
      }

      /// <summary>Compares ordinally, ignoring trailing blanks: -1, 0 or 1.</summary>
      public static int StrCmp( string a, string b)
      {
         return Math.Sign( string.CompareOrdinal( (a ?? "").TrimEnd( ' '), (b ?? "").TrimEnd( ' ')));
      }

      public static string Trim( string s)
      {
         return (s ?? "").Trim();
      }

      public static string RTrim( string s)
      {
         return (s ?? "").TrimEnd();
      }

      public static string Lower( string s)
      {
         return (s ?? "").ToLowerInvariant();
      }

      public static string Upper( string s)
      {
         return (s ?? "").ToUpperInvariant();
      }

      public static int Len( string s)
      {
         return (s ?? "").Length;
      }

      /// <summary>The characters from the 1-based position on; a negative length runs to the end.</summary>
      public static string Substring( string s, int start, int length)
      {
         s = s ?? "";
         int from = Math.Max( start, 1) - 1;
         if (from >= s.Length || length == 0)
            return "";
         if (length < 0 || length > s.Length - from)
            length = s.Length - from;
         return s.Substring( from, length);
      }

      /// <summary>1-based position of the first occurrence at or after start, 0 when absent.</summary>
      public static int StringSearch( string s, string what, int start)
      {
         s = s ?? "";
         int from = Math.Max( start, 1) - 1;
         if (string.IsNullOrEmpty( what) || from >= s.Length)
            return 0;
         return s.IndexOf( what, from, StringComparison.Ordinal) + 1;
      }

      /// <summary>1-based position of the last occurrence that starts at or before start (-1: the end), 0 when absent.</summary>
      public static int StringSearchRev( string s, string what, int start)
      {
         s = s ?? "";
         if (string.IsNullOrEmpty( what) || s.Length == 0)
            return 0;
         int from = (start < 0 || start > s.Length) ? s.Length - 1 : start - 1;
         if (from < 0)
            return 0;
         return s.LastIndexOf( what, from, StringComparison.Ordinal) + 1;
      }

      public static string StringReplace( string s, string oldValue, string newValue)
      {
         s = s ?? "";
         return string.IsNullOrEmpty( oldValue) ? s : s.Replace( oldValue, newValue ?? "");
      }

      public static string StrReplace( string s, string oldValue, string newValue)
      {
         return StringReplace( s, oldValue, newValue);
      }

      public static bool Contains( string s, string what)
      {
         return (s ?? "").IndexOf( what ?? "", StringComparison.Ordinal) >= 0;
      }

      public static bool StartsWith( string s, string what)
      {
         return (s ?? "").StartsWith( what ?? "", StringComparison.Ordinal);
      }

      public static bool EndsWith( string s, string what)
      {
         return (s ?? "").EndsWith( what ?? "", StringComparison.Ordinal);
      }

      /// <summary>Pads on the left to the length; of a longer text the last length characters are
      /// kept (gamgeneraterefreshtoken pads a 4-wide Str to 3, gamsessionapi reads 3 back).</summary>
      public static string PadL( string s, int length, string fill)
      {
         s = (s ?? "").PadLeft( length, string.IsNullOrEmpty( fill) ? ' ' : fill[0]);
         return s.Substring( s.Length - Math.Max( length, 0));
      }

      public static string PadR( string s, int length, string fill)
      {
         return (s ?? "").PadRight( length, string.IsNullOrEmpty( fill) ? ' ' : fill[0]);
      }

      public static string Chr( int code)
      {
         return ((char)code).ToString();
      }

      public static string NewLine( )
      {
         return Environment.NewLine;
      }

      public static string BoolToStr( bool value)
      {
         return value ? "true" : "false";
      }

      /// <summary>The number rounded to the decimals and right-aligned in length characters;
      /// fewer decimals when it does not fit, asterisks when even the integer part does not.</summary>
      public static string Str( decimal value, int length, int decimals)
      {
         for (int d = Math.Max( decimals, 0); d >= 0; d--)
         {
            string s = Math.Round( value, d, MidpointRounding.AwayFromZero).ToString( "F" + d, CultureInfo.InvariantCulture);
            if (s.Length <= length)
               return s.PadLeft( length);
         }
         return new string( '*', Math.Max( length, 0));
      }

      public static string LTrimStr( decimal value, int length, int decimals)
      {
         return Str( value, length, decimals).TrimStart();
      }

      public static string ToBase64( string s)
      {
         return Convert.ToBase64String( Encoding.UTF8.GetBytes( s ?? ""));
      }

      /// <summary>Decodes UTF-8 text from Base64 (also the URL-safe alphabet of tokens); "" when it is not Base64.</summary>
      public static string FromBase64( string s)
      {
         try
         {
            return Encoding.UTF8.GetString( Convert.FromBase64String( (s ?? "").Trim().Replace( '-', '+').Replace( '_', '/')));
         }
         catch (FormatException)
         {
            return "";
         }
      }
   }
}
