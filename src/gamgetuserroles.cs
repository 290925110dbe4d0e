/*
 * Returns the roles of a GAM user, falling back to the repository's default roles when the lookup
 * finds none and reports no errors. executePrivate decides whose roles to read: the repository's
 * anonymous user for an auto-registered user, and otherwise the user's own GUID, which is passed
 * to gamusergivenidgetroles. Errors from each step are merged into one list by gamconcaterrors.
 * That list only decides the fallback and appears in the trace; it is not returned. When the
 * repository's tracing level is above zero, the start, the inputs, the results and the end are
 * written as GAMTrace status messages.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public class gamgetuserroles : GXProcedure
   {
      private GXBaseCollection<SdtRoleSDT> aP2_Roles ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors2 ;
      private GXBaseCollection<SdtErrorSDT> AV8Errors ;
      private GXBaseCollection<SdtRoleSDT> AV11Roles ;
      private SdtUserSDT AV10User ;
      private SdtCacheRepository AV12CacheRepository ;

      public gamgetuserroles( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamgetuserroles( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// The roles handed back through aP2_Roles are the collection left in AV11Roles after
      /// executePrivate, which the called procedures replace through their out parameters.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtUserSDT aP1_User ,
                           out GXBaseCollection<SdtRoleSDT> aP2_Roles )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV10User = aP1_User;
         this.AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
         initialize();
         executePrivate();
         aP2_Roles=this.AV11Roles;
      }

      /// <summary>
      /// Function form: runs execute with the aP2_Roles field as the out target and returns that
      /// same collection.
      /// </summary>
      public GXBaseCollection<SdtRoleSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                      SdtUserSDT aP1_User )
      {
         execute(aP0_CacheRepository, aP1_User, out aP2_Roles);
         return AV11Roles ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtUserSDT aP1_User ,
                                 out GXBaseCollection<SdtRoleSDT> aP2_Roles )
      {
         gamgetuserroles objgamgetuserroles;
         objgamgetuserroles = new gamgetuserroles();
         objgamgetuserroles.AV12CacheRepository = aP0_CacheRepository;
         objgamgetuserroles.AV10User = aP1_User;
         objgamgetuserroles.AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
         objgamgetuserroles.context.SetSubmitInitialConfig(context);
         objgamgetuserroles.initialize();
         Submit( executePrivateCatch,objgamgetuserroles);
         aP2_Roles=this.AV11Roles;
      }

      /// <summary>
      /// Logs any exception from the submitted run to the event log and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgetuserroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Tracing is on for any level above zero, and it logs the repository id, the user GUID
         // and the auto-registered flag.
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"==+++"+"GAMGetUserRoles"+" ====== "+"START"+" ---");
            context.StatusMessage( "GAMTrace-"+"Parm1:"+AV12CacheRepository.gxTpr_Id.ToString());
            context.StatusMessage( "GAMTrace-"+"Parm2:"+AV10User.gxTpr_Guid+"   IsAutoRegisteredUser:"+StringUtil.BoolToStr( AV10User.gxTpr_Isautoregistereduser));
         }
         // For an auto-registered user, roles are looked up under the repository's anonymous user
         // GUID instead of the user's own GUID.
         if ( AV10User.gxTpr_Isautoregistereduser )
         {
            new gamusergivenidgetroles(context ).execute( AV12CacheRepository,  AV12CacheRepository.gxTpr_Anonymoususerguid,  true, out  AV11Roles, out  AV9Errors2) ;
            new gamconcaterrors(context ).execute(  ref AV8Errors,  AV9Errors2) ;
         }
         else
         {
            new gamusergivenidgetroles(context ).execute( AV12CacheRepository,  AV10User.gxTpr_Guid,  true, out  AV11Roles, out  AV9Errors2) ;
            new gamconcaterrors(context ).execute(  ref AV8Errors,  AV9Errors2) ;
         }
         // Default roles are loaded only when the lookup succeeded but came back empty. After any
         // error, the roles are returned as they were found.
         if ( ( AV8Errors.Count == 0 ) && ( AV11Roles.Count == 0 ) )
         {
            if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace- Load Default Role.");
            }
            // Receives the repository id and its default role id, and its errors are appended to
            // AV8Errors in the same way.
            new gamreturndefaultrepositoryroles(context ).execute(  AV12CacheRepository.gxTpr_Id,  AV12CacheRepository.gxTpr_Defaultroleid, out  AV11Roles, out  AV9Errors2) ;
            new gamconcaterrors(context ).execute(  ref AV8Errors,  AV9Errors2) ;
         }
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"&Roles:"+AV11Roles.ToJSonString(false));
            context.StatusMessage( "GAMTrace-"+"&Errors..:"+AV8Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-"+"==++"+"-"+"GAMGetUserRoles"+" ====== "+"END"+" ---");
         }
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

      /// <summary>
      /// AV8Errors must exist before the first gamconcaterrors call, which takes it by ref and
      /// appends to it.
      /// </summary>
      public override void initialize( )
      {
         AV11Roles = new GXBaseCollection<SdtRoleSDT>(context, "RoleSDT", "");
         AV9Errors2 = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
         AV8Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
         context.Gx_err = 0;
      }

   }

}
