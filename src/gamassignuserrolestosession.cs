/*
 * Rebuilds a session's role list from a role collection. The session's existing roles are cleared,
 * the input is sorted by Id, and each role is copied with its name, GUID and external id trimmed.
 * While copying, it builds the session's permission token with one "R:<id>," entry per role. The
 * execute, executeUdp and executeSubmit entry points all end in executePrivate and hand the
 * session back.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
public class gamassignuserrolestosession : GXProcedure
{
   /// <summary>
   /// Standalone entry: creates and owns its own context, so cleanup closes that context's
   /// connections.
   /// </summary>
   public gamassignuserrolestosession( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
   }

   /// <summary>
   /// Embedded call: reuses the caller's context and leaves its connections open at cleanup.
   /// </summary>
   public gamassignuserrolestosession( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void execute( SdtCacheRepository aP0_CacheRepository ,
                        GXBaseCollection<SdtRoleSDT> aP1_Roles ,
                        ref SdtSessionSDT aP2_Session )
   {
      this.AV8CacheRepository = aP0_CacheRepository;
      this.AV13Roles = aP1_Roles;
      this.AV9Session = aP2_Session;
      initialize();
      // initialize runs before executePrivate so that the error code is reset to 0 and the working
      // role objects are fresh for this run.
      executePrivate();
      aP2_Session=this.AV9Session;
   }

   /// <summary>
   /// Passes a new empty session, so the run starts from that session rather than from a caller's
   /// session.
   /// </summary>
   public SdtSessionSDT executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                    GXBaseCollection<SdtRoleSDT> aP1_Roles )
   {
      // Assigns the field aP2_Session and passes it by ref. The value returned is AV9Session,
      // which execute also copies back into that field.
      aP2_Session = new SdtSessionSDT(context);
      execute(aP0_CacheRepository, aP1_Roles, ref aP2_Session);
      return AV9Session ;
   }

   public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                              GXBaseCollection<SdtRoleSDT> aP1_Roles ,
                              ref SdtSessionSDT aP2_Session )
   {
      gamassignuserrolestosession objgamassignuserrolestosession;
      objgamassignuserrolestosession = new gamassignuserrolestosession();
      objgamassignuserrolestosession.AV8CacheRepository = aP0_CacheRepository;
      objgamassignuserrolestosession.AV13Roles = aP1_Roles;
      objgamassignuserrolestosession.AV9Session = aP2_Session;
      objgamassignuserrolestosession.context.SetSubmitInitialConfig(context);
      objgamassignuserrolestosession.initialize();
      // The work runs on a new instance whose context is configured from this one. aP2_Session is
      // read back from that instance after Submit returns.
      Submit( executePrivateCatch,objgamassignuserrolestosession);
      aP2_Session=objgamassignuserrolestosession.AV9Session;
   }

   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((gamassignuserrolestosession)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // Logs and then rethrows, so the exception still reaches whatever runs the submitted
         // work.
         GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
         throw ;
      }
   }

   void executePrivate( )
   {
      // Clearing first makes each call replace the session's roles instead of appending to them.
      // An empty input leaves the session with no roles and an empty token.
      AV9Session.gxTpr_Roles.Clear();
      AV15PermissionToken = "";
      if ( AV13Roles.Count > 0 )
      {
         if ( AV13Roles.Count > 1 )
         {
            // Sorting by Id fixes the order of both the session roles and the token, so the same
            // set of roles always produces the same token.
            AV13Roles.Sort("Id");
         }
         AV18GXV1 = 1;
         // Item is 1-based, so the counter runs from 1 to Count inclusive.
         while ( AV18GXV1 <= AV13Roles.Count )
         {
            AV11Role = ((SdtRoleSDT)AV13Roles.Item(AV18GXV1));
            AV12RoleItem = new SdtSessionRoleSDT(context);
            AV12RoleItem.gxTpr_Id = AV11Role.gxTpr_Id;
            AV12RoleItem.gxTpr_Name = StringUtil.Trim( AV11Role.gxTpr_Name);
            AV12RoleItem.gxTpr_Guid = StringUtil.Trim( AV11Role.gxTpr_Guid);
            AV12RoleItem.gxTpr_Externalid = StringUtil.Trim( AV11Role.gxTpr_Externalid);
            AV9Session.gxTpr_Roles.Add(AV12RoleItem, 0);
            // Str formats the id in a width of 12 with no decimals, and Trim drops the padding.
            // Roles with Ids 5 and 12 give "R:5,R:12,", trailing comma included.
            AV15PermissionToken = AV15PermissionToken + "R:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11Role.gxTpr_Id), 12, 0)) + ",";
            AV18GXV1 = (int)(AV18GXV1+1);
         }
      }
      AV9Session.gxTpr_Permissiontoken = AV15PermissionToken;
      cleanup();
   }

   public override void cleanup( )
   {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   protected void CloseOpenCursors( )
   {
   }

   public override void initialize( )
   {
      AV15PermissionToken = "";
      AV11Role = new SdtRoleSDT(context);
      AV12RoleItem = new SdtSessionRoleSDT(context);
      context.Gx_err = 0;
   }

   /// <summary>
   /// Loop counter over the role collection.
   /// </summary>
   private int AV18GXV1 ;
   private string AV15PermissionToken ;
   private SdtSessionSDT aP2_Session ;
   private GXBaseCollection<SdtRoleSDT> AV13Roles ;
   private SdtCacheRepository AV8CacheRepository ;
   private SdtSessionSDT AV9Session ;
   private SdtSessionRoleSDT AV12RoleItem ;
   private SdtRoleSDT AV11Role ;
}

}
