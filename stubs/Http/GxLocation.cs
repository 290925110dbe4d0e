// Stand-ins for the runtime library's web-service locations (GxLocation and
// SoapParm): the address of a named service, kept by the context, that the service's client reads
// when it calls. See also context.SetSoapErr/GetSoapErr for the outcome of the last call.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public class GxLocation
   {
      public string Host { get; set; } = "";
      public int Port { get; set; }
      public string BaseUrl { get; set; } = "";
      public short Secure { get; set; }
      public short Timeout { get; set; }
      public short CancelOnError { get; set; }
      public string ResourceName { get; set; } = "";
   }

   public static class SoapParm
   {
      static readonly ConditionalWeakTable<IGxContext, Dictionary<string, GxLocation>> locations = new ConditionalWeakTable<IGxContext, Dictionary<string, GxLocation>>();

      /// <summary>The location of a named service for this context, made empty on first use.</summary>
      public static GxLocation getlocation( IGxContext context, string name)
      {
         Dictionary<string, GxLocation> byName = locations.GetOrCreateValue( context);
         lock (byName)
         {
            GxLocation location;
            if (!byName.TryGetValue( name, out location))
               byName[name] = location = new GxLocation();
            return location;
         }
      }
   }
}
