// Stand-in for the runtime library's application context, web part (see stubs/Core/IGxContext.cs):
// the web session, cookies, the caller's address and browser, the outcome of the last web-service
// call, and the delimited text files of FileIOInstance.
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public partial interface IGxContext
   {
      IGxSession GetSession( );
      short SetCookie( string name, string value, string path, DateTime expires, string domain, int secure);
      string GetCookie( string name);
      string GetRemoteAddress( );
      short GetBrowserType( );
      short GetSoapErr( );
      string GetSoapErrMsg( );
      void SetSoapErr( int code, string message);
      GxDelimitedFile FileIOInstance { get; }
   }
}
