/*
 * Holds an ok flag, a remember type, a token, a user name and an authentication type name;
 * initialize sets the three strings to "", so a new instance has Isok false, type 0 and empty
 * strings.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtGAMGetRememberUser_Out : GxUserType
   {
      public SdtGAMGetRememberUser_Out( ) : base()
      {
         initialize( );
      }

      public SdtGAMGetRememberUser_Out( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Token = "";
         gxTpr_Userauthtypename = "";
         gxTpr_Username = "";
      }

      public bool gxTpr_Isok { get; set; }
      public short gxTpr_Rememberusertype { get; set; }
      public string gxTpr_Token { get; set; }
      public string gxTpr_Userauthtypename { get; set; }
      public string gxTpr_Username { get; set; }
   }
}
