// Stand-in for the runtime library's collection of business-component rows: a structured-type
// collection whose items are business component types, as the levels of a component and lists of
// components are. Emptying a level marks its stored rows for deletion, as its next save deletes
// what was taken out.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public class GXBCCollection<T> : GXBaseCollection<T>, IGxItems where T : GxSilentTrnSdt, new()
   {
      static readonly PropertyInfo mode = typeof( T).GetProperty( "gxTpr_Mode");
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

      static string Mode( T row)
      {
         return mode == null ? "" : (string)mode.GetValue( row, null);
      }

      /// <summary>Empties the level: rows read from the database stay, marked for deletion, so
      /// that the next save deletes them; rows not saved yet go at once.</summary>
      public new void Clear( )
      {
         for ( int i = Count; i >= 1; i--)
            if ( Mode( (T)Item( i)) != "UPD")
               RemoveItem( i);
         foreach ( T row in this)
            mode.SetValue( row, "DLT", null);
      }

      // JSON and XML leave out the rows marked for deletion.
      IEnumerable<object> IGxItems.Objects
      {
         get { return this.Where( row => Mode( row) != "DLT").Cast<object>(); }
      }

      int IGxItems.ItemCount
      {
         get { return this.Count( row => Mode( row) != "DLT"); }
      }
   }
}
