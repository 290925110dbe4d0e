/*
 * Holds a list of SdtGAMtwitterErrorSDT entries. InitFields creates the collection with this
 * instance's context, the item type name and a namespace string, so Errors starts empty, not null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMtwitterErrorsSDT : GxUserType
   {
      public SdtGAMtwitterErrorsSDT( ) : base()
      {
         InitFields( );
      }

      public SdtGAMtwitterErrorsSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Errors = new GXBaseCollection<SdtGAMtwitterErrorSDT>( context, "GAMtwitterErrorSDT", "genexus.security");
      }

      public GXBaseCollection<SdtGAMtwitterErrorSDT> gxTpr_Errors { get; set; }
   }
}
