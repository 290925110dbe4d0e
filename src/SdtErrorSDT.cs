/*
 * An error with a long code, zero by default, and a message that starts empty. Its code is a long,
 * unlike the short codes in the connection-file status types.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtErrorSDT : GxUserType
   {
      public SdtErrorSDT( ) : base()
      {
         initialize( );
      }

      public SdtErrorSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Message = "";
      }

      public long gxTpr_Code { get; set; }
      public string gxTpr_Message { get; set; }
   }
}
