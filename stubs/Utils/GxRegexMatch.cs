// Stand-in for the runtime library's regular-expression match (GxRegexMatch): one
// item of what GxRegex.Matches gives.
using System;

namespace GeneXus.Utils
{
   public class GxRegexMatch
   {
      public GxRegexMatch( string value)
      {
         Value = value;
      }

      /// <summary>The text that matched.</summary>
      public string Value { get; }
   }
}
