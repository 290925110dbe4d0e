using System;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Xml;

namespace GeneXus.Security.API
{
   /// <summary>
   /// Client of the external login web service, version 10. The caller sets the service's address
   /// on the location named "gamwslogin_v10"; the input goes as JSON in the form variable
   /// "GAMWSLoginIn" of a POST and the JSON answer is read into the output. A transport failure or
   /// an HTTP status other than 200 is left on the context as the SOAP error.
   /// </summary>
   public class Sdtgamwslogin_v10
   {
      public Sdtgamwslogin_v10( IGxContext context )
      {
         this.context = context;
      }

      public Sdtgamwslogin_v10GAMWSLoginOutSDT execute( Sdtgamwslogin_v10GAMWSLoginInSDT GAMWSLoginIn )
      {
         Sdtgamwslogin_v10GAMWSLoginOutSDT GAMWSLoginOut = new Sdtgamwslogin_v10GAMWSLoginOutSDT(context);
         GxLocation location = SoapParm.getlocation(context, "gamwslogin_v10");
         GxHttpClient httpClient = new GxHttpClient( context);
         httpClient.Host = location.Host;
         httpClient.Port = location.Port;
         httpClient.BaseURL = location.BaseUrl;
         httpClient.Secure = location.Secure;
         httpClient.AddVariable( "GAMWSLoginIn", GAMWSLoginIn.ToJSonString(false, true));
         httpClient.Execute( "POST", location.ResourceName);
         context.SetSoapErr( 0, "");
         if ( httpClient.ErrCode != 0 )
         {
            context.SetSoapErr( httpClient.ErrCode, httpClient.ErrDescription);
         }
         else if ( httpClient.StatusCode != 200 )
         {
            context.SetSoapErr( httpClient.StatusCode, httpClient.ToString());
         }
         else
         {
            GAMWSLoginOut.FromJSonString( httpClient.ToString(), null);
         }
         return GAMWSLoginOut;
      }

      private IGxContext context;
   }
}
