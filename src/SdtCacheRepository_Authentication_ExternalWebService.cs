/*
 * Holds the settings for authenticating through an external web service: naming strings, a private
 * encryption key, a timeout and a nested server description. Both constructors call initialize,
 * which sets the strings to empty and creates a new server object. gxTpr_Timeout stays 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtCacheRepository_Authentication_ExternalWebService : GxUserType
   {
      public SdtCacheRepository_Authentication_ExternalWebService( ) : base()
      {
         initialize( );
      }

      public SdtCacheRepository_Authentication_ExternalWebService( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Extension = "";
         gxTpr_Method = "";
         gxTpr_Name = "";
         gxTpr_Package = "";
         gxTpr_Privateencryptkey = "";
         gxTpr_Server = new SdtCacheRepository_Authentication_ExternalWebService_Server( );
         gxTpr_Version = "";
      }

      public string gxTpr_Extension { get; set; }
      public string gxTpr_Method { get; set; }
      public string gxTpr_Name { get; set; }
      public string gxTpr_Package { get; set; }
      public string gxTpr_Privateencryptkey { get; set; }
      public SdtCacheRepository_Authentication_ExternalWebService_Server gxTpr_Server { get; set; }
      /// <summary>
      /// This class enforces no unit or range, and a new object holds 0.
      /// </summary>
      public int gxTpr_Timeout { get; set; }
      public string gxTpr_Version { get; set; }
   }
}
