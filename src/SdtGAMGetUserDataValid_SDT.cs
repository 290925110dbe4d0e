/*
 * Four bool user-state flags (active, blocked, deleted, same namespace) with no initialize step,
 * so all start false and a new instance reads as inactive.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtGAMGetUserDataValid_SDT : GxUserType
   {
      public SdtGAMGetUserDataValid_SDT( ) : base()
      {
      }

      public SdtGAMGetUserDataValid_SDT( IGxContext context ) : base(context)
      {
      }

      public bool gxTpr_Isactive { get; set; }
      public bool gxTpr_Isblocked { get; set; }
      public bool gxTpr_Isdeleted { get; set; }
      public bool gxTpr_Issamenamespace { get; set; }
   }
}
