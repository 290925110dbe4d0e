// Stand-in for the runtime library's collection of business-component rows
// (GeneXus.Utils.GXBCCollection<T>): a structured-type collection whose items are business
// component types, as the levels of a component and lists of components are.
using System.Collections.Generic;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public class GXBCCollection<T> : GXBaseCollection<T> where T : GxSilentTrnSdt, new()
   {
      public GXBCCollection( )
      {
      }

      public GXBCCollection( IGxContext context, string type, string ns) : base( context, type, ns)
      {
      }

      /// <summary>The rows as a list (a copy), as the components read a level's row count.</summary>
      public static explicit operator List<T>( GXBCCollection<T> rows)
      {
         return new List<T>( rows);
      }
   }
}
