/*
 * Runs a package import into a security repository. It decodes URL-style spaces in the admin
 * credentials, paths and repository JSON, and can echo the arguments. It then builds the app
 * selection, logs in as administrator, imports the package and writes a connection file. Caller
 * values enter through execute or executeSubmit and are copied into private fields. initialize
 * must rebuild the working objects before executePrivate reads them. Results and errors go to
 * context.StatusMessage, which ends with a success or error line, and a failed administrator login
 * stops the run before any import.
 */
using System;
using System.Text;
using System.Data;
using System.Web;
using System.Security;
using System.Web.Security;
using System.Web.Caching;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.SOAPClient;
using GeneXus.SOAPClient.Enums;
using GeneXus.Notifications;
using GeneXus.Http.Server;
using System.ServiceModel;
using GeneXus.Programs;
namespace GeneXus.Security.API {
   /// <summary>
   /// Procedure object whose fields carry both the 23 caller arguments and the working state of one
   /// run, so an instance is meant for a single execute or executeSubmit call.
   /// </summary>
   public class dp_importgamdatainternal : GXProcedure
   {
      public dp_importgamdatainternal( )
      {
         // The parameterless constructor builds its own context and loads the data stores into it,
         // which is why IsMain is set to true below.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // IsMain tells cleanup that this instance owns its context and must close its connections
         // when the run ends.
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      public dp_importgamdatainternal( IGxContext context )
      {
         // Shares the caller's context, so connections opened here stay open for the caller after
         // cleanup.
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry point: stores every argument in its field, resets the working objects
      /// and runs the import on this instance and its context.
      /// </summary>
      public void execute( string aP0_pAdminName ,
                           string aP1_pAdminPass ,
                           string aP2_AdminUserName ,
                           string aP3_pPackageDirPath ,
                           bool aP4_UpdateRepository ,
                           bool aP5_UpdateSecurityPolicy ,
                           bool aP6_UpdateUser ,
                           bool aP7_UpdateRoles ,
                           bool aP8_UpdateEventSubscriptions ,
                           string aP9_pCompVar_Apps ,
                           string aP10_FinalGamVersion ,
                           bool aP11_UseExportedConnections ,
                           bool aP12_GenerateDefaultConnection ,
                           string aP13_pConnectionGamFilePath ,
                           bool aP14_CreateNewRepository ,
                           string aP15_UsedRepositoryGUID ,
                           string aP16_pRepositoryCreateJson ,
                           bool aP17_IsVerboseMode ,
                           bool aP18_UpdateAuthenticationTypes ,
                           string aP19_AdminRoleGUID ,
                           string aP20_Apps ,
                           string aP21_Keys ,
                           bool aP22_DisableUpdateRolePermission )
      {
         this.AV33pAdminName = aP0_pAdminName;
         this.AV34pAdminPass = aP1_pAdminPass;
         this.AV11AdminUserName = aP2_AdminUserName;
         this.AV37pPackageDirPath = aP3_pPackageDirPath;
         this.AV45UpdateRepository = aP4_UpdateRepository;
         this.AV47UpdateSecurityPolicy = aP5_UpdateSecurityPolicy;
         this.AV48UpdateUser = aP6_UpdateUser;
         this.AV46UpdateRoles = aP7_UpdateRoles;
         this.AV55UpdateEventSubscriptions = aP8_UpdateEventSubscriptions;
         this.AV35pCompVar_Apps = aP9_pCompVar_Apps;
         this.AV24FinalGamVersion = aP10_FinalGamVersion;
         this.AV50UseExportedConnections = aP11_UseExportedConnections;
         this.AV25GenerateDefaultConnection = aP12_GenerateDefaultConnection;
         this.AV36pConnectionGamFilePath = aP13_pConnectionGamFilePath;
         this.AV20CreateNewRepository = aP14_CreateNewRepository;
         this.AV49UsedRepositoryGUID = aP15_UsedRepositoryGUID;
         this.AV38pRepositoryCreateJson = aP16_pRepositoryCreateJson;
         this.AV29IsVerboseMode = aP17_IsVerboseMode;
         this.AV44UpdateAuthenticationTypes = aP18_UpdateAuthenticationTypes;
         this.AV10AdminRoleGUID = aP19_AdminRoleGUID;
         this.AV14Apps = aP20_Apps;
         this.AV54Keys = aP21_Keys;
         this.AV56DisableUpdateRolePermission = aP22_DisableUpdateRolePermission;
         // initialize must run after the fields are set and before executePrivate, because it
         // creates the SDTs and collections that executePrivate fills.
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_pAdminName ,
                                 string aP1_pAdminPass ,
                                 string aP2_AdminUserName ,
                                 string aP3_pPackageDirPath ,
                                 bool aP4_UpdateRepository ,
                                 bool aP5_UpdateSecurityPolicy ,
                                 bool aP6_UpdateUser ,
                                 bool aP7_UpdateRoles ,
                                 bool aP8_UpdateEventSubscriptions ,
                                 string aP9_pCompVar_Apps ,
                                 string aP10_FinalGamVersion ,
                                 bool aP11_UseExportedConnections ,
                                 bool aP12_GenerateDefaultConnection ,
                                 string aP13_pConnectionGamFilePath ,
                                 bool aP14_CreateNewRepository ,
                                 string aP15_UsedRepositoryGUID ,
                                 string aP16_pRepositoryCreateJson ,
                                 bool aP17_IsVerboseMode ,
                                 bool aP18_UpdateAuthenticationTypes ,
                                 string aP19_AdminRoleGUID ,
                                 string aP20_Apps ,
                                 string aP21_Keys ,
                                 bool aP22_DisableUpdateRolePermission )
      {
         // Builds a separate instance so the submitted run doesn't share fields with this one;
         // each argument is copied onto that instance rather than onto this.
         dp_importgamdatainternal objdp_importgamdatainternal;
         objdp_importgamdatainternal = new dp_importgamdatainternal();
         objdp_importgamdatainternal.AV33pAdminName = aP0_pAdminName;
         objdp_importgamdatainternal.AV34pAdminPass = aP1_pAdminPass;
         objdp_importgamdatainternal.AV11AdminUserName = aP2_AdminUserName;
         objdp_importgamdatainternal.AV37pPackageDirPath = aP3_pPackageDirPath;
         objdp_importgamdatainternal.AV45UpdateRepository = aP4_UpdateRepository;
         objdp_importgamdatainternal.AV47UpdateSecurityPolicy = aP5_UpdateSecurityPolicy;
         objdp_importgamdatainternal.AV48UpdateUser = aP6_UpdateUser;
         objdp_importgamdatainternal.AV46UpdateRoles = aP7_UpdateRoles;
         objdp_importgamdatainternal.AV55UpdateEventSubscriptions = aP8_UpdateEventSubscriptions;
         objdp_importgamdatainternal.AV35pCompVar_Apps = aP9_pCompVar_Apps;
         objdp_importgamdatainternal.AV24FinalGamVersion = aP10_FinalGamVersion;
         objdp_importgamdatainternal.AV50UseExportedConnections = aP11_UseExportedConnections;
         objdp_importgamdatainternal.AV25GenerateDefaultConnection = aP12_GenerateDefaultConnection;
         objdp_importgamdatainternal.AV36pConnectionGamFilePath = aP13_pConnectionGamFilePath;
         objdp_importgamdatainternal.AV20CreateNewRepository = aP14_CreateNewRepository;
         objdp_importgamdatainternal.AV49UsedRepositoryGUID = aP15_UsedRepositoryGUID;
         objdp_importgamdatainternal.AV38pRepositoryCreateJson = aP16_pRepositoryCreateJson;
         objdp_importgamdatainternal.AV29IsVerboseMode = aP17_IsVerboseMode;
         objdp_importgamdatainternal.AV44UpdateAuthenticationTypes = aP18_UpdateAuthenticationTypes;
         objdp_importgamdatainternal.AV10AdminRoleGUID = aP19_AdminRoleGUID;
         objdp_importgamdatainternal.AV14Apps = aP20_Apps;
         objdp_importgamdatainternal.AV54Keys = aP21_Keys;
         objdp_importgamdatainternal.AV56DisableUpdateRolePermission = aP22_DisableUpdateRolePermission;
         // Copies the submit configuration from the caller's context into the new instance's own
         // context before it is initialized.
         objdp_importgamdatainternal.context.SetSubmitInitialConfig(context);
         objdp_importgamdatainternal.initialize();
         // Submit receives executePrivateCatch as the callback and the new instance as its state
         // object, so the import runs on that instance.
         Submit( executePrivateCatch,objdp_importgamdatainternal);
      }

      /// <summary>
      /// Wrapper for submitted runs: any exception is written to the event log and then rethrown,
      /// so logging doesn't swallow the failure.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dp_importgamdatainternal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Decodes "%20" to a space while letting "%20%20" stand for a literal "%20": pairs are
         // first swapped for a temporary marker, single ones become spaces, then the marker is
         // restored. For example, "a%20%20b%20c" becomes "a%20b c".
         AV8AdminName = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV33pAdminName, "%20%20", "__#|#__#|#__#|#__"), "%20", " "), "__#|#__#|#__#|#__", "%20");
         AV9AdminPass = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV34pAdminPass, "%20%20", "__#|#__#|#__#|#__"), "%20", " "), "__#|#__#|#__#|#__", "%20");
         AV42RepositoryCreateJson = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV38pRepositoryCreateJson, "%20%20", "__#|#__#|#__#|#__"), "%20", " "), "__#|#__#|#__#|#__", "%20");
         // Paths get the plain decoding only, so here "%20%20" turns into two spaces rather than a
         // literal "%20".
         AV32PackageDirPath = StringUtil.StringReplace( AV37pPackageDirPath, "%20", " ");
         AV17ConnectionGamFilePath = StringUtil.StringReplace( AV36pConnectionGamFilePath, "%20", " ");
         // Verbose mode lists each argument after decoding; the password is always shown as
         // asterisks, while the name, keys and repository JSON are printed as given.
         if ( AV29IsVerboseMode )
         {
            context.StatusMessage( "#############################################################");
            context.StatusMessage( "# ARGUMENTS: ");
            context.StatusMessage( "-------------------------------------------------------------");
            context.StatusMessage( "#   * AdminName => "+AV8AdminName);
            context.StatusMessage( "-------------------------------------------------------------");
            context.StatusMessage( "#   * AdminPass => ********");
            context.StatusMessage( "-------------------------------------------------------------");
            context.StatusMessage( "#   * AdminUserName => "+AV11AdminUserName);
            context.StatusMessage( "-------------------------------------------------------------");
            context.StatusMessage( "#   * PackageDirPath => "+AV32PackageDirPath);
            context.StatusMessage( "-------------------------------------------------------------");
            context.StatusMessage( "#   * UpdateRepository => "+StringUtil.BoolToStr( AV45UpdateRepository));
            context.StatusMessage( "-------------------------------------------------------------");
            context.StatusMessage( "#   * UpdateSecurityPolicy => "+StringUtil.BoolToStr( AV47UpdateSecurityPolicy));
            context.StatusMessage( "-------------------------------------------------------------");
            context.StatusMessage( "#   * UpdateUser => "+StringUtil.BoolToStr( AV48UpdateUser));
            context.StatusMessage( "-------------------------------------------------------------");
            context.StatusMessage( "#   * UpdateRoles => "+StringUtil.BoolToStr( AV46UpdateRoles));
            context.StatusMessage( "-------------------------------------------------------------");
            context.StatusMessage( "#   * UpdateEventSubscriptions => "+StringUtil.BoolToStr( AV55UpdateEventSubscriptions));
            context.StatusMessage( "-------------------------------------------------------------");
            context.StatusMessage( "#   * Apps => "+AV14Apps);
            context.StatusMessage( "-------------------------------------------------------------");
            context.StatusMessage( "#   * FinalGamVersion => "+AV24FinalGamVersion);
            context.StatusMessage( "-------------------------------------------------------------");
            context.StatusMessage( "#   * UseExportedConnections => "+StringUtil.BoolToStr( AV50UseExportedConnections));
            context.StatusMessage( "-------------------------------------------------------------");
            context.StatusMessage( "#   * GenerateDefaultConnection => "+StringUtil.BoolToStr( AV25GenerateDefaultConnection));
            context.StatusMessage( "-------------------------------------------------------------");
            context.StatusMessage( "#   * ConnectionGamFilePath => "+AV17ConnectionGamFilePath);
            context.StatusMessage( "-------------------------------------------------------------");
            context.StatusMessage( "#   * CreateNewRepository => "+StringUtil.BoolToStr( AV20CreateNewRepository));
            context.StatusMessage( "-------------------------------------------------------------");
            context.StatusMessage( "#   * UsedRepositoryGUID => "+AV49UsedRepositoryGUID);
            context.StatusMessage( "-------------------------------------------------------------");
            context.StatusMessage( "#   * RepositoryCreateJson => "+AV42RepositoryCreateJson);
            context.StatusMessage( "-------------------------------------------------------------");
            context.StatusMessage( "#   * IsVerboseMode => "+StringUtil.Trim( StringUtil.BoolToStr( AV29IsVerboseMode)));
            context.StatusMessage( "-------------------------------------------------------------");
            context.StatusMessage( "#   * UpdateAuthenticationTypes => "+StringUtil.Trim( StringUtil.BoolToStr( AV44UpdateAuthenticationTypes)));
            context.StatusMessage( "-------------------------------------------------------------");
            context.StatusMessage( "#   * AdminRoleGUID => "+StringUtil.Trim( AV10AdminRoleGUID));
            context.StatusMessage( "-------------------------------------------------------------");
            context.StatusMessage( "#   * Keys => "+StringUtil.Trim( AV54Keys));
            context.StatusMessage( "-------------------------------------------------------------");
            context.StatusMessage( "#   * DisableUpdateRolePermission => "+StringUtil.Trim( StringUtil.BoolToStr( AV56DisableUpdateRolePermission)));
            context.StatusMessage( "#############################################################");
         }
         // The namespace is cleared before any parsing, so with an empty JSON argument the
         // repository-create object keeps its defaults plus an empty namespace.
         AV41RepositoryCreate.gxTpr_Namespace = "";
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV42RepositoryCreateJson)) )
         {
            // Fills the repository-create settings from the decoded JSON; the result is passed to
            // importrepository whether or not the repository is actually created.
            AV41RepositoryCreate.FromJSonString(AV42RepositoryCreateJson, null);
            if ( new SdtApplicationSDT() == AV41RepositoryCreate.gxTpr_Application )
            {
               AV41RepositoryCreate.gxTpr_Application = new SdtApplicationSDT(context);
            }
         }
         // A non-empty Apps JSON takes precedence, and the pCompVar_Apps text is then ignored
         // entirely.
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV14Apps)) )
         {
            AV27ImportApps.FromJSonString(AV14Apps, null);
         }
         else
         {
            // The text form is trimmed and lowercased, so "ALL" and " None " match the keywords;
            // anything else is read as a comma-separated GUID list.
            AV16CompVar_Apps = StringUtil.Lower( StringUtil.Trim( AV35pCompVar_Apps));
            if ( StringUtil.StrCmp(AV16CompVar_Apps, "all") == 0 )
            {
               AV27ImportApps.gxTpr_Importtype = "A";
            }
            else if ( StringUtil.StrCmp(AV16CompVar_Apps, "none") == 0 )
            {
               AV27ImportApps.gxTpr_Importtype = "N";
            }
            else
            {
               // Import type "C" means a custom list. Only the whole string is trimmed, so each
               // split item keeps any spaces that sat next to a comma.
               AV27ImportApps.gxTpr_Importtype = "C";
               AV15AppsToImport.Clear();
               AV15AppsToImport = GxRegex.Split(AV16CompVar_Apps, ",");
               // The split collection is 1-based, so the loop runs from 1 to Count inclusive. For
               // example, "g1,g2" yields two entries, each with Importpermissions set to true.
               AV59GXV1 = 1;
               while ( AV59GXV1 <= AV15AppsToImport.Count )
               {
                  AV13AppGUID = AV15AppsToImport.GetString(AV59GXV1);
                  AV21CustomImportType = new SdtDP_AppsToImportSDT_App(context);
                  AV21CustomImportType.gxTpr_Guid = AV13AppGUID;
                  AV21CustomImportType.gxTpr_Importpermissions = true;
                  AV27ImportApps.gxTpr_Customimporttype.Add(AV21CustomImportType, 0);
                  AV59GXV1 = (int)(AV59GXV1+1);
               }
            }
         }
         // Logs in with the decoded credentials; on failure the error collection is printed as
         // JSON and the run ends before anything is imported.
         new gamconnectasadministrator(context ).execute(  AV8AdminName,  AV9AdminPass, out  AV28isOK, out  AV22Errors) ;
         if ( ! AV28isOK )
         {
            context.StatusMessage( AV22Errors.ToJSonString(false));
            context.StatusMessage( ">>> Error");
            cleanup();
            return  ;
         }
         // The connection collection is recreated empty here; importrepository then returns it
         // through its out parameter, together with the final isOK flag and errors.
         AV19Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
         AV19Connections.Clear();
         // The two literal true arguments are fixed for every call from this procedure; all the
         // other arguments come straight from the caller or from the objects built above.
         new importrepository(context ).execute(  AV32PackageDirPath,  AV45UpdateRepository,  AV47UpdateSecurityPolicy,  AV48UpdateUser,  AV46UpdateRoles,  AV55UpdateEventSubscriptions,  AV27ImportApps,  AV50UseExportedConnections,  AV25GenerateDefaultConnection,  AV20CreateNewRepository,  AV49UsedRepositoryGUID,  AV41RepositoryCreate,  AV44UpdateAuthenticationTypes, true,  AV10AdminRoleGUID,  AV54Keys, true,  AV56DisableUpdateRolePermission, out  AV19Connections, out  AV28isOK, out  AV22Errors) ;
         if ( AV28isOK )
         {
            // The connection file is only generated when the import reports success, and it uses
            // the decoded path.
            new generateconnectiongamfile(context ).execute(  AV19Connections,  AV17ConnectionGamFilePath) ;
         }
         // Errors are printed even when isOK is true, so a successful run can still list messages.
         // Each line is the trimmed message followed by the code, for example "Not found(5)".
         if ( AV22Errors.Count > 0 )
         {
            context.StatusMessage( "Erros: ");
            AV60GXV2 = 1;
            while ( AV60GXV2 <= AV22Errors.Count )
            {
               AV23ErrorSDT = ((SdtErrorSDT)AV22Errors.Item(AV60GXV2));
               context.StatusMessage( StringUtil.Trim( AV23ErrorSDT.gxTpr_Message)+"("+StringUtil.Trim( StringUtil.Str( (decimal)(AV23ErrorSDT.gxTpr_Code), 12, 0))+")");
               AV60GXV2 = (int)(AV60GXV2+1);
            }
         }
         // The final status line reflects only the import's isOK, not whether the connection file
         // was written.
         context.StatusMessage( (AV28isOK ? context.GetMessage( ">>> Success", "") : context.GetMessage( ">>> Error", "")));
         cleanup();
      }

      /// <summary>
      /// Called on every exit path of executePrivate; connections are closed only when this
      /// instance owns its context (IsMain), and ExitApp runs in both cases.
      /// </summary>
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
      /// Resets every working string to empty and rebuilds the SDTs and collections with this
      /// instance's context, so a run never starts from objects left by an earlier one.
      /// </summary>
      public override void initialize( )
      {
         AV8AdminName = "";
         AV9AdminPass = "";
         AV42RepositoryCreateJson = "";
         AV32PackageDirPath = "";
         AV17ConnectionGamFilePath = "";
         AV41RepositoryCreate = new SdtRepositoryCreateSDT(context);
         AV27ImportApps = new SdtDP_AppsToImportSDT(context);
         AV16CompVar_Apps = "";
         AV15AppsToImport = new GxSimpleCollection<string>();
         AV13AppGUID = "";
         AV21CustomImportType = new SdtDP_AppsToImportSDT_App(context);
         AV22Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV19Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
         AV23ErrorSDT = new SdtErrorSDT(context);
         /*GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// One-based loop counters for the app list split and for the error listing.
      /// </summary>
      private int AV59GXV1 ;
      private int AV60GXV2 ;
      /// <summary>
      /// Raw caller value for the password; the decoded form used for login is AV9AdminPass, so the
      /// two must not be swapped.
      /// </summary>
      private string AV34pAdminPass ;
      private string AV37pPackageDirPath ;
      private string AV35pCompVar_Apps ;
      private string AV24FinalGamVersion ;
      private string AV36pConnectionGamFilePath ;
      private string AV49UsedRepositoryGUID ;
      private string AV38pRepositoryCreateJson ;
      private string AV10AdminRoleGUID ;
      private string AV14Apps ;
      private string AV54Keys ;
      /// <summary>
      /// Decoded values produced at the start of executePrivate from the raw p-prefixed arguments.
      /// </summary>
      private string AV9AdminPass ;
      private string AV42RepositoryCreateJson ;
      private string AV32PackageDirPath ;
      private string AV17ConnectionGamFilePath ;
      private string AV16CompVar_Apps ;
      private string AV13AppGUID ;
      private bool AV45UpdateRepository ;
      private bool AV47UpdateSecurityPolicy ;
      private bool AV48UpdateUser ;
      private bool AV46UpdateRoles ;
      private bool AV55UpdateEventSubscriptions ;
      private bool AV50UseExportedConnections ;
      private bool AV25GenerateDefaultConnection ;
      private bool AV20CreateNewRepository ;
      private bool AV29IsVerboseMode ;
      private bool AV44UpdateAuthenticationTypes ;
      private bool AV56DisableUpdateRolePermission ;
      private bool AV28isOK ;
      private string AV33pAdminName ;
      private string AV11AdminUserName ;
      private string AV8AdminName ;
      private GxSimpleCollection<string> AV15AppsToImport ;
      private GXBaseCollection<SdtConnection> AV19Connections ;
      private GXBaseCollection<SdtErrorSDT> AV22Errors ;
      private SdtDP_AppsToImportSDT AV27ImportApps ;
      private SdtDP_AppsToImportSDT_App AV21CustomImportType ;
      private SdtErrorSDT AV23ErrorSDT ;
      private SdtRepositoryCreateSDT AV41RepositoryCreate ;
   }

}
