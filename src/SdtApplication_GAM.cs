/*
 * Wraps a single string Id, which both constructors set to "" so a new instance never holds null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtApplication_GAM : GxUserType
   {
      public SdtApplication_GAM( ) : base()
      {
         initialize( );
      }

      public SdtApplication_GAM( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Id = "";
      }

      public string gxTpr_Id { get; set; }
   }
}
