/*
 * Carries a repository's two-factor authentication settings: an enable switch, the authentication
 * type and its name, a TOTP flag, a force-for-all-users flag and an integer expiration for the
 * first factor.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtRepositoryTwoFactorAuthenticationSDT : GxUserType
   {
      public SdtRepositoryTwoFactorAuthenticationSDT( ) : base()
      {
         InitFields( );
      }

      public SdtRepositoryTwoFactorAuthenticationSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      /// <summary>
      /// Only the two strings are set here; the three bools start false and the expiration starts
      /// at 0.
      /// </summary>
      private void InitFields( )
      {
         gxTpr_Authenticationtypename = "";
         gxTpr_Authenticationtype = "";
      }

      public bool gxTpr_Enable { get; set; }
      public string gxTpr_Authenticationtypename { get; set; }
      public string gxTpr_Authenticationtype { get; set; }
      public bool gxTpr_Istotp { get; set; }
      public bool gxTpr_Forceforallusers { get; set; }
      public int gxTpr_Firstauthenticationfactorexpiration { get; set; }
   }
}
