/*
 * Describes the server that an external web service entry points to. The base URL and name start
 * as empty strings, while the port and the protocol value are value types left at 0 after
 * construction.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtCacheRepository_Authentication_ExternalWebService_Server : GxUserType
   {
      public SdtCacheRepository_Authentication_ExternalWebService_Server( ) : base()
      {
         initialize( );
      }

      public SdtCacheRepository_Authentication_ExternalWebService_Server( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Baseurl = "";
         gxTpr_Name = "";
      }

      public string gxTpr_Baseurl { get; set; }
      public string gxTpr_Name { get; set; }
      public int gxTpr_Port { get; set; }
      /// <summary>
      /// A short with no range check here, which reads 0 until it is assigned.
      /// </summary>
      public short gxTpr_Secureprotocol { get; set; }
   }
}
