/*
 * Four string settings: an admin name and password, a process type and a verbose setting. Verbose
 * is a string here, not a bool, so code reading it has to compare its text. All four start empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtDP_Parms_GeneralSettings : GxUserType
   {
      public SdtDP_Parms_GeneralSettings( ) : base()
      {
         initialize( );
      }

      public SdtDP_Parms_GeneralSettings( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Gamadminname = "";
         gxTpr_Gamadminpass = "";
         gxTpr_Processtype = "";
         gxTpr_Verbose = "";
      }

      public string gxTpr_Gamadminname { get; set; }
      public string gxTpr_Gamadminpass { get; set; }
      public string gxTpr_Processtype { get; set; }
      public string gxTpr_Verbose { get; set; }
   }
}
