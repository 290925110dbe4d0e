/*
 * Holds the Apple sign-in settings of an authentication entry as plain strings plus one date, with
 * no logic beyond initialize. Both constructors call initialize, which sets the strings to empty
 * and the date to DateTime.MinValue.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtCacheRepository_Authentication_Apple : GxUserType
   {
      public SdtCacheRepository_Authentication_Apple( ) : base()
      {
         initialize( );
      }

      public SdtCacheRepository_Authentication_Apple( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Additionalscope = "";
         gxTpr_Clientid = "";
         gxTpr_Clientsecret = "";
         gxTpr_Clientsecretdate = DateTime.MinValue;
         gxTpr_Privatekeyfilepath = "";
         gxTpr_Siteurl = "";
         gxTpr_Versionpath = "";
      }

      public string gxTpr_Additionalscope { get; set; }
      public string gxTpr_Clientid { get; set; }
      public string gxTpr_Clientsecret { get; set; }
      public DateTime gxTpr_Clientsecretdate { get; set; }
      public string gxTpr_Privatekeyfilepath { get; set; }
      public string gxTpr_Siteurl { get; set; }
      public string gxTpr_Versionpath { get; set; }
   }
}
