/*
 * Collects external authentication inputs: an application object, initial properties both as a
 * collection and as a raw string, and string parameters such as client id, redirect URI, scope,
 * state, tokens, OAuth values, repository, user name and password. Both constructors run
 * initialize, which creates a new SdtApplicationSDT and an empty property collection and sets
 * every string parameter to "", so none starts null. The one bool and the two short parameters are
 * not touched there and start at false and 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtGAMExternalAuthenticatinInputSDT : GxUserType
   {
      public SdtGAMExternalAuthenticatinInputSDT( ) : base()
      {
         initialize( );
      }

      public SdtGAMExternalAuthenticatinInputSDT( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Application = new SdtApplicationSDT( );
         gxTpr_Initial_properties = new GXBaseCollection<SdtPropertySDT>( );
         gxTpr_Parm_accesscode = "";
         gxTpr_Parm_clientid = "";
         gxTpr_Parm_initialproperties = "";
         gxTpr_Parm_key = "";
         gxTpr_Parm_oauthtoken = "";
         gxTpr_Parm_oauthvalue = "";
         gxTpr_Parm_oauthverifier = "";
         gxTpr_Parm_password = "";
         gxTpr_Parm_redirecturi = "";
         gxTpr_Parm_repository = "";
         gxTpr_Parm_repositoryssorest = "";
         gxTpr_Parm_scope = "";
         gxTpr_Parm_state = "";
         gxTpr_Parm_token = "";
         gxTpr_Parm_username = "";
      }

      public SdtApplicationSDT gxTpr_Application { get; set; }
      public GXBaseCollection<SdtPropertySDT> gxTpr_Initial_properties { get; set; }
      public bool gxTpr_Isoauthencryptado { get; set; }
      public string gxTpr_Parm_accesscode { get; set; }
      public string gxTpr_Parm_clientid { get; set; }
      /// <summary>
      /// A short, not a bool, so values other than 0 and 1 fit; it starts at 0.
      /// </summary>
      public short gxTpr_Parm_firstcall { get; set; }
      /// <summary>
      /// Initial properties as one string, kept separate from gxTpr_Initial_properties; nothing
      /// here converts between the two.
      /// </summary>
      public string gxTpr_Parm_initialproperties { get; set; }
      /// <summary>
      /// Also a short that starts at 0.
      /// </summary>
      public short gxTpr_Parm_isserverip { get; set; }
      public string gxTpr_Parm_key { get; set; }
      public string gxTpr_Parm_oauthtoken { get; set; }
      public string gxTpr_Parm_oauthvalue { get; set; }
      public string gxTpr_Parm_oauthverifier { get; set; }
      public string gxTpr_Parm_password { get; set; }
      public string gxTpr_Parm_redirecturi { get; set; }
      public string gxTpr_Parm_repository { get; set; }
      public string gxTpr_Parm_repositoryssorest { get; set; }
      public string gxTpr_Parm_scope { get; set; }
      public string gxTpr_Parm_state { get; set; }
      public string gxTpr_Parm_token { get; set; }
      public string gxTpr_Parm_username { get; set; }
   }
}
