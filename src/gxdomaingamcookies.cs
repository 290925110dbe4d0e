using System;
using System.Collections.Generic;
using GeneXus.Application;

namespace GeneXus.Security.API {
   /// <summary>
   /// The cookies that gamcookieapi reads, sets and removes, with the description that its error
   /// messages show for each.
   /// </summary>
   public class gxdomaingamcookies
   {
      private static readonly Dictionary<string, string> domain = new Dictionary<string, string>( ) {
         { "GAMRememberUser", "Remember user" },
         { "GAMSessionEnded", "Session ended" }
      };

      /// <summary>
      /// The description of a cookie name (trailing blanks ignored); "" for a name outside the
      /// domain.
      /// </summary>
      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value;
         if ( domain.TryGetValue( (key ?? "").TrimEnd( ), out value ) )
         {
            return context.GetMessage( value, "") ;
         }
         return "" ;
      }
   }
}
