// Stand-in for the runtime library's number functions (NumberUtil).
using System;
using System.Globalization;

namespace GeneXus.Utils
{
   public static class NumberUtil
   {
      /// <summary>Reads the leading number of a text (sign, digits, the given decimal separator),
      /// skipping blanks; 0 when there is none.</summary>
      public static decimal Val( string text, string decimalSeparator)
      {
         string s = (text ?? "").Trim();
         string sep = string.IsNullOrEmpty( decimalSeparator) ? "." : decimalSeparator;
         int i = 0;
         if (i < s.Length && (s[i] == '-' || s[i] == '+'))
            i++;
         int digitsEnd = i;
         while (digitsEnd < s.Length && char.IsDigit( s[digitsEnd]))
            digitsEnd++;
         string number = s.Substring( 0, digitsEnd);
         if (string.CompareOrdinal( s, digitsEnd, sep, 0, sep.Length) == 0)
         {
            int fracEnd = digitsEnd + sep.Length;
            while (fracEnd < s.Length && char.IsDigit( s[fracEnd]))
               fracEnd++;
            number += "." + s.Substring( digitsEnd + sep.Length, fracEnd - digitsEnd - sep.Length);
         }
         decimal value;
         return decimal.TryParse( number, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value) ? value : 0;
      }

      public static decimal Trunc( decimal value, int decimals)
      {
         decimal factor = 1;
         for (int i = 0; i < decimals; i++)
            factor *= 10;
         return Math.Truncate( value * factor) / factor;
      }

      /// <summary>The integer part, dropping the fraction.</summary>
      public static decimal Int( decimal value)
      {
         return Math.Truncate( value);
      }
   }
}
