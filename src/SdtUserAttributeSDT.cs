/*
 * Holds one user attribute: an identifier, a single text value, a multivalue flag and a collection
 * of SdtUserAttributeSDT_MultiValue items. SdtUserSDT keeps a collection of these.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtUserAttributeSDT : GxUserType
   {
      public SdtUserAttributeSDT( ) : base()
      {
         InitFields( );
      }

      public SdtUserAttributeSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Id = "";
         gxTpr_Value = "";
         // Value and Multivalues are both kept whatever Ismultivalue says. Nothing here ties the
         // flag to which one is filled.
         gxTpr_Multivalues = new GXBaseCollection<SdtUserAttributeSDT_MultiValue>( context, "UserAttributeSDT_MultiValue", "genexus.security");
      }

      public string gxTpr_Id { get; set; }
      public bool gxTpr_Ismultivalue { get; set; }
      public string gxTpr_Value { get; set; }
      public GXBaseCollection<SdtUserAttributeSDT_MultiValue> gxTpr_Multivalues { get; set; }
   }
}
