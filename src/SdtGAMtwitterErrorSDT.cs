/*
 * Holds one error entry as a numeric Code and a Message. InitFields empties Message, while Code
 * keeps its int default of 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMtwitterErrorSDT : GxUserType
   {
      public SdtGAMtwitterErrorSDT( ) : base()
      {
         InitFields( );
      }

      public SdtGAMtwitterErrorSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Message = "";
      }

      public int gxTpr_Code { get; set; }
      public string gxTpr_Message { get; set; }
   }
}
