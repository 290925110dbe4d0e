/*
 * One application to import, named by a string id that starts empty, with one flag for importing
 * its permissions that stays false unless set.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_Parms_ImportSettings_Application : GxUserType
   {
      public SdtDP_Parms_ImportSettings_Application( ) : base()
      {
         initialize( );
      }

      public SdtDP_Parms_ImportSettings_Application( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Id = "";
      }

      public string gxTpr_Id { get; set; }
      public bool gxTpr_Importpermissions { get; set; }
   }
}
