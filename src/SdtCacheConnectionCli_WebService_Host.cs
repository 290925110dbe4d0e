/*
 * Holds a base URL, a name, a port and a secure-protocol flag. The strings start as "", Port at 0
 * and Secureprotocol at false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtCacheConnectionCli_WebService_Host : GxUserType
   {
      public SdtCacheConnectionCli_WebService_Host( ) : base()
      {
         initialize( );
      }

      public SdtCacheConnectionCli_WebService_Host( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Baseurl = "";
         gxTpr_Name = "";
      }

      /// <summary>
      /// Baseurl is stored separately from Name, Port and Secureprotocol, and nothing here keeps
      /// them consistent.
      /// </summary>
      public string gxTpr_Baseurl { get; set; }
      public string gxTpr_Name { get; set; }
      public int gxTpr_Port { get; set; }
      public bool gxTpr_Secureprotocol { get; set; }
   }
}
