// Stand-in for the runtime library's collection of simple values (GxSimpleCollection<T>):
// items numbered from 1, added at the end (position 0) or before a 1-based position, and JSON as
// an array. GXBaseCollection<T> (structured items) and GxUnknownObjectCollection build on it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GeneXus.Application;
using Newtonsoft.Json.Linq;

namespace GeneXus.Utils
{
   public class GxSimpleCollection<T> : GXBaseList<T>, IGxItems
   {
      public GxSimpleCollection( )
      {
      }

      /// <summary>The item at a 1-based position; out of range throws.</summary>
      public T Item( int index)
      {
         return items[index - 1];
      }

      /// <summary>Appends with index 0 (or past the end); otherwise inserts before the 1-based index.</summary>
      public virtual void Add( T item, int index)
      {
         if ( index <= 0 || index > items.Count)
            items.Add( item);
         else
            items.Insert( index - 1, item);
      }

      public virtual void ClearCollection( )
      {
         Clear();
      }

      /// <summary>Removes the item at a 1-based position; out of range does nothing.</summary>
      public virtual void RemoveItem( int index)
      {
         if ( index >= 1 && index <= items.Count)
            items.RemoveAt( index - 1);
      }

      public virtual void RemoveElement( int index)
      {
         RemoveItem( index);
      }

      public string GetString( int index)
      {
         return Convert.ToString( Item( index), CultureInfo.InvariantCulture) ?? "";
      }

      public long GetNumeric( int index)
      {
         return (long)decimal.Truncate( Convert.ToDecimal( Item( index), CultureInfo.InvariantCulture));
      }

      public string ToJSonString( bool includeState, bool includeNonInitialized)
      {
         return GxTypeSerializer.ToJson( w => GxTypeSerializer.WriteItems( w, this, includeState, includeNonInitialized));
      }

      public string ToJSonString( bool includeState)
      {
         return ToJSonString( includeState, true);
      }

      /// <summary>Replaces the items with those of a JSON array. False (and a message) when the
      /// text is not an array.</summary>
      public bool FromJSonString( string json, GXBaseCollection<SdtMessages_Message> messages)
      {
         JToken tok;
         try
         {
            tok = GxTypeSerializer.Parse( json);
         }
         catch ( Exception e)
         {
            messages?.Add( GxTypeSerializer.Message( e.Message), 0);
            return false;
         }
         if ( !( tok is JArray))
         {
            messages?.Add( GxTypeSerializer.Message( "The JSON text is not an array."), 0);
            return false;
         }
         GxTypeSerializer.FillItems( this, (JArray)tok);
         return true;
      }

      internal virtual string ItemName
      {
         get { return "item"; }
      }

      internal virtual IGxContext ItemContext
      {
         get { return null; }
      }

      Type IGxItems.ItemType
      {
         get { return typeof( T); }
      }

      string IGxItems.ItemName
      {
         get { return ItemName; }
      }

      IGxContext IGxItems.ItemContext
      {
         get { return ItemContext; }
      }

      IEnumerable<object> IGxItems.Objects
      {
         get { return this.Cast<object>(); }
      }

      int IGxItems.ItemCount
      {
         get { return Count; }
      }

      void IGxItems.ClearItems( )
      {
         Clear();
      }

      void IGxItems.AddObject( object item)
      {
         items.Add( (T)item);
      }

      /// <summary>A copy: a new collection of the same kind and settings holding every item
      /// (structured items copied deeply).</summary>
      object IGxItems.CloneItems( )
      {
         GxSimpleCollection<T> copy = NewEmpty();
         copy.AddRange( this.Select( i => (T)GxTypeSerializer.CloneValue( i)));
         return copy;
      }

      internal virtual GxSimpleCollection<T> NewEmpty( )
      {
         return (GxSimpleCollection<T>)GxTypeSerializer.Create( GetType(), ItemContext);
      }
   }
}
