/*
 * Describes the authorization request of an OAuth 2.0 provider. It holds the URL, extra
 * parameters, the names and values for response type and scope, and the state parameter name. It
 * also holds the names under which the response carries the access code and the error description,
 * plus an OpenID Connect section. Each request parameter has a bool _include flag beside it, and
 * since initialize does not set the flags they start false. initialize, called by both
 * constructors, sets the strings to empty and creates the OpenID Connect object.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtCacheRepository_Authentication_OAuth20_Authorize : GxUserType
   {
      public SdtCacheRepository_Authentication_OAuth20_Authorize( ) : base()
      {
         initialize( );
      }

      public SdtCacheRepository_Authentication_OAuth20_Authorize( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Additionalparameters = "";
         gxTpr_Additionalparametersnativesd = "";
         gxTpr_Openidconnectauthentication = new SdtCacheRepository_Authentication_OAuth20_Authorize_OpenIDConnect( );
         gxTpr_Responseaccesscode_name = "";
         gxTpr_Responseerrordescription_name = "";
         gxTpr_Responsetype_name = "";
         gxTpr_Responsetype_value = "";
         gxTpr_Scope_name = "";
         gxTpr_Scope_value = "";
         gxTpr_State_name = "";
         gxTpr_Url = "";
      }

      public string gxTpr_Additionalparameters { get; set; }
      public string gxTpr_Additionalparametersnativesd { get; set; }
      /// <summary>
      /// Only the include flags for client id, client secret and redirect URL live here. Their
      /// names and values sit on the OAuth20 section that holds this object.
      /// </summary>
      public bool gxTpr_Clientid_include { get; set; }
      public bool gxTpr_Clientsecret_include { get; set; }
      public SdtCacheRepository_Authentication_OAuth20_Authorize_OpenIDConnect gxTpr_Openidconnectauthentication { get; set; }
      public bool gxTpr_Redirecturl_include { get; set; }
      public string gxTpr_Responseaccesscode_name { get; set; }
      public string gxTpr_Responseerrordescription_name { get; set; }
      public bool gxTpr_Responsetype_include { get; set; }
      public string gxTpr_Responsetype_name { get; set; }
      public string gxTpr_Responsetype_value { get; set; }
      public bool gxTpr_Scope_include { get; set; }
      public string gxTpr_Scope_name { get; set; }
      public string gxTpr_Scope_value { get; set; }
      public bool gxTpr_State_include { get; set; }
      public string gxTpr_State_name { get; set; }
      public string gxTpr_Url { get; set; }
   }
}
