// Stand-in for the runtime library's collection of business-component rows: a structured-type
// collection whose items are business component types, as the levels of a component and lists of
// components are. A row added without a mode is a new row (INS); emptying a level or taking a row
// out (RemoveItem) marks stored rows for deletion, as its next save deletes what was taken out,
// and drops rows not saved yet at once. RemoveElement, as the components drop the rows they have
// deleted, removes for real.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public class GXBCCollection<T> : GXBaseCollection<T>, IGxItems, IGxBCLevel where T : GxSilentTrnSdt, new()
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

      /// <summary>Adds a row; one without a mode is a new row, which the next save inserts.</summary>
      public override void Add( T item, int index)
      {
         if ( mode != null && Mode( item) == "")
            mode.SetValue( item, "INS", null);
         base.Add( item, index);
      }

      /// <summary>Takes a row out: a stored row stays, marked for deletion, so that the next save
      /// deletes it; a row not saved yet goes at once.</summary>
      public override void RemoveItem( int index)
      {
         string m = index >= 1 && index <= Count ? Mode( Item( index)) : "";
         if ( m == "UPD" || m == "DLT")
            mode.SetValue( Item( index), "DLT", null);
         else
            base.RemoveItem( index);
      }

      public override void RemoveElement( int index)
      {
         base.RemoveItem( index);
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

      /// <summary>What a new key of the row that holds the level does: its rows are new rows too,
      /// and those marked for deletion go at once, as they were never stored under that key.</summary>
      void IGxBCLevel.MarkInsert( )
      {
         for ( int i = Count; i >= 1; i--)
            if ( Mode( Item( i)) == "DLT")
               RemoveElement( i);
            else
               Item( i).MarkInsert( );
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

   /// <summary>A level of a business component, as the row that holds it sees it.</summary>
   internal interface IGxBCLevel
   {
      void MarkInsert( );
   }
}
