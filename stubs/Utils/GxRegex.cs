// Stand-in for the runtime library's regular expressions (GxRegex), over
// System.Text.RegularExpressions. A null text counts as empty; a pattern that is not a valid
// regular expression matches nothing (IsMatch false, no matches, text unchanged, one piece).
using System;
using System.Text.RegularExpressions;

namespace GeneXus.Utils
{
   public static class GxRegex
   {
      public static bool IsMatch( string text, string pattern)
      {
         try
         {
            return Regex.IsMatch( text ?? "", pattern ?? "");
         }
         catch (ArgumentException)
         {
            return false;
         }
      }

      /// <summary>Every match, in order, as GxRegexMatch items numbered from 1.</summary>
      public static GxUnknownObjectCollection Matches( string text, string pattern)
      {
         GxUnknownObjectCollection matches = new GxUnknownObjectCollection();
         try
         {
            foreach (Match m in Regex.Matches( text ?? "", pattern ?? ""))
               matches.Add( new GxRegexMatch( m.Value));
         }
         catch (ArgumentException)
         {
         }
         return matches;
      }

      public static string Replace( string text, string pattern, string replacement)
      {
         try
         {
            return Regex.Replace( text ?? "", pattern ?? "", replacement ?? "");
         }
         catch (ArgumentException)
         {
            return text ?? "";
         }
      }

      /// <summary>The pieces between the matches of the separator pattern, empty pieces included.</summary>
      public static GxSimpleCollection<string> Split( string text, string pattern)
      {
         GxSimpleCollection<string> pieces = new GxSimpleCollection<string>();
         try
         {
            pieces.AddRange( Regex.Split( text ?? "", pattern ?? ""));
         }
         catch (ArgumentException)
         {
            pieces.Add( text ?? "");
         }
         return pieces;
      }
   }
}
