// Stand-in for the runtime library's HTTP client (GxHttpClient), over
// System.Net.HttpWebRequest: host, port, secure flag and base URL, headers, form variables,
// Execute, the status code, the body (ToString) and the transport error.
//
// The setting HttpHostMap (read through Config) sends the hosts that the code
// names to stand-ins on this machine: "name=host:port" pairs separated by ';', for example
// "graph.facebook.com=127.0.0.1:8081;appleid.apple.com=127.0.0.1:8082". A mapped request goes by
// plain HTTP to that address and keeps its path and query; other hosts are called as named.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using GeneXus.Application;
using GeneXus.Configuration;

namespace GeneXus.Http.Client
{
   public class GxHttpClient
   {
      readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
      readonly List<KeyValuePair<string, string>> variables = new List<KeyValuePair<string, string>>();
      ICredentials credentials;
      string responseBody = "";

      public GxHttpClient( IGxContext context)
      {
      }

      public string Host { get; set; } = "";
      public int Port { get; set; }
      public short Secure { get; set; }
      public string BaseURL { get; set; } = "";
      public short StatusCode { get; private set; }
      public short ErrCode { get; private set; }
      public string ErrDescription { get; private set; } = "";

      /// <summary>Adds a request header; a header of the same name is replaced.</summary>
      public void AddHeader( string name, string value)
      {
         headers.RemoveAll( h => string.Equals( h.Key, name, StringComparison.OrdinalIgnoreCase));
         headers.Add( new KeyValuePair<string, string>( name, value ?? ""));
      }

      /// <summary>Adds a form variable, sent url-encoded in the body (in the query for GET).</summary>
      public void AddVariable( string name, string value)
      {
         variables.Add( new KeyValuePair<string, string>( name, value ?? ""));
      }

      /// <summary>Credentials for the server: method 0 sends Basic at once, others are negotiated.</summary>
      public void AddAuthentication( int method, string realm, string user, string password)
      {
         if (method == 0)
            AddHeader( "Authorization", "Basic " + Convert.ToBase64String( Encoding.UTF8.GetBytes( user + ":" + password)));
         else
            credentials = new NetworkCredential( user, password, realm);
      }

      /// <summary>
      /// Sends the request to a URL, absolute or relative to Host, Port and BaseURL, and keeps the
      /// status and body. A transport failure sets ErrCode 1 and ErrDescription, with status 0.
      /// The form variables are used up by the call.
      /// </summary>
      public void Execute( string method, string url)
      {
         method = (method ?? "GET").Trim().ToUpperInvariant();
         StatusCode = 0;
         ErrCode = 0;
         ErrDescription = "";
         responseBody = "";
         StringBuilder form = new StringBuilder();
         foreach (KeyValuePair<string, string> v in variables)
            form.Append( form.Length > 0 ? "&" : "").Append( Uri.EscapeDataString( v.Key)).Append( '=').Append( Uri.EscapeDataString( v.Value));
         variables.Clear();
         bool formInQuery = method == "GET" || method == "HEAD";
         try
         {
            string target = Address( url);
            if (formInQuery && form.Length > 0)
               target += (target.Contains( "?") ? "&" : "?") + form;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create( MapHost( new Uri( target)));
            request.Method = method;
            if (credentials != null)
               request.Credentials = credentials;
            string contentType = null;
            foreach (KeyValuePair<string, string> h in headers)
            {
               switch (h.Key.ToLowerInvariant())
               {
                  case "content-type": contentType = h.Value; break;
                  case "accept": request.Accept = h.Value; break;
                  case "user-agent": request.UserAgent = h.Value; break;
                  case "referer": request.Referer = h.Value; break;
                  default: request.Headers[h.Key] = h.Value; break;
               }
            }
            if (contentType != null)
               request.ContentType = contentType;
            if (!formInQuery && form.Length > 0)
            {
               if (contentType == null)
                  request.ContentType = "application/x-www-form-urlencoded";
               byte[] body = Encoding.UTF8.GetBytes( form.ToString());
               request.ContentLength = body.Length;
               using (Stream s = request.GetRequestStream())
                  s.Write( body, 0, body.Length);
            }
            else if (!formInQuery)
               request.ContentLength = 0;
            HttpWebResponse response;
            try
            {
               response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response is HttpWebResponse)
            {
               response = (HttpWebResponse)e.Response;
            }
            using (response)
            {
               StatusCode = (short)response.StatusCode;
               Encoding encoding = Encoding.UTF8;
               try
               {
                  if (!string.IsNullOrEmpty( response.CharacterSet))
                     encoding = Encoding.GetEncoding( response.CharacterSet);
               }
               catch (ArgumentException)
               {
               }
               using (StreamReader reader = new StreamReader( response.GetResponseStream(), encoding))
                  responseBody = reader.ReadToEnd();
            }
         }
         catch (Exception e) when (e is WebException || e is UriFormatException || e is IOException || e is NotSupportedException)
         {
            ErrCode = 1;
            ErrDescription = e.Message;
         }
      }

      /// <summary>The body of the last response.</summary>
      public override string ToString( )
      {
         return responseBody;
      }

      string Address( string url)
      {
         url = (url ?? "").Trim();
         if (url.StartsWith( "http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith( "https://", StringComparison.OrdinalIgnoreCase))
            return url;
         string path = (BaseURL ?? "").Trim();
         if (!path.StartsWith( "/"))
            path = "/" + path;
         if (path.EndsWith( "/") && url.StartsWith( "/"))
            url = url.Substring( 1);
         else if (!path.EndsWith( "/") && url.Length > 0 && !url.StartsWith( "/") && !url.StartsWith( "?"))
            url = "/" + url;
         string scheme = Secure == 1 ? "https" : "http";
         bool defaultPort = Port <= 0 || (Secure == 1 ? Port == 443 : Port == 80);
         return scheme + "://" + Host.Trim() + (defaultPort ? "" : ":" + Port) + path + url;
      }

      /// <summary>The address with its host replaced by the stand-in that HttpHostMap names, if any.</summary>
      internal static Uri MapHost( Uri uri)
      {
         foreach (string entry in Config.GetValueOf( "HttpHostMap").Split( ';'))
         {
            int eq = entry.IndexOf( '=');
            if (eq <= 0 || !string.Equals( entry.Substring( 0, eq).Trim(), uri.Host, StringComparison.OrdinalIgnoreCase))
               continue;
            Uri target = new Uri( "http://" + entry.Substring( eq + 1).Trim());
            return new UriBuilder( uri) { Scheme = "http", Host = target.Host, Port = target.Port }.Uri;
         }
         return uri;
      }
   }
}
