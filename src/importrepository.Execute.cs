/*
 * Runs a repository import procedure: it takes a package directory path and a set of flags, GUIDs,
 * keys and option objects, and it returns a collection of connections, a success flag and a
 * collection of errors. The two constructors set up the context. The parameterless one builds its
 * own context, loads data stores and marks itself main. The other shares the caller's context.
 * execute copies every input into instance fields and resets the outputs. It then calls initialize
 * and executePrivate in that order and copies the fields back into out parameters. executeUdp
 * wraps execute so the errors come back as a return value. executeSubmit fills a separate new
 * instance and passes it to Submit with executePrivateCatch, which logs any exception and rethrows
 * it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Security.API;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public partial class importrepository : GXProcedure
   {
      /// <summary>
      /// The standalone constructor creates a fresh context, so an instance built this way,
      /// including the one executeSubmit creates, shares no context with any caller.
      /// </summary>
      public importrepository( )
      {
         context = new GxContext( );
         // Data stores are loaded into the new context before the GetDataStore lookups below,
         // which read from that same context.
         DataStoreUtil.LoadDataStores( context);
         // Two data stores are fetched by names that differ only in letter case and are kept in
         // separate fields.
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         // IsMain is true only on this path; the context-taking constructor sets it false.
         IsMain = true ;
         // The theme is set only on a context this instance created. A shared caller context keeps
         // its theme.
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Used when another procedure calls this one. The caller's context is reused as is, no data
      /// stores are loaded here, and no theme is set.
      /// </summary>
      public importrepository( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
      }

      /// <summary>
      /// This is the synchronous entry point. All eighteen inputs are copied into fields before any
      /// work starts, and the three results are read back from fields after executePrivate returns.
      /// </summary>
      public void execute( string aP0_pPackageDirPath ,
                           bool aP1_UpdateRepository ,
                           bool aP2_UpdateSecurityPolicy ,
                           bool aP3_UpdateUser ,
                           bool aP4_UpdateRoles ,
                           bool aP5_UpdateEventSubscriptions ,
                           SdtDP_AppsToImportSDT aP6_Apps ,
                           bool aP7_UseExportedConnections ,
                           bool aP8_GenerateDefaultConnection ,
                           bool aP9_CreateNewRepository ,
                           string aP10_UsedRepositoryGUID ,
                           SdtRepositoryCreateSDT aP11_RepositoryCreate ,
                           bool aP12_UpdateAuthenticationTypes ,
                           bool aP13_IsVerboseMode ,
                           string aP14_AdminRoleGUID ,
                           string aP15_Keys ,
                           bool aP16_FormComandLine ,
                           bool aP17_DisableUpdateRolePermission ,
                           out GXBaseCollection<SdtConnection> aP18_Connections ,
                           out bool aP19_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP20_Errors )
      {
         this.AV169pPackageDirPath = aP0_pPackageDirPath;
         this.AV133UpdateRepository = aP1_UpdateRepository;
         this.AV135UpdateSecurityPolicy = aP2_UpdateSecurityPolicy;
         this.AV136UpdateUser = aP3_UpdateUser;
         this.AV134UpdateRoles = aP4_UpdateRoles;
         this.AV237UpdateEventSubscriptions = aP5_UpdateEventSubscriptions;
         this.AV37Apps = aP6_Apps;
         this.AV139UseExportedConnections = aP7_UseExportedConnections;
         this.AV62GenerateDefaultConnection = aP8_GenerateDefaultConnection;
         this.AV52CreateNewRepository = aP9_CreateNewRepository;
         this.AV138UsedRepositoryGUID = aP10_UsedRepositoryGUID;
         this.AV110RepositoryCreate = aP11_RepositoryCreate;
         this.AV157UpdateAuthenticationTypes = aP12_UpdateAuthenticationTypes;
         this.AV68IsVerboseMode = aP13_IsVerboseMode;
         this.AV159AdminRoleGUID = aP14_AdminRoleGUID;
         this.AV200Keys = aP15_Keys;
         this.AV219FormComandLine = aP16_FormComandLine;
         this.AV232DisableUpdateRolePermission = aP17_DisableUpdateRolePermission;
         // The outputs are reset on every call. If executePrivate adds nothing, the caller still
         // gets two empty, non-null collections and isOK false.
         this.AV49Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
         this.AV67isOK = false ;
         // The error collection is created with the "genexus.security" namespace, while the
         // connection collection gets an empty one.
         this.AV56Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize runs after the input fields are set and before executePrivate, so it sees
         // the caller's values.
         initialize();
         executePrivate();
         // The out parameters receive the same collection objects held in the fields, together
         // with whatever executePrivate left in them.
         aP18_Connections=this.AV49Connections;
         aP19_isOK=this.AV67isOK;
         aP20_Errors=this.AV56Errors;
      }

      /// <summary>
      /// This variant takes the same inputs as execute but drops the errors out parameter. The
      /// error collection is returned instead.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_pPackageDirPath ,
                                                       bool aP1_UpdateRepository ,
                                                       bool aP2_UpdateSecurityPolicy ,
                                                       bool aP3_UpdateUser ,
                                                       bool aP4_UpdateRoles ,
                                                       bool aP5_UpdateEventSubscriptions ,
                                                       SdtDP_AppsToImportSDT aP6_Apps ,
                                                       bool aP7_UseExportedConnections ,
                                                       bool aP8_GenerateDefaultConnection ,
                                                       bool aP9_CreateNewRepository ,
                                                       string aP10_UsedRepositoryGUID ,
                                                       SdtRepositoryCreateSDT aP11_RepositoryCreate ,
                                                       bool aP12_UpdateAuthenticationTypes ,
                                                       bool aP13_IsVerboseMode ,
                                                       string aP14_AdminRoleGUID ,
                                                       string aP15_Keys ,
                                                       bool aP16_FormComandLine ,
                                                       bool aP17_DisableUpdateRolePermission ,
                                                       out GXBaseCollection<SdtConnection> aP18_Connections ,
                                                       out bool aP19_isOK )
      {
         execute(aP0_pPackageDirPath, aP1_UpdateRepository, aP2_UpdateSecurityPolicy, aP3_UpdateUser, aP4_UpdateRoles, aP5_UpdateEventSubscriptions, aP6_Apps, aP7_UseExportedConnections, aP8_GenerateDefaultConnection, aP9_CreateNewRepository, aP10_UsedRepositoryGUID, aP11_RepositoryCreate, aP12_UpdateAuthenticationTypes, aP13_IsVerboseMode, aP14_AdminRoleGUID, aP15_Keys, aP16_FormComandLine, aP17_DisableUpdateRolePermission, out aP18_Connections, out aP19_isOK, out aP20_Errors);
         // This returns the AV56Errors field, which execute reset and then passed through
         // executePrivate.
         return AV56Errors ;
      }

      /// <summary>
      /// Builds a second instance through the parameterless constructor, so the work runs on that
      /// instance with its own context and data stores. This instance's input fields are never
      /// read.
      /// </summary>
      public void executeSubmit( string aP0_pPackageDirPath ,
                                 bool aP1_UpdateRepository ,
                                 bool aP2_UpdateSecurityPolicy ,
                                 bool aP3_UpdateUser ,
                                 bool aP4_UpdateRoles ,
                                 bool aP5_UpdateEventSubscriptions ,
                                 SdtDP_AppsToImportSDT aP6_Apps ,
                                 bool aP7_UseExportedConnections ,
                                 bool aP8_GenerateDefaultConnection ,
                                 bool aP9_CreateNewRepository ,
                                 string aP10_UsedRepositoryGUID ,
                                 SdtRepositoryCreateSDT aP11_RepositoryCreate ,
                                 bool aP12_UpdateAuthenticationTypes ,
                                 bool aP13_IsVerboseMode ,
                                 string aP14_AdminRoleGUID ,
                                 string aP15_Keys ,
                                 bool aP16_FormComandLine ,
                                 bool aP17_DisableUpdateRolePermission ,
                                 out GXBaseCollection<SdtConnection> aP18_Connections ,
                                 out bool aP19_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP20_Errors )
      {
         importrepository objimportrepository;
         objimportrepository = new importrepository();
         // The inputs are copied field by field onto the new instance, in the same order and with
         // the same resets that execute applies to itself.
         objimportrepository.AV169pPackageDirPath = aP0_pPackageDirPath;
         objimportrepository.AV133UpdateRepository = aP1_UpdateRepository;
         objimportrepository.AV135UpdateSecurityPolicy = aP2_UpdateSecurityPolicy;
         objimportrepository.AV136UpdateUser = aP3_UpdateUser;
         objimportrepository.AV134UpdateRoles = aP4_UpdateRoles;
         objimportrepository.AV237UpdateEventSubscriptions = aP5_UpdateEventSubscriptions;
         objimportrepository.AV37Apps = aP6_Apps;
         objimportrepository.AV139UseExportedConnections = aP7_UseExportedConnections;
         objimportrepository.AV62GenerateDefaultConnection = aP8_GenerateDefaultConnection;
         objimportrepository.AV52CreateNewRepository = aP9_CreateNewRepository;
         objimportrepository.AV138UsedRepositoryGUID = aP10_UsedRepositoryGUID;
         objimportrepository.AV110RepositoryCreate = aP11_RepositoryCreate;
         objimportrepository.AV157UpdateAuthenticationTypes = aP12_UpdateAuthenticationTypes;
         objimportrepository.AV68IsVerboseMode = aP13_IsVerboseMode;
         objimportrepository.AV159AdminRoleGUID = aP14_AdminRoleGUID;
         objimportrepository.AV200Keys = aP15_Keys;
         objimportrepository.AV219FormComandLine = aP16_FormComandLine;
         objimportrepository.AV232DisableUpdateRolePermission = aP17_DisableUpdateRolePermission;
         // The new instance's output collections are created with this instance's context, not the
         // new instance's own.
         objimportrepository.AV49Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
         objimportrepository.AV67isOK = false ;
         objimportrepository.AV56Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // The caller's context is handed to SetSubmitInitialConfig on the new instance's context,
         // and this happens before initialize runs on it.
         objimportrepository.context.SetSubmitInitialConfig(context);
         // initialize is called here on the new instance, so the callback passed to Submit only
         // needs to run executePrivate.
         objimportrepository.initialize();
         // Submit receives the callback and the new instance as its state object, so
         // executePrivate runs against the new instance's fields.
         Submit( executePrivateCatch,objimportrepository);
         aP18_Connections=this.AV49Connections;
         aP19_isOK=this.AV67isOK;
         aP20_Errors=this.AV56Errors;
      }

      /// <summary>
      /// This is the callback handed to Submit. If stateInfo is not an importrepository, the cast
      /// throws inside the try, so that exception is also logged and rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo)
      {
         try
         {
            ((importrepository)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log before it propagates.
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            // A bare throw keeps the original exception and its stack trace for whatever invoked
            // the callback.
            throw;
         }
      }

   }

}
