// Stand-in for the runtime library's cache (CacheAPI): named caches of text values in
// memory, shared by every thread of the process. An entry set with a duration (in minutes) above
// zero expires after it; zero keeps it until it is removed or its cache is cleared. A missing or
// expired key reads as "".
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace GeneXus.Utils
{
   public class CacheAPI
   {
      sealed class Entry
      {
         public string Value;
         public DateTime ExpiresUtc;
      }

      static readonly ConcurrentDictionary<string, ConcurrentDictionary<string, Entry>> caches =
         new ConcurrentDictionary<string, ConcurrentDictionary<string, Entry>>( StringComparer.Ordinal);
      static readonly CacheAPI database = new CacheAPI( new ConcurrentDictionary<string, Entry>( StringComparer.Ordinal));

      readonly ConcurrentDictionary<string, Entry> entries;

      /// <summary>The default (unnamed) cache.</summary>
      public CacheAPI( ) : this( Named( ""))
      {
      }

      CacheAPI( ConcurrentDictionary<string, Entry> entries)
      {
         this.entries = entries;
      }

      static ConcurrentDictionary<string, Entry> Named( string name)
      {
         return caches.GetOrAdd( name ?? "", n => new ConcurrentDictionary<string, Entry>( StringComparer.Ordinal));
      }

      /// <summary>The cache of the given name; every call with that name sees the same entries.</summary>
      public static CacheAPI GetCache( string name)
      {
         return new CacheAPI( Named( name));
      }

      /// <summary>The cache of data read from the database.</summary>
      public static CacheAPI Database
      {
         get { return database; }
      }

      public void Set( string key, string value, int durationMinutes)
      {
         entries[key ?? ""] = new Entry {
            Value = value ?? "",
            ExpiresUtc = durationMinutes > 0 ? DateTime.UtcNow.AddMinutes( durationMinutes) : DateTime.MaxValue
         };
      }

      public string Get( string key)
      {
         Entry e;
         if ( !entries.TryGetValue( key ?? "", out e))
            return "";
         if ( e.ExpiresUtc <= DateTime.UtcNow)
         {
            ((ICollection<KeyValuePair<string, Entry>>)entries).Remove( new KeyValuePair<string, Entry>( key ?? "", e));
            return "";
         }
         return e.Value;
      }

      public void Remove( string key)
      {
         Entry e;
         entries.TryRemove( key ?? "", out e);
      }

      public void Clear( )
      {
         entries.Clear();
      }
   }
}
