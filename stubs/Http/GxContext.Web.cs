// Stand-in for the runtime library's application context, web part (see IGxContext.Web.cs). The
// program runs from the command line: the session and the cookies live in memory with the context
// (a clone shares them), the caller is this machine (127.0.0.1) and there is no browser (type 0).
using System;
using System.Collections.Generic;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public partial class GxContext
   {
      readonly GxWebSession webSession = new GxWebSession();
      readonly Dictionary<string, string> cookies = new Dictionary<string, string>();
      short soapErr;
      string soapErrMsg = "";
      GxDelimitedFile fileIO;

      public IGxSession GetSession( )
      {
         return webSession;
      }

      /// <summary>
      /// Stores a cookie; an empty value with an expiry date before now removes it. The path,
      /// domain and secure flag only matter to a browser. Returns 0.
      /// </summary>
      public short SetCookie( string name, string value, string path, DateTime expires, string domain, int secure)
      {
         lock (cookies)
         {
            if (string.IsNullOrEmpty( value) && expires != DateTime.MinValue && expires < DateTime.Now)
               cookies.Remove( name);
            else
               cookies[name] = value ?? "";
         }
         return 0;
      }

      /// <summary>The value of a cookie, or "" when none is set.</summary>
      public string GetCookie( string name)
      {
         lock (cookies)
         {
            string value;
            return cookies.TryGetValue( name, out value) ? value : "";
         }
      }

      public string GetRemoteAddress( )
      {
         return "127.0.0.1";
      }

      public short GetBrowserType( )
      {
         return 0;
      }

      public short GetSoapErr( )
      {
         return soapErr;
      }

      public string GetSoapErrMsg( )
      {
         return soapErrMsg;
      }

      /// <summary>Records the outcome of a web-service call for GetSoapErr and GetSoapErrMsg.</summary>
      public void SetSoapErr( int code, string message)
      {
         soapErr = (short)code;
         soapErrMsg = message ?? "";
      }

      public GxDelimitedFile FileIOInstance
      {
         get { return fileIO ?? (fileIO = new GxDelimitedFile()); }
      }
   }
}
