/*
 * Plain data object describing one session: its tokens, status and dates, the user, the roles, the
 * security policy, the initial request details and the login retries. InitFields, run by both
 * constructors, gives every string an empty value and every DateTime the value DateTime.MinValue,
 * and builds fresh nested objects and empty collections, so a new instance can be walked without
 * null checks on those members. Fields it skips, namely Type, Applicationid, the bool flags,
 * Browserid, Operatingsystemid and Loginretrycount, start at 0 or false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtSessionSDT : GxUserType
   {
      public SdtSessionSDT( ) : base()
      {
         InitFields( );
      }

      public SdtSessionSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Token = "";
         gxTpr_Status = "";
         gxTpr_Date = DateTime.MinValue;
         gxTpr_Authenticationtype = "";
         gxTpr_Authenticationtypename = "";
         gxTpr_Authenticatedlogin = "";
         // Securitypolicy becomes a new SdtSecurityPolicySDT whose own InitFields leaves its
         // strings empty and its two collections empty; User is likewise a new object bound to the
         // same context.
         gxTpr_User = new SdtUserSDT(context);
         gxTpr_Roles = new GXBaseCollection<SdtSessionRoleSDT>( context, "SessionRoleSDT", "genexus.security");
         gxTpr_Securitypolicy = new SdtSecurityPolicySDT(context);
         gxTpr_Ended = DateTime.MinValue;
         gxTpr_Logindate = DateTime.MinValue;
         gxTpr_Lastaccess = DateTime.MinValue;
         gxTpr_Lastaccessdb = DateTime.MinValue;
         gxTpr_Expires = DateTime.MinValue;
         gxTpr_Otpexpires = DateTime.MinValue;
         gxTpr_Initialurl = "";
         gxTpr_Lasturl = "";
         gxTpr_Initialipaddress = "";
         gxTpr_Initialdeviceid = "";
         gxTpr_Initialproperties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
         // Loginretries starts empty, and nothing in this class links it to Loginretrycount, so
         // code that reads both has to keep them in step itself.
         gxTpr_Loginretries = new GXBaseCollection<SdtSessionSDT_LoginRetry>( context, "SessionSDT_LoginRetry", "genexus.security");
         gxTpr_Parenttoken = "";
         gxTpr_Permissiontoken = "";
         gxTpr_Refreshtoken = "";
         gxTpr_Ssoresttoken = "";
         gxTpr_Scope = "";
         gxTpr_Idtoken = "";
         gxTpr_Externaltoken = "";
         gxTpr_Externalrefreshtoken = "";
         gxTpr_Externalexpires = DateTime.MinValue;
      }

      public string gxTpr_Token { get; set; }
      public short gxTpr_Type { get; set; }
      public string gxTpr_Status { get; set; }
      public DateTime gxTpr_Date { get; set; }
      public long gxTpr_Applicationid { get; set; }
      public string gxTpr_Authenticationtype { get; set; }
      public string gxTpr_Authenticationtypename { get; set; }
      public string gxTpr_Authenticatedlogin { get; set; }
      public SdtUserSDT gxTpr_User { get; set; }
      public GXBaseCollection<SdtSessionRoleSDT> gxTpr_Roles { get; set; }
      public SdtSecurityPolicySDT gxTpr_Securitypolicy { get; set; }
      public bool gxTpr_Isanonymous { get; set; }
      /// <summary>
      /// Isended and Ended are set independently of each other; a new instance has Isended false
      /// and Ended at DateTime.MinValue.
      /// </summary>
      public bool gxTpr_Isended { get; set; }
      public DateTime gxTpr_Ended { get; set; }
      public bool gxTpr_Endedbyotherlogin { get; set; }
      public bool gxTpr_Sessionindb { get; set; }
      public DateTime gxTpr_Logindate { get; set; }
      public DateTime gxTpr_Lastaccess { get; set; }
      public DateTime gxTpr_Lastaccessdb { get; set; }
      public DateTime gxTpr_Expires { get; set; }
      public DateTime gxTpr_Otpexpires { get; set; }
      public short gxTpr_Browserid { get; set; }
      public short gxTpr_Operatingsystemid { get; set; }
      public string gxTpr_Initialurl { get; set; }
      public string gxTpr_Lasturl { get; set; }
      public string gxTpr_Initialipaddress { get; set; }
      public string gxTpr_Initialdeviceid { get; set; }
      public GXBaseCollection<SdtPropertySDT> gxTpr_Initialproperties { get; set; }
      public int gxTpr_Loginretrycount { get; set; }
      public GXBaseCollection<SdtSessionSDT_LoginRetry> gxTpr_Loginretries { get; set; }
      /// <summary>
      /// The token strings below all start empty; this class neither checks their content nor
      /// relates Parenttoken to Token.
      /// </summary>
      public string gxTpr_Parenttoken { get; set; }
      public string gxTpr_Permissiontoken { get; set; }
      public string gxTpr_Refreshtoken { get; set; }
      public string gxTpr_Ssoresttoken { get; set; }
      public string gxTpr_Scope { get; set; }
      public string gxTpr_Idtoken { get; set; }
      public string gxTpr_Externaltoken { get; set; }
      public string gxTpr_Externalrefreshtoken { get; set; }
      public DateTime gxTpr_Externalexpires { get; set; }
   }
}
