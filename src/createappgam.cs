/*
 * Builds or refreshes the GAM back-end application for one repository, with its three menus, its
 * permission-backed menu options, its environment and its MainMenuId property, and commits after
 * each group of saves. Callers enter through execute, executeUdp or executeSubmit. Each of them
 * runs initialize, which binds result buffers to the numbered cursors of pr_default, and then
 * executePrivate, which saves the application and then runs S121, S141 and S111 in a fixed order.
 * S141 supplies the role id that S111 uses to grant every new permission. Menu ids read back after
 * each menu save feed the options saved after them. Every return from executePrivate goes through
 * cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   public class createappgam : GXProcedure
   {
      /// <summary>
      /// Builds its own context and data stores and sets IsMain, so cleanup closes the connections
      /// this instance opened. executeSubmit uses this constructor to get an independent instance.
      /// </summary>
      public createappgam( )
      {
         context = new GxContext( );
         // The data stores must be loaded before GetDataStore can return them on the next two
         // lines.
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Used when another procedure calls this one: it shares the caller's context, and IsMain
      /// false keeps cleanup from closing the caller's connections.
      /// </summary>
      public createappgam( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// The ref application is copied in, can change during the run (S121 writes the new
      /// application id into it on the repository-1 path) and is copied back out. The error
      /// collection is new on each call and comes back through aP3_Errors.
      /// </summary>
      public void execute( ref SdtApplicationSDT aP0_Application ,
                           int aP1_RepId ,
                           string aP2_UserGUIDLoged ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV33Application = aP0_Application;
         this.AV8RepId = aP1_RepId;
         this.AV34UserGUIDLoged = aP2_UserGUIDLoged;
         // The collection is built here and again in initialize; the one initialize builds is the
         // one returned.
         this.AV19Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize must run before executePrivate because it creates the cursor provider and
         // the row buffers that executePrivate reads and writes through.
         initialize();
         executePrivate();
         aP0_Application=this.AV33Application;
         aP3_Errors=this.AV19Errors;
      }

      /// <summary>
      /// Same work as execute, but the error collection is handed back as the return value. The out
      /// argument only lands in the aP3_Errors field.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( ref SdtApplicationSDT aP0_Application ,
                                                       int aP1_RepId ,
                                                       string aP2_UserGUIDLoged )
      {
         execute(ref aP0_Application, aP1_RepId, aP2_UserGUIDLoged, out aP3_Errors);
         return AV19Errors ;
      }

      /// <summary>
      /// Runs the work on a second instance made by the parameterless constructor, so that instance
      /// owns its context and closes its own connections in cleanup.
      /// </summary>
      public void executeSubmit( ref SdtApplicationSDT aP0_Application ,
                                 int aP1_RepId ,
                                 string aP2_UserGUIDLoged ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         createappgam objcreateappgam;
         objcreateappgam = new createappgam();
         objcreateappgam.AV33Application = aP0_Application;
         objcreateappgam.AV8RepId = aP1_RepId;
         objcreateappgam.AV34UserGUIDLoged = aP2_UserGUIDLoged;
         objcreateappgam.AV19Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // The new context takes its submit settings from this instance's context before
         // initialize builds the cursor provider on it.
         objcreateappgam.context.SetSubmitInitialConfig(context);
         objcreateappgam.initialize();
         // Submit gets the new instance as state and executePrivateCatch as the callback that runs
         // it.
         Submit( executePrivateCatch,objcreateappgam);
         aP0_Application=objcreateappgam.AV33Application;
         aP3_Errors=this.AV19Errors;
      }

      /// <summary>
      /// Callback for Submit. It runs executePrivate on the instance passed as state. Any exception
      /// is written to the event log and then rethrown, so the failure still propagates.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((createappgam)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Main flow. It chooses the application id, loads or creates the application, sets its fixed
      /// identity and three properties, and saves it. It then prepares the environment (S121), runs
      /// three procedures keyed by repository and application, and finds the role id (S141). Next
      /// it saves three menus, twelve permissions each with a type "S" option, two type "M" submenu
      /// options, and the MainMenuId property. Every early return calls cleanup first.
      /// </summary>
      void executePrivate( )
      {
         // The environment id is fixed at 1. S121 and S131 address the environment row with it,
         // and it becomes the application's current environment.
         AV29DefaultEnvironmentId = 1;
         // Taken once, so S121 writes the same timestamp into both the creation and the update
         // date of the application.
         AV35Now = DateTimeUtil.Now( context);
         AV9ApplicationBC = new SdtApplication(context);
         // Repository 1 always uses application id 1; any other repository looks the id up through
         // cursor 0.
         if ( AV8RepId == 1 )
         {
            AV36AppId = 1;
            AV9ApplicationBC.Load(AV8RepId, AV36AppId);
            if ( AV9ApplicationBC.Success() )
            {
               // Status messages only report progress; they do not change the flow.
               context.StatusMessage( "Updating GAM Application ...");
               // Clearing the language and property collections of a loaded application makes the
               // three properties added below replace the stored ones instead of sitting next to
               // them.
               AV9ApplicationBC.gxTpr_Lng.Clear();
               AV9ApplicationBC.gxTpr_Prop.Clear();
            }
            else
            {
               // If Load does not succeed, a fresh business component is used with only the
               // repository set. AV13AppIdAppGAM is read from it only after Save.
               AV9ApplicationBC = new SdtApplication(context);
               AV9ApplicationBC.gxTpr_Repid = AV8RepId;
               context.StatusMessage( "Creating GAM Application ...");
            }
         }
         else
         {
            /* Using cursor P00GI2 */
            pr_default.execute(0, new Object[] {AV8RepId});
            // Cursor 0 runs for the repository, and only its first row counts: the loop copies the
            // app id and breaks. If no row comes back, status 101 ends the loop at once and
            // AV36AppId keeps its previous value, which is 0 on a fresh instance.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A311AppGUID = P00GI2_A311AppGUID[0];
               A1RepId = P00GI2_A1RepId[0];
               A131AppId = P00GI2_A131AppId[0];
               AV36AppId = A131AppId;
               break;
            }
            pr_default.close(0);
            // Load with the looked-up id decides between update and create, the same way as the
            // repository-1 branch above.
            AV9ApplicationBC.Load(AV8RepId, AV36AppId);
            if ( AV9ApplicationBC.Success() )
            {
               context.StatusMessage( "Updating GAM Application ...");
               AV9ApplicationBC.gxTpr_Lng.Clear();
               AV9ApplicationBC.gxTpr_Prop.Clear();
            }
            else
            {
               AV9ApplicationBC = new SdtApplication(context);
               AV9ApplicationBC.gxTpr_Repid = AV8RepId;
               context.StatusMessage( "Creating GAM Application ...");
            }
         }
         // Name, version, company name, type and description are overwritten on every run, whether
         // the application was loaded or is new.
         AV9ApplicationBC.gxTpr_Appname = "GAM Backend";
         AV9ApplicationBC.gxTpr_Appver = "4.0.7";
         AV9ApplicationBC.gxTpr_Appcomname = "GeneXus";
         AV9ApplicationBC.gxTpr_Apptype = 1;
         AV9ApplicationBC.gxTpr_Appdsc = "GeneXus Access Manager";
         // Repository 1 gets the first GUID and no permission requirement. Every other repository
         // gets the second GUID and requires permissions. S121 compares AV28AppGUID with the first
         // literal to choose how the environment is prepared, so the two occurrences of it must
         // stay identical.
         if ( AV8RepId == 1 )
         {
            AV28AppGUID = "8d9934db-05db-4d64-adba-5e0466c3a56f";
            AV9ApplicationBC.gxTpr_Appaccessreqprm = false;
         }
         else
         {
            AV28AppGUID = "8d9934db-05db-4d64-adba-5e0466c3appU";
            AV9ApplicationBC.gxTpr_Appaccessreqprm = true;
         }
         AV9ApplicationBC.gxTpr_Appguid = AV28AppGUID;
         // Each property is a new object with an id, the token "*" and a value, and is added to
         // the collection cleared above.
         AV26AppPropterty = new SdtApplication_Property(context);
         AV26AppPropterty.gxTpr_Apppropid = "UseAbsoluteUrlByEnvironment";
         AV26AppPropterty.gxTpr_Appproptoken = "*";
         AV26AppPropterty.gxTpr_Apppropvalue = "0";
         AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
         AV26AppPropterty = new SdtApplication_Property(context);
         AV26AppPropterty.gxTpr_Apppropid = "HomeObject";
         AV26AppPropterty.gxTpr_Appproptoken = "*";
         AV26AppPropterty.gxTpr_Apppropvalue = "gam_dashboard";
         AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
         AV26AppPropterty = new SdtApplication_Property(context);
         AV26AppPropterty.gxTpr_Apppropid = "AccountActivationObject";
         AV26AppPropterty.gxTpr_Appproptoken = "*";
         // The %1 in this value is stored as written; nothing in this procedure substitutes it.
         AV26AppPropterty.gxTpr_Apppropvalue = "gam_activateuseraccount?ActivationKey=%1";
         AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
         // Save writes the application. The id read just after it is used by every later menu,
         // permission, option and environment step.
         AV9ApplicationBC.Save();
         AV13AppIdAppGAM = AV9ApplicationBC.gxTpr_Appid;
         // Only a successful save is committed here. On failure, the messages are turned into JSON
         // and reported through StatusMessage, AV19Errors stays empty, and the run stops through
         // cleanup.
         if ( AV9ApplicationBC.Success() )
         {
            context.CommitDataStores("createappgam",pr_default);
         }
         else
         {
            Gx_msg = AV9ApplicationBC.GetMessages().ToJSonString(false);
            // Str with length 9 and no decimals pads the repository id, and Trim removes the
            // padding before it replaces %1; for example, 3 becomes "        3" and then "3".
            // Gx_msg replaces %2.
            context.StatusMessage( StringUtil.Format( context.GetMessage( "Error when CreateAppGAM creating GAM Backend application - Repository:%1 Error:%2", ""), StringUtil.Trim( StringUtil.Str( (decimal)(AV8RepId), 9, 0)), Gx_msg, "", "", "", "", "", "", ""));
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'UPDATE ENVIRONMENT' */
         S121 ();
         // returnInSub is how a subroutine asks executePrivate to stop. When it is set, the run
         // ends through cleanup.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // These three procedures run with the repository and application id in this order, each
         // committed on its own, before S141 and before any menu, permission or option of this run
         // is saved.
         new gamdeleteallappmenus(context ).execute(  AV8RepId,  AV13AppIdAppGAM) ;
         context.CommitDataStores("createappgam",pr_default);
         new gamdeleteallapppermissions(context ).execute(  AV8RepId,  AV13AppIdAppGAM) ;
         context.CommitDataStores("createappgam",pr_default);
         new gamdeleteallapproles(context ).execute(  AV8RepId,  AV13AppIdAppGAM) ;
         context.CommitDataStores("createappgam",pr_default);
         /* Execute user subroutine: 'GET ADMIN ROLE' */
         S141 ();
         // S141 has to run before the first S111 call, because S111 grants each permission to the
         // role id that S141 stores.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.StatusMessage( "Creating GAM backend Menu ...");
         // The main and repository menus are saved here and the settings menu further down. Each
         // id is read back right after its Save, and options point at these ids, so a menu must be
         // saved before any option that names it.
         AV12AppMenuBC = new SdtAppMenu(context);
         AV12AppMenuBC.gxTpr_Repid = AV8RepId;
         AV12AppMenuBC.gxTpr_Appid = AV13AppIdAppGAM;
         // Menu, permission and option GUIDs are fixed literals, so every run writes the same
         // GUIDs for the same entries.
         AV12AppMenuBC.gxTpr_Appmnuguid = "8d9934db-05db-4d64-adba-5e0466gam001";
         AV12AppMenuBC.gxTpr_Appmnuname = "GAMBackendMainMenu";
         AV12AppMenuBC.Save();
         // Used by the main-menu options and, at the end, stored as the MainMenuId application
         // property.
         AV14MainMenuId = AV12AppMenuBC.gxTpr_Appmnuid;
         context.CommitDataStores("createappgam",pr_default);
         AV12AppMenuBC = new SdtAppMenu(context);
         AV12AppMenuBC.gxTpr_Repid = AV8RepId;
         AV12AppMenuBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV12AppMenuBC.gxTpr_Appmnuguid = "8d9934db-05db-4d64-adba-5e0466gam002";
         AV12AppMenuBC.gxTpr_Appmnuname = "GAMBackendRepositoryMenu";
         AV12AppMenuBC.Save();
         AV37RepositoryMenuId = AV12AppMenuBC.gxTpr_Appmnuid;
         context.CommitDataStores("createappgam",pr_default);
         // Each block from here on follows one pattern. It saves a permission, then saves a type
         // "S" option on the chosen menu whose related permission GUID is that permission's GUID
         // and whose own GUID is the same literal. S111 then grants the permission, and the block
         // commits. Changing a permission GUID means changing both GUID fields of its option.
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         // AV9ApplicationBC.gxTpr_Appid and AV13AppIdAppGAM hold the same id here, because
         // AV13AppIdAppGAM was read from the saved application and neither changes afterwards.
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam010";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_repositoryconfiguration_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "Repository configuration", "");
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_repositoryconfiguration";
         AV15AppPermissionBC.Save();
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         // Configuration, connections and change repository go on the repository menu.
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV37RepositoryMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Configuration", "");
         // The option's description is copied from the permission just saved, so both carry the
         // same text.
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = AV15AppPermissionBC.gxTpr_Appprmdsc;
         // Type "S" links the option to a permission through Appmnuoptrelprmguid; type "M" further
         // down links a submenu instead.
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam010";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_repositoryconfiguration";
         AV17AppMenuOptionBC.Save();
         // S111 reads AV15AppPermissionBC, so it must run after this permission is saved and
         // before the variable is replaced by the next permission.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam011";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_wwconnections_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "Work with Connections", "");
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wwconnections";
         AV15AppPermissionBC.Save();
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV37RepositoryMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Connections", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = AV15AppPermissionBC.gxTpr_Appprmdsc;
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam011";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wwconnections";
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam012";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_changerepository_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "Change current Repository", "");
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_changerepository";
         AV15AppPermissionBC.Save();
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV37RepositoryMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Change Repository", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = AV15AppPermissionBC.gxTpr_Appprmdsc;
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam012";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_changerepository";
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("createappgam",pr_default);
         // The settings menu is saved only now, after the repository menu's options; its id is
         // needed by the four options that follow.
         AV12AppMenuBC = new SdtAppMenu(context);
         AV12AppMenuBC.gxTpr_Repid = AV8RepId;
         AV12AppMenuBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV12AppMenuBC.gxTpr_Appmnuguid = "8d9934db-05db-4d64-adba-5e0466gam003";
         AV12AppMenuBC.gxTpr_Appmnuname = "GAMBackendSettingsMenu";
         AV12AppMenuBC.Save();
         AV16SettingsMenuId = AV12AppMenuBC.gxTpr_Appmnuid;
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam015";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_wwauthtypes_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "Work with Authentication Types", "");
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wwauthtypes";
         AV15AppPermissionBC.Save();
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         // Authentication types, event subscriptions, repositories and GAM configuration go on the
         // settings menu.
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV16SettingsMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Authentication Types", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = AV15AppPermissionBC.gxTpr_Appprmdsc;
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam015";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wwauthtypes";
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam016";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_wweventsubscriptions_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "Work with Event Subscriptions", "");
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wweventsubscriptions";
         AV15AppPermissionBC.Save();
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV16SettingsMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Event Subscriptions", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = AV15AppPermissionBC.gxTpr_Appprmdsc;
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam016";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wweventsubscriptions";
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam013";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_wwrepositories_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "Work with Repositories", "");
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wwrepositories";
         AV15AppPermissionBC.Save();
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV16SettingsMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Repositories", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = AV15AppPermissionBC.gxTpr_Appprmdsc;
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam013";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wwrepositories";
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam017";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_gamconfiguration_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "GAM configuration settings", "");
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_gamconfiguration";
         AV15AppPermissionBC.Save();
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV16SettingsMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "GAM Configuration", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = AV15AppPermissionBC.gxTpr_Appprmdsc;
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam017";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_gamconfiguration";
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam004";
         // Here the permission name and program name also pass through GetMessage, as in the users
         // and roles blocks; in the other blocks only the description does.
         AV15AppPermissionBC.gxTpr_Appprmname = context.GetMessage( "gam_dashboard_Execute", "");
         AV15AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "Dashboard", "");
         AV15AppPermissionBC.gxTpr_Appprmpgmname = context.GetMessage( "gam_dashboard", "");
         AV15AppPermissionBC.Save();
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         // The options from dashboard through security policies go on the main menu.
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Dashboard", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = AV15AppPermissionBC.gxTpr_Appprmdsc;
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam004";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_dashboard";
         // Main-menu options carry an icon as an ApplicationMenuOptionIcon property with token
         // "*". It is added before Save so it is stored with the option.
         AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptproptoken = "*";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropvalue = "GAMResources/GAM.statistics.svg";
         AV17AppMenuOptionBC.gxTpr_Prop.Add(AV39AppMenuOptionPropBC, 0);
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam005";
         AV15AppPermissionBC.gxTpr_Appprmname = context.GetMessage( "gam_wwusers_Execute", "");
         AV15AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "Work with Users", "");
         AV15AppPermissionBC.gxTpr_Appprmpgmname = context.GetMessage( "gam_wwusers", "");
         AV15AppPermissionBC.Save();
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Users", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = AV15AppPermissionBC.gxTpr_Appprmdsc;
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam005";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wwusers";
         AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptproptoken = "*";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropvalue = "GAMResources/GAM.users.svg";
         AV17AppMenuOptionBC.gxTpr_Prop.Add(AV39AppMenuOptionPropBC, 0);
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam006";
         AV15AppPermissionBC.gxTpr_Appprmname = context.GetMessage( "gam_wwroles_Execute", "");
         AV15AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "Work with Roles", "");
         AV15AppPermissionBC.gxTpr_Appprmpgmname = context.GetMessage( "gam_wwroles", "");
         AV15AppPermissionBC.Save();
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Roles", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = AV15AppPermissionBC.gxTpr_Appprmdsc;
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam006";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wwroles";
         AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptproptoken = "*";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropvalue = "GAMResources/GAM.roles.svg";
         AV17AppMenuOptionBC.gxTpr_Prop.Add(AV39AppMenuOptionPropBC, 0);
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam007";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_wwapplications_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "Work with Applications", "");
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wwapplications";
         AV15AppPermissionBC.Save();
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Applications", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = AV15AppPermissionBC.gxTpr_Appprmdsc;
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam007";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wwapplications";
         AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptproptoken = "*";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropvalue = "GAMResources/GAM.applications.svg";
         AV17AppMenuOptionBC.gxTpr_Prop.Add(AV39AppMenuOptionPropBC, 0);
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         // This permission takes its application id from AV13AppIdAppGAM rather than from the
         // application object; both hold the same value.
         AV15AppPermissionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam008";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_wwsecuritypolicies_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "Work with Security Policy", "");
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wwsecuritypolicies";
         AV15AppPermissionBC.Save();
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Security Policies", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = AV15AppPermissionBC.gxTpr_Appprmdsc;
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam008";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wwsecuritypolicies";
         AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptproptoken = "*";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropvalue = "GAMResources/GAM.securitypolicies.svg";
         AV17AppMenuOptionBC.gxTpr_Prop.Add(AV39AppMenuOptionPropBC, 0);
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("createappgam",pr_default);
         // Type "M" options point at a submenu through Appmnuoptrelmnuid, so no permission is
         // saved and S111 is not called for them. The repository and settings menus already exist
         // from their earlier saves.
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Repository", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "M";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelmnuid = AV37RepositoryMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam009";
         AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptproptoken = "*";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropvalue = "GAMResources/GAM.repository.svg";
         AV17AppMenuOptionBC.gxTpr_Prop.Add(AV39AppMenuOptionPropBC, 0);
         AV17AppMenuOptionBC.Save();
         context.CommitDataStores("createappgam",pr_default);
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Settings", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "M";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelmnuid = AV16SettingsMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam014";
         AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptproptoken = "*";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropvalue = "GAMResources/GAM.settings.svg";
         AV17AppMenuOptionBC.gxTpr_Prop.Add(AV39AppMenuOptionPropBC, 0);
         AV17AppMenuOptionBC.Save();
         context.CommitDataStores("createappgam",pr_default);
         // Cursor 1 writes the MainMenuId property row for this repository and application with
         // token "*".
         A1RepId = AV8RepId;
         A131AppId = AV13AppIdAppGAM;
         A345AppPropId = "MainMenuId";
         A699AppPropToken = "*";
         // The main menu id is stored as trimmed text, as gamapplicationsaveattinproperties writes
         // it. For example, 57 becomes "57".
         A347AppPropValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14MainMenuId), 12, 0));
         n347AppPropValue = false;
         // The flag n347AppPropValue false sends the text as a value, not as null.
         pr_default.execute(1, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken, n347AppPropValue, A347AppPropValue});
         pr_default.close(1);
         // Marks the ApplicationProp table as changed in the provider's smart cache after the
         // write.
         pr_default.SmartCacheProvider.SetUpdated("ApplicationProp") ;
         // Status 1 sets Gx_err to 1 with the GXM_noupdate message; any other status clears both.
         // The run commits and ends through cleanup either way.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         context.CommitDataStores("createappgam",pr_default);
         cleanup();
      }

      /// <summary>
      /// Grants the permission in AV15AppPermissionBC to role AV38AdminRoleId when the value read
      /// through cursor 2, with its dots removed, is above 405. For example, "4.0.7" becomes "407"
      /// and is granted, while "4.0.5" becomes 405 and is skipped. A failed grant is only reported
      /// through StatusMessage, and the run goes on.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         /* Using cursor P00GI4 */
         pr_default.execute(2);
         // Only the first row of cursor 2 is used. With no row, AV40SysParVal keeps its previous
         // value, which is empty until a row has been read.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A36SysParId = P00GI4_A36SysParId[0];
            A37SysParVal = P00GI4_A37SysParVal[0];
            // Trimming removes padding from the stored value before the dots are stripped and the
            // result is converted.
            AV40SysParVal = StringUtil.Trim( A37SysParVal);
            break;
         }
         pr_default.close(2);
         AV41GAMVersion = StringUtil.StringReplace( AV40SysParVal, ".", "");
         if ( NumberUtil.Val( AV41GAMVersion, ".") > Convert.ToDecimal( 405) )
         {
            // The grant uses a new object each time, keyed by repository, role, application and
            // permission GUID, with type "A".
            AV22RoleAppPrmBC = new SdtRoleAppPrm(context);
            AV22RoleAppPrmBC.gxTpr_Repid = AV8RepId;
            AV22RoleAppPrmBC.gxTpr_Roleid = AV38AdminRoleId;
            AV22RoleAppPrmBC.gxTpr_Appid = AV15AppPermissionBC.gxTpr_Appid;
            AV22RoleAppPrmBC.gxTpr_Appprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
            AV22RoleAppPrmBC.gxTpr_Roleappprmtype = "A";
            // GXt_char1 is set to "Insert" right before the call because it is passed by
            // reference.
            GXt_char1 = "Insert";
            new roleappprmbc(context ).execute( ref  AV22RoleAppPrmBC, ref  GXt_char1, ref  AV23Messages, out  AV25StatusBC) ;
            // A false status produces a status message with AV23Messages as JSON; returnInSub
            // stays false, so the caller continues.
            if ( ! AV25StatusBC )
            {
               Gx_msg = AV23Messages.ToJSonString(false);
               context.StatusMessage( context.GetMessage( "Error when CreateAppGAM adding Permission into administrator role - Error:", "")+Gx_msg);
            }
         }
      }

      /// <summary>
      /// Prepares the environment. For the repository-1 GUID it gives the caller's application SDT
      /// the new id, calls gamapplicationcreatedefaultenvironment and then S131. For any other GUID
      /// it copies the first row of cursor 3 into the AV environment fields. When
      /// AV30isEnvironmentOK ends up true, the application row is stamped with user, time and
      /// current environment id.
      /// </summary>
      protected void S121( )
      {
         /* 'UPDATE ENVIRONMENT' Routine */
         returnInSub = false;
         // Starts false, so if neither path finds an environment, S121 writes nothing.
         AV30isEnvironmentOK = false;
         if ( StringUtil.StrCmp(AV28AppGUID, "8d9934db-05db-4d64-adba-5e0466c3a56f") == 0 )
         {
            // execute copies AV33Application back to the ref parameter, so the caller receives
            // this id.
            AV33Application.gxTpr_Id = AV13AppIdAppGAM;
            // The call gets the cache repository object, the repository id, the application SDT
            // with its new id, and the logged user's GUID.
            new gamapplicationcreatedefaultenvironment(context ).execute(  AV32CacheRepository,  AV8RepId,  AV33Application,  AV34UserGUIDLoged) ;
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // Reached only when S131 did not set returnInSub, so on this path the application
            // update below always runs.
            AV30isEnvironmentOK = true;
         }
         else
         {
            /* Using cursor P00GI5 */
            pr_default.execute(3);
            // Cursor 3 takes no parameters; the loop copies every environment field from the first
            // row and breaks.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A311AppGUID = P00GI5_A311AppGUID[0];
               A1RepId = P00GI5_A1RepId[0];
               A577AppEnvGUID = P00GI5_A577AppEnvGUID[0];
               A578AppEnvSrvHost = P00GI5_A578AppEnvSrvHost[0];
               A579AppEnvSrvPort = P00GI5_A579AppEnvSrvPort[0];
               n579AppEnvSrvPort = P00GI5_n579AppEnvSrvPort[0];
               A580AppEnvSrvVirDir = P00GI5_A580AppEnvSrvVirDir[0];
               n580AppEnvSrvVirDir = P00GI5_n580AppEnvSrvVirDir[0];
               A581AppEnvSrvHttps = P00GI5_A581AppEnvSrvHttps[0];
               A582AppEnvSrvPgmPac = P00GI5_A582AppEnvSrvPgmPac[0];
               n582AppEnvSrvPgmPac = P00GI5_n582AppEnvSrvPgmPac[0];
               A583AppEnvSrvPgmExt = P00GI5_A583AppEnvSrvPgmExt[0];
               n583AppEnvSrvPgmExt = P00GI5_n583AppEnvSrvPgmExt[0];
               A715AppEnvName = P00GI5_A715AppEnvName[0];
               n715AppEnvName = P00GI5_n715AppEnvName[0];
               A584AppEnvOrder = P00GI5_A584AppEnvOrder[0];
               A622AppEnvCreDate = P00GI5_A622AppEnvCreDate[0];
               n622AppEnvCreDate = P00GI5_n622AppEnvCreDate[0];
               A623AppEnvCreUser = P00GI5_A623AppEnvCreUser[0];
               n623AppEnvCreUser = P00GI5_n623AppEnvCreUser[0];
               A624AppEnvUpdDate = P00GI5_A624AppEnvUpdDate[0];
               n624AppEnvUpdDate = P00GI5_n624AppEnvUpdDate[0];
               A625AppEnvUpdUser = P00GI5_A625AppEnvUpdUser[0];
               n625AppEnvUpdUser = P00GI5_n625AppEnvUpdUser[0];
               A576AppEnvId = P00GI5_A576AppEnvId[0];
               A131AppId = P00GI5_A131AppId[0];
               A311AppGUID = P00GI5_A311AppGUID[0];
               // OV46AppEnvSrvHttps and OV51AppEnvUpdDate hold the values the AV fields had before
               // this row overwrote them.
               OV46AppEnvSrvHttps = AV46AppEnvSrvHttps;
               OV51AppEnvUpdDate = AV51AppEnvUpdDate;
               AV30isEnvironmentOK = true;
               AV43AppEnvGUID = A577AppEnvGUID;
               AV53AppEnvSrvHost = A578AppEnvSrvHost;
               AV44AppEnvSrvPort = A579AppEnvSrvPort;
               AV45AppEnvSrvVirDir = A580AppEnvSrvVirDir;
               AV46AppEnvSrvHttps = A581AppEnvSrvHttps;
               AV47AppEnvSrvPgmPac = A582AppEnvSrvPgmPac;
               AV54AppEnvSrvPgmExt = A583AppEnvSrvPgmExt;
               AV48AppEnvName = A715AppEnvName;
               AV55AppEnvOrder = A584AppEnvOrder;
               AV49AppEnvCreDate = A622AppEnvCreDate;
               AV50AppEnvCreUser = A623AppEnvCreUser;
               AV51AppEnvUpdDate = A624AppEnvUpdDate;
               AV52AppEnvUpdUser = A625AppEnvUpdUser;
               break;
            }
            pr_default.close(3);
         }
         if ( AV30isEnvironmentOK )
         {
            // Only the path for other repositories rewrites the environment row. The repository-1
            // row was already prepared by gamapplicationcreatedefaultenvironment and S131.
            if ( StringUtil.StrCmp(AV28AppGUID, "8d9934db-05db-4d64-adba-5e0466c3a56f") != 0 )
            {
               /* Using cursor P00GI6 */
               pr_default.execute(4, new Object[] {AV8RepId, AV13AppIdAppGAM});
               // Cursor 4 runs for this repository and application id and is committed before
               // cursor 5 writes the environment row.
               pr_default.close(4);
               pr_default.SmartCacheProvider.SetUpdated("AppEnvironment") ;
               context.CommitDataStores("createappgam",pr_default);
               A1RepId = AV8RepId;
               A131AppId = AV13AppIdAppGAM;
               // The written row always gets id AV29DefaultEnvironmentId (1), whatever id the row
               // read through cursor 3 had; the other columns come from that row.
               A576AppEnvId = AV29DefaultEnvironmentId;
               A577AppEnvGUID = AV43AppEnvGUID;
               A578AppEnvSrvHost = AV53AppEnvSrvHost;
               A579AppEnvSrvPort = AV44AppEnvSrvPort;
               // Each n flag set to false marks its column as not null, so the copied value is
               // written even when it is empty.
               n579AppEnvSrvPort = false;
               A580AppEnvSrvVirDir = AV45AppEnvSrvVirDir;
               n580AppEnvSrvVirDir = false;
               A581AppEnvSrvHttps = AV46AppEnvSrvHttps;
               A582AppEnvSrvPgmPac = AV47AppEnvSrvPgmPac;
               n582AppEnvSrvPgmPac = false;
               A583AppEnvSrvPgmExt = AV54AppEnvSrvPgmExt;
               n583AppEnvSrvPgmExt = false;
               A715AppEnvName = AV48AppEnvName;
               n715AppEnvName = false;
               A584AppEnvOrder = AV55AppEnvOrder;
               A622AppEnvCreDate = AV49AppEnvCreDate;
               n622AppEnvCreDate = false;
               A623AppEnvCreUser = AV50AppEnvCreUser;
               n623AppEnvCreUser = false;
               A624AppEnvUpdDate = AV51AppEnvUpdDate;
               n624AppEnvUpdDate = false;
               A625AppEnvUpdUser = AV52AppEnvUpdUser;
               n625AppEnvUpdUser = false;
               /* Using cursor P00GI7 */
               pr_default.execute(5, new Object[] {A1RepId, A131AppId, A576AppEnvId, A577AppEnvGUID, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n715AppEnvName, A715AppEnvName, n622AppEnvCreDate, A622AppEnvCreDate, n623AppEnvCreUser, A623AppEnvCreUser, n624AppEnvUpdDate, A624AppEnvUpdDate, n625AppEnvUpdUser, A625AppEnvUpdUser});
               pr_default.close(5);
               pr_default.SmartCacheProvider.SetUpdated("AppEnvironment") ;
               // Status 1 on cursor 5 sets Gx_err to 1 with the GXM_noupdate message; any other
               // status clears both. The commit runs either way.
               if ( (pr_default.getStatus(5) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               context.CommitDataStores("createappgam",pr_default);
            }
            /* Optimized UPDATE. */
            n402AppUpdDate = false;
            n403AppUpdUser = false;
            n400AppCreDate = false;
            n401AppCreUser = false;
            n641AppCurEnvId = false;
            /* Using cursor P00GI8 */
            pr_default.execute(6, new Object[] {n402AppUpdDate, AV35Now, n403AppUpdUser, AV34UserGUIDLoged, n400AppCreDate, AV35Now, n401AppCreUser, AV34UserGUIDLoged, (int)AV13AppIdAppGAM, n641AppCurEnvId, AV29DefaultEnvironmentId, AV8RepId, AV13AppIdAppGAM});
            pr_default.close(6);
            // Marks the Application table as changed in the smart cache, as is done after each
            // write here.
            pr_default.SmartCacheProvider.SetUpdated("Application") ;
            /* End optimized UPDATE. */
            context.CommitDataStores("createappgam",pr_default);
         }
      }

      /// <summary>
      /// Reads the first row of cursor 7 for the repository and keeps its role id in
      /// AV38AdminRoleId. With no row, the id keeps its previous value (0 on a fresh instance), and
      /// S111 then grants to that id.
      /// </summary>
      protected void S141( )
      {
         /* 'GET ADMIN ROLE' Routine */
         returnInSub = false;
         /* Using cursor P00GI9 */
         pr_default.execute(7, new Object[] {AV8RepId});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A3RoleExtId = P00GI9_A3RoleExtId[0];
            n3RoleExtId = P00GI9_n3RoleExtId[0];
            A1RepId = P00GI9_A1RepId[0];
            A2RoleId = P00GI9_A2RoleId[0];
            // Only the role id is used afterwards; the other copied columns just fill the A
            // fields.
            AV38AdminRoleId = A2RoleId;
            break;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Called only from S121 on the repository-1 path, right after the default environment is
      /// created. It writes through cursor 8 and does not commit; the commit that follows in S121
      /// covers it.
      /// </summary>
      protected void S131( )
      {
         returnInSub = false;
         AV42PackageName = "";
         n582AppEnvSrvPgmPac = false;
         n580AppEnvSrvVirDir = false;
         // The package name column is cleared for environment AV29DefaultEnvironmentId of
         // application AV13AppIdAppGAM, the id assigned by the save.
         pr_default.execute(8, new Object[] {n582AppEnvSrvPgmPac, AV42PackageName, AV8RepId, AV13AppIdAppGAM, AV29DefaultEnvironmentId});
         pr_default.close(8);
         pr_default.SmartCacheProvider.SetUpdated("AppEnvironment") ;
      }

      /// <summary>
      /// The single exit of executePrivate. It commits whatever is pending (even after a failed
      /// application save), closes connections only when IsMain is set by the parameterless
      /// constructor, and then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("createappgam",pr_default);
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
      /// Gives every field a defined starting value and builds the cursor providers, so
      /// executePrivate can assume that no business component, collection or buffer is null.
      /// </summary>
      public override void initialize( )
      {
         AV19Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         // Overwritten at the start of executePrivate, so the run's timestamp is always the time
         // it began.
         AV35Now = (DateTime)(DateTime.MinValue);
         AV9ApplicationBC = new SdtApplication(context);
         scmdbuf = "";
         // Each P00GI array has one slot. The provider fills slot 0 with the current row of its
         // cursor, which is why every read loop uses index 0.
         P00GI2_A311AppGUID = new string[] {""} ;
         P00GI2_A1RepId = new int[1] ;
         P00GI2_A131AppId = new long[1] ;
         A311AppGUID = "";
         AV28AppGUID = "";
         AV26AppPropterty = new SdtApplication_Property(context);
         Gx_msg = "";
         AV12AppMenuBC = new SdtAppMenu(context);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
         A345AppPropId = "";
         A699AppPropToken = "";
         A347AppPropValue = "";
         Gx_emsg = "";
         P00GI4_A36SysParId = new string[] {""} ;
         P00GI4_A37SysParVal = new string[] {""} ;
         A36SysParId = "";
         A37SysParVal = "";
         AV40SysParVal = "";
         AV41GAMVersion = "";
         AV22RoleAppPrmBC = new SdtRoleAppPrm(context);
         GXt_char1 = "";
         AV23Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV32CacheRepository = new SdtCacheRepository(context);
         P00GI5_A311AppGUID = new string[] {""} ;
         P00GI5_A1RepId = new int[1] ;
         P00GI5_A577AppEnvGUID = new string[] {""} ;
         P00GI5_A578AppEnvSrvHost = new string[] {""} ;
         P00GI5_A579AppEnvSrvPort = new int[1] ;
         P00GI5_n579AppEnvSrvPort = new bool[] {false} ;
         P00GI5_A580AppEnvSrvVirDir = new string[] {""} ;
         P00GI5_n580AppEnvSrvVirDir = new bool[] {false} ;
         P00GI5_A581AppEnvSrvHttps = new bool[] {false} ;
         P00GI5_A582AppEnvSrvPgmPac = new string[] {""} ;
         P00GI5_n582AppEnvSrvPgmPac = new bool[] {false} ;
         P00GI5_A583AppEnvSrvPgmExt = new string[] {""} ;
         P00GI5_n583AppEnvSrvPgmExt = new bool[] {false} ;
         P00GI5_A715AppEnvName = new string[] {""} ;
         P00GI5_n715AppEnvName = new bool[] {false} ;
         P00GI5_A584AppEnvOrder = new int[1] ;
         P00GI5_A622AppEnvCreDate = new DateTime[] {DateTime.MinValue} ;
         P00GI5_n622AppEnvCreDate = new bool[] {false} ;
         P00GI5_A623AppEnvCreUser = new string[] {""} ;
         P00GI5_n623AppEnvCreUser = new bool[] {false} ;
         P00GI5_A624AppEnvUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00GI5_n624AppEnvUpdDate = new bool[] {false} ;
         P00GI5_A625AppEnvUpdUser = new string[] {""} ;
         P00GI5_n625AppEnvUpdUser = new bool[] {false} ;
         P00GI5_A576AppEnvId = new long[1] ;
         P00GI5_A131AppId = new long[1] ;
         A577AppEnvGUID = "";
         A578AppEnvSrvHost = "";
         A580AppEnvSrvVirDir = "";
         A582AppEnvSrvPgmPac = "";
         A583AppEnvSrvPgmExt = "";
         A715AppEnvName = "";
         A622AppEnvCreDate = (DateTime)(DateTime.MinValue);
         A623AppEnvCreUser = "";
         A624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
         A625AppEnvUpdUser = "";
         AV46AppEnvSrvHttps = false;
         OV51AppEnvUpdDate = (DateTime)(DateTime.MinValue);
         // AV51AppEnvUpdDate starts at the current time; the cursor-3 row replaces it when one is
         // found.
         AV51AppEnvUpdDate = DateTimeUtil.Now( context);
         AV43AppEnvGUID = "";
         AV53AppEnvSrvHost = "";
         AV45AppEnvSrvVirDir = "";
         AV47AppEnvSrvPgmPac = "";
         AV54AppEnvSrvPgmExt = "";
         AV48AppEnvName = "";
         AV49AppEnvCreDate = (DateTime)(DateTime.MinValue);
         AV50AppEnvCreUser = "";
         AV52AppEnvUpdUser = "";
         A402AppUpdDate = (DateTime)(DateTime.MinValue);
         A403AppUpdUser = "";
         A400AppCreDate = (DateTime)(DateTime.MinValue);
         A401AppCreUser = "";
         P00GI9_A3RoleExtId = new string[] {""} ;
         P00GI9_n3RoleExtId = new bool[] {false} ;
         P00GI9_A1RepId = new int[1] ;
         P00GI9_A2RoleId = new long[1] ;
         A3RoleExtId = "";
         AV42PackageName = "";
         pr_gam = new DataStoreProvider(context, new createappgam__gam(),
            new Object[][] {
            }
         );
         // The outer array is positional: entry i holds the buffers for cursor i. Cursor 0 fills
         // the P00GI2 arrays, 2 the P00GI4 arrays, 3 the P00GI5 arrays and 7 the P00GI9 arrays,
         // while cursors 1, 4, 5, 6 and 8 have empty entries. Adding or moving a cursor means
         // keeping this list and the execute indexes in step.
         pr_default = new DataStoreProvider(context, new createappgam__default(),
            new Object[][] {
                new Object[] {
               P00GI2_A311AppGUID, P00GI2_A1RepId, P00GI2_A131AppId
               }
               , new Object[] {
               }
               , new Object[] {
               P00GI4_A36SysParId, P00GI4_A37SysParVal
               }
               , new Object[] {
               P00GI5_A311AppGUID, P00GI5_A1RepId, P00GI5_A577AppEnvGUID, P00GI5_A578AppEnvSrvHost, P00GI5_A579AppEnvSrvPort, P00GI5_n579AppEnvSrvPort, P00GI5_A580AppEnvSrvVirDir, P00GI5_n580AppEnvSrvVirDir, P00GI5_A581AppEnvSrvHttps, P00GI5_A582AppEnvSrvPgmPac,
               P00GI5_n582AppEnvSrvPgmPac, P00GI5_A583AppEnvSrvPgmExt, P00GI5_n583AppEnvSrvPgmExt, P00GI5_A715AppEnvName, P00GI5_n715AppEnvName, P00GI5_A584AppEnvOrder, P00GI5_A622AppEnvCreDate, P00GI5_n622AppEnvCreDate, P00GI5_A623AppEnvCreUser, P00GI5_n623AppEnvCreUser,
               P00GI5_A624AppEnvUpdDate, P00GI5_n624AppEnvUpdDate, P00GI5_A625AppEnvUpdUser, P00GI5_n625AppEnvUpdUser, P00GI5_A576AppEnvId, P00GI5_A131AppId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00GI9_A3RoleExtId, P00GI9_n3RoleExtId, P00GI9_A1RepId, P00GI9_A2RoleId
               }
               , new Object[] {
               }
            }
         );
         // Gx_err starts at 0 and is changed only after the writes through cursors 1 and 5.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Repository id from the caller. It keys every read and write and decides between
      /// application id 1 and the lookup through cursor 0.
      /// </summary>
      private int AV8RepId ;
      private int GX_INS138 ;
      private int GX_INS105 ;
      private int A573AppOrder ;
      private int A1RepId ;
      private int A579AppEnvSrvPort ;
      private int A584AppEnvOrder ;
      private int AV44AppEnvSrvPort ;
      private int AV55AppEnvOrder ;
      /// <summary>
      /// Set to 1 at the start of executePrivate and used as the environment id in S121 and S131.
      /// </summary>
      private long AV29DefaultEnvironmentId ;
      /// <summary>
      /// Application id used for Load: 1 for repository 1, otherwise the first row of cursor 0.
      /// </summary>
      private long AV36AppId ;
      private long A131AppId ;
      /// <summary>
      /// Application id read after the save; every later step uses it.
      /// </summary>
      private long AV13AppIdAppGAM ;
      /// <summary>
      /// Main menu id, read back after its Save and also written as the MainMenuId property.
      /// </summary>
      private long AV14MainMenuId ;
      /// <summary>
      /// Repository menu id, used by three type "S" options and the "Repository" type "M" option.
      /// </summary>
      private long AV37RepositoryMenuId ;
      /// <summary>
      /// Settings menu id, used by four type "S" options and the "Settings" type "M" option.
      /// </summary>
      private long AV16SettingsMenuId ;
      /// <summary>
      /// Role id set by S141 and used by every S111 grant.
      /// </summary>
      private long AV38AdminRoleId ;
      private long A576AppEnvId ;
      private long A641AppCurEnvId ;
      private long A2RoleId ;
      /// <summary>
      /// The logged user's GUID from the caller, written as both creation and update user of the
      /// application.
      /// </summary>
      private string AV34UserGUIDLoged ;
      private string scmdbuf ;
      private string A311AppGUID ;
      /// <summary>
      /// Chosen from the repository id just before it is assigned to the application; S121 compares
      /// it with the repository-1 GUID.
      /// </summary>
      private string AV28AppGUID ;
      /// <summary>
      /// JSON text of the last failure messages, shown through StatusMessage.
      /// </summary>
      private string Gx_msg ;
      private string A345AppPropId ;
      private string A699AppPropToken ;
      private string Gx_emsg ;
      private string A36SysParId ;
      private string A37SysParVal ;
      /// <summary>
      /// Trimmed value from the first row of cursor 2, reused by later S111 calls when cursor 2
      /// returns no row.
      /// </summary>
      private string AV40SysParVal ;
      /// <summary>
      /// AV40SysParVal with its dots removed, converted to a number for the comparison with 405.
      /// </summary>
      private string AV41GAMVersion ;
      private string GXt_char1 ;
      private string A577AppEnvGUID ;
      private string A578AppEnvSrvHost ;
      private string A580AppEnvSrvVirDir ;
      private string A582AppEnvSrvPgmPac ;
      private string A583AppEnvSrvPgmExt ;
      private string A715AppEnvName ;
      private string AV43AppEnvGUID ;
      private string AV53AppEnvSrvHost ;
      private string AV45AppEnvSrvVirDir ;
      private string AV47AppEnvSrvPgmPac ;
      private string AV54AppEnvSrvPgmExt ;
      private string AV48AppEnvName ;
      private string AV42PackageName ;
      /// <summary>
      /// Single timestamp for the whole run.
      /// </summary>
      private DateTime AV35Now ;
      private DateTime A622AppEnvCreDate ;
      private DateTime A624AppEnvUpdDate ;
      private DateTime OV51AppEnvUpdDate ;
      private DateTime AV51AppEnvUpdDate ;
      private DateTime AV49AppEnvCreDate ;
      private DateTime A402AppUpdDate ;
      private DateTime A400AppCreDate ;
      /// <summary>
      /// Set by a subroutine to ask its caller to stop; each subroutine clears it on entry.
      /// </summary>
      private bool returnInSub ;
      private bool n347AppPropValue ;
      private bool AV25StatusBC ;
      /// <summary>
      /// True when S121 has an environment to record; it gates the environment rewrite and the
      /// application update.
      /// </summary>
      private bool AV30isEnvironmentOK ;
      private bool n579AppEnvSrvPort ;
      private bool n580AppEnvSrvVirDir ;
      private bool A581AppEnvSrvHttps ;
      private bool n582AppEnvSrvPgmPac ;
      private bool n583AppEnvSrvPgmExt ;
      private bool n715AppEnvName ;
      private bool n622AppEnvCreDate ;
      private bool n623AppEnvCreUser ;
      private bool n624AppEnvUpdDate ;
      private bool n625AppEnvUpdUser ;
      private bool OV46AppEnvSrvHttps ;
      private bool AV46AppEnvSrvHttps ;
      private bool n402AppUpdDate ;
      private bool n403AppUpdUser ;
      private bool n400AppCreDate ;
      private bool n401AppCreUser ;
      private bool n641AppCurEnvId ;
      private bool n3RoleExtId ;
      private string A347AppPropValue ;
      private string A623AppEnvCreUser ;
      private string A625AppEnvUpdUser ;
      private string AV50AppEnvCreUser ;
      private string AV52AppEnvUpdUser ;
      private string A403AppUpdUser ;
      private string A401AppCreUser ;
      private string A3RoleExtId ;
      /// <summary>
      /// Data store fetched under "GAM" in both constructors.
      /// </summary>
      private IGxDataStore dsGAM ;
      /// <summary>
      /// Data store fetched under "Gam" in both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      private SdtApplicationSDT aP0_Application ;
      /// <summary>
      /// Provider for cursors 0 through 8; built in initialize with the buffers listed by cursor
      /// number.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P00GI2_A311AppGUID ;
      private int[] P00GI2_A1RepId ;
      private long[] P00GI2_A131AppId ;
      private string[] P00GI4_A36SysParId ;
      private string[] P00GI4_A37SysParVal ;
      private string[] P00GI5_A311AppGUID ;
      private int[] P00GI5_A1RepId ;
      private string[] P00GI5_A577AppEnvGUID ;
      private string[] P00GI5_A578AppEnvSrvHost ;
      private int[] P00GI5_A579AppEnvSrvPort ;
      private bool[] P00GI5_n579AppEnvSrvPort ;
      private string[] P00GI5_A580AppEnvSrvVirDir ;
      private bool[] P00GI5_n580AppEnvSrvVirDir ;
      private bool[] P00GI5_A581AppEnvSrvHttps ;
      private string[] P00GI5_A582AppEnvSrvPgmPac ;
      private bool[] P00GI5_n582AppEnvSrvPgmPac ;
      private string[] P00GI5_A583AppEnvSrvPgmExt ;
      private bool[] P00GI5_n583AppEnvSrvPgmExt ;
      private string[] P00GI5_A715AppEnvName ;
      private bool[] P00GI5_n715AppEnvName ;
      private int[] P00GI5_A584AppEnvOrder ;
      private DateTime[] P00GI5_A622AppEnvCreDate ;
      private bool[] P00GI5_n622AppEnvCreDate ;
      private string[] P00GI5_A623AppEnvCreUser ;
      private bool[] P00GI5_n623AppEnvCreUser ;
      private DateTime[] P00GI5_A624AppEnvUpdDate ;
      private bool[] P00GI5_n624AppEnvUpdDate ;
      private string[] P00GI5_A625AppEnvUpdUser ;
      private bool[] P00GI5_n625AppEnvUpdUser ;
      private long[] P00GI5_A576AppEnvId ;
      private long[] P00GI5_A131AppId ;
      private string[] P00GI9_A3RoleExtId ;
      private bool[] P00GI9_n3RoleExtId ;
      private int[] P00GI9_A1RepId ;
      private long[] P00GI9_A2RoleId ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Messages returned by roleappprmbc for the last grant.
      /// </summary>
      private GXBaseCollection<SdtMessages_Message> AV23Messages ;
      private GXBaseCollection<SdtErrorSDT> AV19Errors ;
      /// <summary>
      /// The caller's application SDT; execute copies it back out after the run.
      /// </summary>
      private SdtApplicationSDT AV33Application ;
      /// <summary>
      /// The application business component, kept for the whole run so later steps can read its id.
      /// </summary>
      private SdtApplication AV9ApplicationBC ;
      private SdtApplication_Property AV26AppPropterty ;
      private SdtAppMenu AV12AppMenuBC ;
      private SdtAppMenuOption AV17AppMenuOptionBC ;
      private SdtAppMenuOption_Property AV39AppMenuOptionPropBC ;
      /// <summary>
      /// The last saved permission; S111 reads its application id and GUID.
      /// </summary>
      private SdtAppPermission AV15AppPermissionBC ;
      private SdtCacheRepository AV32CacheRepository ;
      private SdtRoleAppPrm AV22RoleAppPrmBC ;
   }

}
