// Stand-in for the runtime library's list base of the collections (GXBaseList<T>):
// the items in order, their count, clearing and enumeration. Callers cast a structured-type
// collection to it to clear it.
using System.Collections;
using System.Collections.Generic;

namespace GeneXus.Utils
{
   public class GXBaseList<T> : IEnumerable<T>
   {
      internal readonly List<T> items = new List<T>();

      public int Count
      {
         get { return items.Count; }
      }

      public void Clear( )
      {
         items.Clear();
      }

      /// <summary>Appends an item.</summary>
      public void Add( T item)
      {
         items.Add( item);
      }

      /// <summary>Puts items at the end, in order.</summary>
      internal void AddRange( IEnumerable<T> more)
      {
         items.AddRange( more);
      }

      public IEnumerator<T> GetEnumerator( )
      {
         return items.GetEnumerator();
      }

      IEnumerator IEnumerable.GetEnumerator( )
      {
         return items.GetEnumerator();
      }
   }
}
