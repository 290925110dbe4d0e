/*
 * One language entry of the Lng list in SdtDP_AuditoryActionSDT. It holds a language id and the
 * description text for that language, both empty strings after construction.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_AuditoryActionSDT_Item : GxUserType
   {
      public SdtDP_AuditoryActionSDT_Item( ) : base()
      {
         initialize( );
      }

      public SdtDP_AuditoryActionSDT_Item( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Audactdsclng = "";
         gxTpr_Audactlngid = "";
      }

      public string gxTpr_Audactdsclng { get; set; }
      public string gxTpr_Audactlngid { get; set; }
   }
}
