/*
 * Holds Facebook sign-in settings as five strings: scope, client id, client secret, site URL and
 * version path. Both constructors call initialize, which sets them to empty. The class has the
 * same shape as the Google section.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtCacheRepository_Authentication_Facebook : GxUserType
   {
      public SdtCacheRepository_Authentication_Facebook( ) : base()
      {
         initialize( );
      }

      public SdtCacheRepository_Authentication_Facebook( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Additionalscope = "";
         gxTpr_Clientid = "";
         gxTpr_Clientsecret = "";
         gxTpr_Siteurl = "";
         gxTpr_Versionpath = "";
      }

      public string gxTpr_Additionalscope { get; set; }
      public string gxTpr_Clientid { get; set; }
      public string gxTpr_Clientsecret { get; set; }
      public string gxTpr_Siteurl { get; set; }
      public string gxTpr_Versionpath { get; set; }
   }
}
