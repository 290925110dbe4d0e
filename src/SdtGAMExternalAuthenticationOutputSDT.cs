/*
 * Gathers the results of an external authentication: token strings, user id, scope, expiry,
 * application data, custom info, external role names, initial properties, event responses, a
 * one-time password object and flags for updates to the user account. Both constructors call
 * initialize, which sets each string to "", sets the expiry to DateTime.MinValue, and creates
 * empty collections and a new SdtOneTimePasswordSDT, so none of these starts null. The six bool
 * flags are left false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtGAMExternalAuthenticationOutputSDT : GxUserType
   {
      public SdtGAMExternalAuthenticationOutputSDT( ) : base()
      {
         initialize( );
      }

      public SdtGAMExternalAuthenticationOutputSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Access_token = "";
         gxTpr_Application_data = "";
         gxTpr_Custominfo = "";
         gxTpr_Events = new GXBaseCollection<SdtExternalAuthenticationResponseSDT>( );
         // Typed DateTime, so it holds a point in time rather than a count; a new instance holds
         // DateTime.MinValue.
         gxTpr_Expires_in = DateTime.MinValue;
         gxTpr_External_roles = new GxSimpleCollection<string>( );
         gxTpr_Id_token = "";
         gxTpr_Initial_properties = new GXBaseCollection<SdtPropertySDT>( );
         gxTpr_Onetimepassword = new SdtOneTimePasswordSDT( );
         gxTpr_Refresh_token = "";
         gxTpr_Scope = "";
         gxTpr_Token_type = "";
         gxTpr_User_id = "";
      }

      public string gxTpr_Access_token { get; set; }
      public string gxTpr_Application_data { get; set; }
      public string gxTpr_Custominfo { get; set; }
      /// <summary>
      /// Each item is an SdtExternalAuthenticationResponseSDT record with four strings.
      /// </summary>
      public GXBaseCollection<SdtExternalAuthenticationResponseSDT> gxTpr_Events { get; set; }
      public DateTime gxTpr_Expires_in { get; set; }
      /// <summary>
      /// Role names are plain strings in a GxSimpleCollection, unlike the typed collections next to
      /// it.
      /// </summary>
      public GxSimpleCollection<string> gxTpr_External_roles { get; set; }
      public string gxTpr_Id_token { get; set; }
      public GXBaseCollection<SdtPropertySDT> gxTpr_Initial_properties { get; set; }
      public bool gxTpr_Isusersavecustominfo { get; set; }
      public SdtOneTimePasswordSDT gxTpr_Onetimepassword { get; set; }
      public string gxTpr_Refresh_token { get; set; }
      public string gxTpr_Scope { get; set; }
      public string gxTpr_Token_type { get; set; }
      public string gxTpr_User_id { get; set; }
      /// <summary>
      /// The five Userupdate flags are independent bools; nothing here keeps them consistent with
      /// one another.
      /// </summary>
      public bool gxTpr_Userupdatecannotchangepassword { get; set; }
      public bool gxTpr_Userupdatedontreceiveinformation { get; set; }
      public bool gxTpr_Userupdateisblocked { get; set; }
      public bool gxTpr_Userupdatemustchangepassword { get; set; }
      public bool gxTpr_Userupdatepasswordneverexpires { get; set; }
   }
}
