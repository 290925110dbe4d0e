/*
 * Holds one identifier and value pair. SdtUserAttributeSDT keeps a collection of these, and both
 * strings start empty rather than null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtUserAttributeSDT_MultiValue : GxUserType
   {
      public SdtUserAttributeSDT_MultiValue( ) : base()
      {
         InitFields( );
      }

      public SdtUserAttributeSDT_MultiValue( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Id = "";
         gxTpr_Value = "";
      }

      public string gxTpr_Id { get; set; }
      public string gxTpr_Value { get; set; }
   }
}
