// Stand-in for the runtime library's boolean conversion (BooleanUtil).
using System;

namespace GeneXus.Utils
{
   public static class BooleanUtil
   {
      /// <summary>True for "true" in any case or for "1", blanks around ignored; false otherwise.</summary>
      public static bool Val( string text)
      {
         string s = (text ?? "").Trim();
         return s == "1" || string.Equals( s, "true", StringComparison.OrdinalIgnoreCase);
      }
   }
}
