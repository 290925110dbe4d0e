/*
 * Four bool scope flags with no initialize step, so a new instance has every flag off until a
 * caller sets it.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtGAMApplicationValidScopes_SDT : GxUserType
   {
      public SdtGAMApplicationValidScopes_SDT( ) : base()
      {
      }

      public SdtGAMApplicationValidScopes_SDT( IGxContext context ) : base(context)
      {
      }

      public bool gxTpr_Gam_session_initial_prop { get; set; }
      public bool gxTpr_Gam_user_additional_data { get; set; }
      public bool gxTpr_Gam_user_data { get; set; }
      public bool gxTpr_Gam_user_roles { get; set; }
   }
}
