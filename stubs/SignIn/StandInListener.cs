// Base of the stand-ins for the outside sign-in servers that the authentication types call (see
// LoginWebServiceStandIn, RemoteServerStandIn, SignInProviderServer, OAuthProviderStandIns and
// OpenIdStandIns): an HTTP listener on 127.0.0.1 on a free port, that hands each request with its
// form and query to Answer.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;

namespace SignIn.Stubs
{
   public abstract class StandInListener : IDisposable
   {
      readonly HttpListener listener = new HttpListener();

      public int Port { get; }
      /// <summary>Each request as "METHOD path?query body", in order.</summary>
      public readonly ConcurrentQueue<string> Requests = new ConcurrentQueue<string>();

      protected StandInListener( )
      {
         TcpListener probe = new TcpListener( IPAddress.Loopback, 0);
         probe.Start();
         Port = ((IPEndPoint)probe.LocalEndpoint).Port;
         probe.Stop();
         listener.Prefixes.Add( "http://127.0.0.1:" + Port + "/");
         listener.Start();
         new Thread( Serve) { IsBackground = true }.Start();
      }

      /// <summary>The HttpHostMap entry that sends a host name to this listener.</summary>
      public string HostMap( string host)
      {
         return host + "=127.0.0.1:" + Port;
      }

      /// <summary>Answers one request: path, query and form (url-encoded body) given.</summary>
      protected abstract void Answer( HttpListenerContext http, string path, IDictionary<string, string> query, IDictionary<string, string> form);

      void Serve( )
      {
         while (listener.IsListening)
         {
            HttpListenerContext http;
            try
            {
               http = listener.GetContext();
            }
            catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
            {
               return;
            }
            try
            {
               string body;
               using (StreamReader reader = new StreamReader( http.Request.InputStream, Encoding.UTF8))
                  body = reader.ReadToEnd();
               Requests.Enqueue( http.Request.HttpMethod + " " + http.Request.Url.PathAndQuery + " " + body);
               Answer( http, http.Request.Url.AbsolutePath, Parse( http.Request.Url.Query.TrimStart( '?')), Parse( body));
            }
            catch (Exception e)
            {
               Send( http, 500, new { code = 500, message = e.Message });
            }
         }
      }

      protected static string Get( IDictionary<string, string> p, string name)
      {
         string value;
         return p.TryGetValue( name, out value) ? value : "";
      }

      static Dictionary<string, string> Parse( string text)
      {
         Dictionary<string, string> result = new Dictionary<string, string>();
         foreach (string pair in (text ?? "").Split( '&'))
         {
            int eq = pair.IndexOf( '=');
            if (eq > 0)
               result[HttpUtility.UrlDecode( pair.Substring( 0, eq))] = HttpUtility.UrlDecode( pair.Substring( eq + 1));
         }
         return result;
      }

      protected static void Send( HttpListenerContext http, int status, object answer)
      {
         byte[] bytes = Encoding.UTF8.GetBytes( answer is string ? (string)answer : JsonConvert.SerializeObject( answer));
         http.Response.StatusCode = status;
         http.Response.ContentType = answer is string ? "text/plain; charset=utf-8" : "application/json; charset=utf-8";
         http.Response.ContentLength64 = bytes.Length;
         http.Response.OutputStream.Write( bytes, 0, bytes.Length);
         http.Response.Close();
      }

      public virtual void Dispose( )
      {
         listener.Close();
      }
   }
}
