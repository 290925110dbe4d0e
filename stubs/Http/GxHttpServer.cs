// Stand-ins for the runtime library's server-side request, response and cookie.
// The program runs from the command line, with no web server: the request
// is an empty one (no headers, values or path, not secure, port 0), and a cookie that the response
// sets goes into the context's cookie store, where context.GetCookie reads it.
using System;
using GeneXus.Application;

namespace GeneXus.Http.Server
{
   public class GxHttpRequest
   {
      public GxHttpRequest( IGxContext context)
      {
      }

      public string Method { get { return ""; } }
      public string BaseURL { get { return ""; } }
      public string QueryString { get { return ""; } }
      public string ScriptName { get { return ""; } }
      public string ScriptPath { get { return ""; } }
      public string ServerHost { get { return ""; } }
      public int ServerPort { get { return 0; } }
      public short Secure { get { return 0; } }

      /// <summary>A request header; a command-line run receives none.</summary>
      public string GetHeader( string name)
      {
         return "";
      }

      /// <summary>A form or query value; a command-line run receives none.</summary>
      public string GetValue( string name)
      {
         return "";
      }
   }

   public class GxHttpCookie
   {
      public string Name { get; set; } = "";
      public string CurrentValue { get; set; } = "";
      public string Path { get; set; } = "";
      public string Domain { get; set; } = "";
      public DateTime ExpirationDate { get; set; } = DateTime.MinValue;
      public bool Secure { get; set; }
      public bool HttpOnly { get; set; }
   }

   public class GxHttpResponse
   {
      readonly IGxContext context;

      public GxHttpResponse( IGxContext context)
      {
         this.context = context;
      }

      /// <summary>Sets a cookie as context.SetCookie does; 0 when it was set.</summary>
      public short SetCookie( GxHttpCookie cookie)
      {
         return context.SetCookie( cookie.Name, cookie.CurrentValue, cookie.Path, cookie.ExpirationDate, cookie.Domain, cookie.Secure ? 1 : 0);
      }
   }
}
