using System;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Xml;

namespace GeneXus.Security.API
{
   /// <summary>
   /// Client of the external login web service, version 20. The caller sets the service's address
   /// on the location named "gamwslogin_v20"; the input goes as JSON in the form variable
   /// "GAMWSLoginIn" of a POST and the JSON answer is read into the output. A transport failure or
   /// an HTTP status other than 200 is left on the context as the SOAP error.
   /// </summary>
   public class Sdtgamwslogin_v20
   {
      public Sdtgamwslogin_v20( IGxContext context )
      {
         this.context = context;
      }

      public Sdtgamwslogin_v20GAMWSLoginOutSDT execute( Sdtgamwslogin_v20GAMWSLoginInSDT GAMWSLoginIn )
      {
         Sdtgamwslogin_v20GAMWSLoginOutSDT GAMWSLoginOut = new Sdtgamwslogin_v20GAMWSLoginOutSDT(context);
         GxLocation location = SoapParm.getlocation(context, "gamwslogin_v20");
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
