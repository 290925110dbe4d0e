/*
 * Holds five string settings: an additional scope, a callback URL, a consumer key, a consumer
 * secret and a version path. The type has no logic of its own, and both constructors run
 * initialize, so every setting starts as an empty string rather than null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtCacheRepository_Authentication_Twitter : GxUserType
   {
      public SdtCacheRepository_Authentication_Twitter( ) : base()
      {
         initialize( );
      }

      public SdtCacheRepository_Authentication_Twitter( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Additionalscope = "";
         gxTpr_Callbackurl = "";
         gxTpr_Consumerkey = "";
         gxTpr_Consumersecret = "";
         gxTpr_Versionpath = "";
      }

      public string gxTpr_Additionalscope { get; set; }
      public string gxTpr_Callbackurl { get; set; }
      public string gxTpr_Consumerkey { get; set; }
      public string gxTpr_Consumersecret { get; set; }
      public string gxTpr_Versionpath { get; set; }
   }
}
