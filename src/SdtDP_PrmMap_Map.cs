/*
 * Pairs an old and a new GUID string, Oldprmguid and Newprmguid, both empty at first, with a long
 * application id that starts at zero.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_PrmMap_Map : GxUserType
   {
      public SdtDP_PrmMap_Map( ) : base()
      {
         initialize( );
      }

      public SdtDP_PrmMap_Map( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Newprmguid = "";
         gxTpr_Oldprmguid = "";
      }

      public long gxTpr_Appid { get; set; }
      public string gxTpr_Newprmguid { get; set; }
      public string gxTpr_Oldprmguid { get; set; }
   }
}
