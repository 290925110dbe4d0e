/*
 * Groups login parameters: user name, password and authentication type name, an application
 * object, initial properties, client state, and flags or shorts for session type, remember-user
 * type, OTP step and two-factor use. Both constructors call initialize, which creates a new
 * SdtApplicationSDT and an empty property collection and sets each string to "", so none of these
 * starts null. The bools and shorts are left at false and 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtGAMAuthenticationLoginParSDT : GxUserType
   {
      public SdtGAMAuthenticationLoginParSDT( ) : base()
      {
         initialize( );
      }

      public SdtGAMAuthenticationLoginParSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Application = new SdtApplicationSDT( );
         gxTpr_Clientstate = "";
         gxTpr_Initialproperties = new GXBaseCollection<SdtPropertySDT>( );
         gxTpr_Repositoryssorest = "";
         gxTpr_Userauthtypename = "";
         gxTpr_Username = "";
         gxTpr_Userpassword = "";
      }

      public SdtApplicationSDT gxTpr_Application { get; set; }
      public string gxTpr_Clientstate { get; set; }
      public bool gxTpr_Forceonefactorauthentication { get; set; }
      public GXBaseCollection<SdtPropertySDT> gxTpr_Initialproperties { get; set; }
      public bool gxTpr_Isfromdeploytool { get; set; }
      /// <summary>
      /// A short, not a bool, so it can hold more than two steps; it starts at 0.
      /// </summary>
      public short gxTpr_Otpstep { get; set; }
      public short gxTpr_Rememberusertype { get; set; }
      public string gxTpr_Repositoryssorest { get; set; }
      public short gxTpr_Sessiontype { get; set; }
      public string gxTpr_Userauthtypename { get; set; }
      public string gxTpr_Username { get; set; }
      public string gxTpr_Userpassword { get; set; }
      public bool gxTpr_Usetwofactorauthentication { get; set; }
   }
}
