/*
 * Holds a user event string, a custom info string and two flags for updating roles and saving
 * custom info; initialize sets both strings to "" and the flags start false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtGAMAuthenticationUserExecuteEventsSDT : GxUserType
   {
      public SdtGAMAuthenticationUserExecuteEventsSDT( ) : base()
      {
         initialize( );
      }

      public SdtGAMAuthenticationUserExecuteEventsSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Custominfo = "";
         gxTpr_Userevent = "";
      }

      public string gxTpr_Custominfo { get; set; }
      public bool gxTpr_Isupdateroles { get; set; }
      public bool gxTpr_Isusersavecustominfo { get; set; }
      public string gxTpr_Userevent { get; set; }
   }
}
