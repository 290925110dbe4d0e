/*
 * Wraps one role code string; each constructor sets it to "" directly, with no initialize method,
 * and the result is the same.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtGAMWS_v10LoginOutUserSDT_RoleItem : GxUserType
   {
      public SdtGAMWS_v10LoginOutUserSDT_RoleItem( ) : base()
      {
         gxTpr_Rolecode = "";
      }

      public SdtGAMWS_v10LoginOutUserSDT_RoleItem( IGxContext context ) : base(context)
      {
         gxTpr_Rolecode = "";
      }

      public string gxTpr_Rolecode { get; set; }
   }
}
