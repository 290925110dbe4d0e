/*
 * Holds login parameters: token state, repository, connection and namespace names, authentication
 * type, two-factor settings, session options, device and client state, initial properties and
 * redirect URLs. InitFields sets all twelve strings to empty. It also creates the two-factor
 * object and the property collection with this instance's context. The bools, shorts and the long
 * keep their defaults of false and 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtLoginTmpParSDT : GxUserType
   {
      public SdtLoginTmpParSDT( ) : base()
      {
         InitFields( );
      }

      public SdtLoginTmpParSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Gamtokenstate = "";
         gxTpr_Repositoryguid = "";
         gxTpr_Connectionname = "";
         gxTpr_Namespace = "";
         gxTpr_Authenticationtypename = "";
         gxTpr_Authenticationimpersonate = "";
         // This object exists from construction even though gxTpr_Usetwofactorauthentication
         // starts false, so code that only checks for a non-null object cannot use that check to
         // decide whether two-factor is on.
         gxTpr_Twofactorauthentication = new SdtRepositoryTwoFactorAuthenticationSDT(context);
         gxTpr_Deviceid = "";
         gxTpr_Clientstate = "";
         gxTpr_Initialproperties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
         gxTpr_Fromurl = "";
         gxTpr_Redirect_urlscheme = "";
         gxTpr_Redirect_clientloginurl = "";
         gxTpr_Sessiontoken = "";
      }

      public string gxTpr_Gamtokenstate { get; set; }
      public string gxTpr_Repositoryguid { get; set; }
      public string gxTpr_Connectionname { get; set; }
      public string gxTpr_Namespace { get; set; }
      /// <summary>
      /// InitFields does not set this, so it starts false.
      /// </summary>
      public bool gxTpr_Needusername { get; set; }
      public string gxTpr_Authenticationtypename { get; set; }
      public string gxTpr_Authenticationimpersonate { get; set; }
      public SdtRepositoryTwoFactorAuthenticationSDT gxTpr_Twofactorauthentication { get; set; }
      /// <summary>
      /// Starts false regardless of gxTpr_Twofactorauthentication; creating that object in
      /// InitFields does not turn this flag on.
      /// </summary>
      public bool gxTpr_Usetwofactorauthentication { get; set; }
      /// <summary>
      /// Sessiontype and Rememberuser are shorts that InitFields does not set, so 0 is their value
      /// until a caller assigns one.
      /// </summary>
      public short gxTpr_Sessiontype { get; set; }
      public short gxTpr_Rememberuser { get; set; }
      public long gxTpr_Applicationid { get; set; }
      public string gxTpr_Deviceid { get; set; }
      public string gxTpr_Clientstate { get; set; }
      public GXBaseCollection<SdtPropertySDT> gxTpr_Initialproperties { get; set; }
      public string gxTpr_Fromurl { get; set; }
      public string gxTpr_Redirect_urlscheme { get; set; }
      public string gxTpr_Redirect_clientloginurl { get; set; }
      public string gxTpr_Sessiontoken { get; set; }
   }
}
