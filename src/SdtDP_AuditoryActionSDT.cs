/*
 * An action with a numeric id and a description, plus a Lng list of per-language descriptions held
 * as SdtDP_AuditoryActionSDT_Item. The list is created empty, so items can be added without a null
 * check.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_AuditoryActionSDT : GxUserType
   {
      public SdtDP_AuditoryActionSDT( ) : base()
      {
         initialize( );
      }

      public SdtDP_AuditoryActionSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Audactdsc = "";
         gxTpr_Lng = new GXBaseCollection<SdtDP_AuditoryActionSDT_Item>( );
      }

      public string gxTpr_Audactdsc { get; set; }
      public long gxTpr_Audactid { get; set; }
      public GXBaseCollection<SdtDP_AuditoryActionSDT_Item> gxTpr_Lng { get; set; }
   }
}
