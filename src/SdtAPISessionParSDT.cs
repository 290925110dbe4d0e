/*
 * Holds one set of session parameters and has no behavior beyond construction. Both constructors
 * run the same initialize step, so an instance built with or without a context starts in the same
 * state. After construction every string property is empty and Externalexpires is
 * DateTime.MinValue. Each object-typed property, the one-time password, session JSON, two-factor
 * settings, user and the role collection, points to a new empty instance rather than null. Numeric
 * and boolean properties keep their language defaults of zero and false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtAPISessionParSDT : GxUserType
   {
      public SdtAPISessionParSDT( ) : base()
      {
         initialize( );
      }

      public SdtAPISessionParSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      /// <summary>
      /// Gives every reference-typed property a non-null starting value, so callers can read
      /// strings or walk Roles and the nested objects on a fresh instance without null checks. A
      /// reference-typed property left out of this list stays null, because an auto-property
      /// without an initializer defaults to null.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Accesstoken = "";
         gxTpr_Authenticationtype = "";
         gxTpr_Authenticationtypename = "";
         gxTpr_Deviceid = "";
         gxTpr_Externalexpires = DateTime.MinValue;
         gxTpr_Externalrefreshtoken = "";
         gxTpr_Externaltoken = "";
         gxTpr_Idtoken = "";
         gxTpr_Loginurl = "";
         gxTpr_Logouturl = "";
         gxTpr_Mode = "";
         gxTpr_Oldaccesstoken = "";
         gxTpr_Onetimepassword = new SdtOneTimePasswordSDT( );
         gxTpr_Parenttoken = "";
         gxTpr_Refreshtoken = "";
         // Starts as an empty collection, so a new session has zero roles rather than a missing
         // list.
         gxTpr_Roles = new GXBaseCollection<SdtSessionRoleSDT>( );
         gxTpr_Scope = "";
         gxTpr_Sessionjson = new SdtGAMSessionJSON_SDT( );
         gxTpr_Shareddata = "";
         gxTpr_Twofactorauthentication = new SdtRepositoryTwoFactorAuthenticationSDT( );
         gxTpr_Url = "";
         gxTpr_User = new SdtUserSDT( );
      }

      public string gxTpr_Accesstoken { get; set; }
      /// <summary>
      /// This property is not set in initialize, so it starts at 0. The same holds for every other
      /// long, short and bool property here, such as Logouttype, Rememberuser, Type and the login
      /// flags.
      /// </summary>
      public long gxTpr_Applicationid { get; set; }
      public string gxTpr_Authenticationtype { get; set; }
      public string gxTpr_Authenticationtypename { get; set; }
      public string gxTpr_Deviceid { get; set; }
      public DateTime gxTpr_Externalexpires { get; set; }
      public string gxTpr_Externalrefreshtoken { get; set; }
      public string gxTpr_Externaltoken { get; set; }
      public string gxTpr_Idtoken { get; set; }
      public bool gxTpr_Isloginfromgamremote { get; set; }
      public bool gxTpr_Logingamremote { get; set; }
      public bool gxTpr_Loginoauthonestep { get; set; }
      public string gxTpr_Loginurl { get; set; }
      public short gxTpr_Logouttype { get; set; }
      public string gxTpr_Logouturl { get; set; }
      public string gxTpr_Mode { get; set; }
      public bool gxTpr_Notforsereloadsession { get; set; }
      public bool gxTpr_Notusewebsession { get; set; }
      public string gxTpr_Oldaccesstoken { get; set; }
      public SdtOneTimePasswordSDT gxTpr_Onetimepassword { get; set; }
      public string gxTpr_Parenttoken { get; set; }
      public string gxTpr_Refreshtoken { get; set; }
      public short gxTpr_Rememberuser { get; set; }
      public GXBaseCollection<SdtSessionRoleSDT> gxTpr_Roles { get; set; }
      public string gxTpr_Scope { get; set; }
      public SdtGAMSessionJSON_SDT gxTpr_Sessionjson { get; set; }
      public string gxTpr_Shareddata { get; set; }
      public SdtRepositoryTwoFactorAuthenticationSDT gxTpr_Twofactorauthentication { get; set; }
      public short gxTpr_Type { get; set; }
      public string gxTpr_Url { get; set; }
      public SdtUserSDT gxTpr_User { get; set; }
   }
}
