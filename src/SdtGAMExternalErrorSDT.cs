/*
 * Wraps a single error string; both constructors call initialize, which sets it to "", so a new
 * instance reads as an empty error rather than null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtGAMExternalErrorSDT : GxUserType
   {
      public SdtGAMExternalErrorSDT( ) : base()
      {
         initialize( );
      }

      public SdtGAMExternalErrorSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Error = "";
      }

      public string gxTpr_Error { get; set; }
   }
}
