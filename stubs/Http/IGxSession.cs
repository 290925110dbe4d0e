// Stand-in for the runtime library's web session (IGxSession): named string values
// for the current user. A command-line run has no web server, so the context keeps the session in
// memory (GxWebSession) for as long as the context lives.
using System.Collections.Generic;

namespace GeneXus.Http
{
   public interface IGxSession
   {
      string Get( string key);
      void Set( string key, string value);
      void Remove( string key);
      void Renew( );
   }

   /// <summary>The in-memory session of a context.</summary>
   public class GxWebSession : IGxSession
   {
      readonly Dictionary<string, string> values = new Dictionary<string, string>();

      /// <summary>The value stored under a key, or "" when there is none.</summary>
      public string Get( string key)
      {
         lock (values)
         {
            string value;
            return values.TryGetValue( key, out value) ? value : "";
         }
      }

      public void Set( string key, string value)
      {
         lock (values)
            values[key] = value ?? "";
      }

      public void Remove( string key)
      {
         lock (values)
            values.Remove( key);
      }

      /// <summary>Starts a new session: the values of the old one are gone.</summary>
      public void Renew( )
      {
         lock (values)
            values.Clear();
      }
   }
}
