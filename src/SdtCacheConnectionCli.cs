/*
 * Describes a client-side cached connection: key, name, repository, language, type, user name and
 * password, with nested web-service settings in SdtCacheConnectionCli_WebService. Both
 * constructors call initialize, so the nested object always exists on a new instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtCacheConnectionCli : GxUserType
   {
      public SdtCacheConnectionCli( ) : base()
      {
         initialize( );
      }

      public SdtCacheConnectionCli( IGxContext context ) : base(context)
      {
         initialize( );
      }

      /// <summary>
      /// Strings become "" and Webservice becomes a new object whose own initialize creates its
      /// Host, so gxTpr_Webservice.gxTpr_Host.gxTpr_Port can be set at once. Expires and Trusted
      /// start false.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Key = "";
         gxTpr_Language = "";
         gxTpr_Name = "";
         gxTpr_Repository = "";
         gxTpr_Type = "";
         gxTpr_Username = "";
         gxTpr_Userpassword = "";
         gxTpr_Webservice = new SdtCacheConnectionCli_WebService( );
      }

      public bool gxTpr_Expires { get; set; }
      public string gxTpr_Key { get; set; }
      public string gxTpr_Language { get; set; }
      public string gxTpr_Name { get; set; }
      public string gxTpr_Repository { get; set; }
      public bool gxTpr_Trusted { get; set; }
      public string gxTpr_Type { get; set; }
      public string gxTpr_Username { get; set; }
      public string gxTpr_Userpassword { get; set; }
      public SdtCacheConnectionCli_WebService gxTpr_Webservice { get; set; }
   }
}
