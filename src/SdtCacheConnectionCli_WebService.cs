/*
 * Groups a host object, a platform string and an int timeout for a cached client connection.
 * Initialize creates the Host and empties Platform, leaving Timeout at 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtCacheConnectionCli_WebService : GxUserType
   {
      public SdtCacheConnectionCli_WebService( ) : base()
      {
         initialize( );
      }

      public SdtCacheConnectionCli_WebService( IGxContext context ) : base(context)
      {
         initialize( );
      }

      /// <summary>
      /// Creating Host here is what lets a caller reach Host fields through a new
      /// SdtCacheConnectionCli without a null check.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Host = new SdtCacheConnectionCli_WebService_Host( );
         gxTpr_Platform = "";
      }

      public SdtCacheConnectionCli_WebService_Host gxTpr_Host { get; set; }
      public string gxTpr_Platform { get; set; }
      public int gxTpr_Timeout { get; set; }
   }
}
