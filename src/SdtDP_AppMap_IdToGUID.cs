/*
 * Pairs a numeric application id, a long that starts at zero, with an application GUID string that
 * starts empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_AppMap_IdToGUID : GxUserType
   {
      public SdtDP_AppMap_IdToGUID( ) : base()
      {
         initialize( );
      }

      public SdtDP_AppMap_IdToGUID( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Appguid = "";
      }

      public string gxTpr_Appguid { get; set; }
      public long gxTpr_Appid { get; set; }
   }
}
