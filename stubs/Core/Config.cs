// Stand-in for the runtime library's configuration (Config): settings read
// from the program's App.config appSettings, and the command-line arguments that the runtime takes
// for itself.
using System.Collections.Generic;
using System.Configuration;

namespace GeneXus.Configuration
{
   public static class Config
   {
      /// <summary>Takes "-Config:key=value" arguments as settings and leaves the others.</summary>
      public static void ParseArgs( ref string[] args)
      {
         List<string> rest = new List<string>();
         foreach (string arg in args)
         {
            if (arg.StartsWith( "-Config:", System.StringComparison.OrdinalIgnoreCase) && arg.IndexOf( '=') > 0)
            {
               string pair = arg.Substring( 8);
               int eq = pair.IndexOf( '=');
               overrides[pair.Substring( 0, eq)] = pair.Substring( eq + 1);
            }
            else
               rest.Add( arg);
         }
         args = rest.ToArray();
      }

      static readonly Dictionary<string, string> overrides = new Dictionary<string, string>();

      /// <summary>A setting's value: a set or command-line value first, then appSettings.</summary>
      public static bool GetValueOf( string key, out string value)
      {
         if (overrides.TryGetValue( key, out value))
            return true;
         value = ConfigurationManager.AppSettings[key];
         return value != null;
      }

      public static string GetValueOf( string key)
      {
         string value;
         return GetValueOf( key, out value) ? value : "";
      }

      /// <summary>Sets a setting for this process, over App.config (used by tests and -Config: arguments).</summary>
      public static void SetValue( string key, string value)
      {
         overrides[key] = value;
      }
   }
}
