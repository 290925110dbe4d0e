/*
 * Builds one SdtDP_Parms object filled with fixed example settings, varying only by the action
 * text the caller passes in. execute creates the result object and calls initialize and then
 * executePrivate, which fills the object and returns it through the out argument. executePrivate
 * fills the general settings, the connection-file section, the export settings and the import
 * settings, including one element in each of the two element lists. executePrivate ends by calling
 * cleanup, so every run releases its context's resources as its last step.
 */
using System;
namespace GeneXus.Security.API;
public class dp_parms_loaderexample : GeneXus.Procedure.GXProcedure
{
   /// <summary>
   /// The one caller-supplied input; executePrivate copies it into Generalsettings.Processtype, and
   /// every other value written is fixed.
   /// </summary>
   private string AV5Action;
   /// <summary>
   /// Target of the out argument when executeUdp calls execute; executeUdp itself returns
   /// Gxm1dp_parms.
   /// </summary>
   private SdtDP_Parms aP1_Gxm1dp_parms;
   /// <summary>
   /// The result object, replaced by a new SdtDP_Parms on every execute call, so two calls on the
   /// same instance never fill the same object.
   /// </summary>
   private SdtDP_Parms Gxm1dp_parms;
   /// <summary>
   /// Element variables for the connection list and the import applications list; initialize gives
   /// them placeholder instances and executePrivate creates the ones it actually adds.
   /// </summary>
   private SdtDP_Parms_GenerateConnectionFile_Connection Gxm2dp_parms_generateconnectionfile_connections;
   private SdtDP_Parms_ImportSettings_Application Gxm3dp_parms_importsettings_applications;
   /// <summary>
   /// Standalone entry: owns a new context and loads its data stores, and IsMain true makes cleanup
   /// close that context's connections.
   /// </summary>
   public dp_parms_loaderexample( )
   {
      this.context = new GeneXus.Application.GxContext( );
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( this.context);
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
   }

   /// <summary>
   /// Nested entry: runs on the caller's context, and IsMain false keeps cleanup from closing
   /// connections the caller may still be using.
   /// </summary>
   public dp_parms_loaderexample( GeneXus.Application.IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   /// <summary>
   /// The action and a fresh result object are set first, initialize then prepares the element
   /// placeholders and resets Gx_err, and only after executePrivate has filled the result is it
   /// copied to the out argument.
   /// </summary>
   public void execute( String aP0_Action ,
                        out SdtDP_Parms aP1_Gxm1dp_parms )
   {
      this.AV5Action = aP0_Action;
      this.Gxm1dp_parms = new SdtDP_Parms(context);
      initialize();
      executePrivate();
      aP1_Gxm1dp_parms=this.Gxm1dp_parms;
   }

   public SdtDP_Parms executeUdp( String aP0_Action )
   {
      execute(aP0_Action, out aP1_Gxm1dp_parms);
      return Gxm1dp_parms ;
   }

   /// <summary>
   /// Runs the fill on a separate instance made with the parameterless constructor, so it has its
   /// own context, configured from this one through SetSubmitInitialConfig before Submit hands it
   /// to executePrivateCatch.
   /// </summary>
   public void executeSubmit( String aP0_Action ,
                              out SdtDP_Parms aP1_Gxm1dp_parms )
   {
      dp_parms_loaderexample objdp_parms_loaderexample = new dp_parms_loaderexample();
      objdp_parms_loaderexample.AV5Action = aP0_Action;
      objdp_parms_loaderexample.Gxm1dp_parms = new SdtDP_Parms(context);
      objdp_parms_loaderexample.context.SetSubmitInitialConfig(context);
      objdp_parms_loaderexample.initialize();
      Submit( executePrivateCatch,objdp_parms_loaderexample);
      aP1_Gxm1dp_parms=this.Gxm1dp_parms;
   }

   /// <summary>
   /// Wrapper passed to Submit: any exception from executePrivate is written to the event log and
   /// then rethrown unchanged.
   /// </summary>
   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((dp_parms_loaderexample)stateInfo).executePrivate();
      }
      catch (Exception e)
      {
         GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
         throw ;
      }
   }

   /// <summary>
   /// Text values pass through context.GetMessage with the literal as the key and an empty second
   /// argument, so they may come back localized, while booleans and the values "full", "custom" and
   /// "createnew" are assigned directly.
   /// </summary>
   void executePrivate( )
   {
      Gxm1dp_parms.gxTpr_Generalsettings.gxTpr_Processtype = AV5Action;
      Gxm1dp_parms.gxTpr_Generalsettings.gxTpr_Gamadminname = context.GetMessage( "gamadmin", "");
      Gxm1dp_parms.gxTpr_Generalsettings.gxTpr_Gamadminpass = context.GetMessage( "gamadmin123", "");
      Gxm1dp_parms.gxTpr_Generalsettings.gxTpr_Verbose = context.GetMessage( "true", "");
      Gxm1dp_parms.gxTpr_Generateconnectionfile.gxTpr_Connectionfiledir = context.GetMessage( "C:\\GeneXus", "");
      // The connection element is added to the list first, and its repository id and name are set
      // afterwards through the same variable.
      Gxm2dp_parms_generateconnectionfile_connections = new SdtDP_Parms_GenerateConnectionFile_Connection(context);
      Gxm1dp_parms.gxTpr_Generateconnectionfile.gxTpr_Connections.Add(Gxm2dp_parms_generateconnectionfile_connections, 0);
      Gxm2dp_parms_generateconnectionfile_connections.gxTpr_Repositoryid = "1";
      Gxm2dp_parms_generateconnectionfile_connections.gxTpr_Name = context.GetMessage( "name", "");
      Gxm1dp_parms.gxTpr_Exportsettings.gxTpr_Packagefilepath = context.GetMessage( "C:\\GeneXus", "");
      Gxm1dp_parms.gxTpr_Exportsettings.gxTpr_Packagename = context.GetMessage( "GAM_Package_GAMPackage", "");
      Gxm1dp_parms.gxTpr_Exportsettings.gxTpr_Exporttype = "full";
      Gxm1dp_parms.gxTpr_Exportsettings.gxTpr_Exportrepositorysettings = false;
      Gxm1dp_parms.gxTpr_Exportsettings.gxTpr_Exportroles = true;
      Gxm1dp_parms.gxTpr_Exportsettings.gxTpr_Exportsecuritypolicies = true;
      Gxm1dp_parms.gxTpr_Exportsettings.gxTpr_Exportusers = true;
      Gxm1dp_parms.gxTpr_Exportsettings.gxTpr_Exporteventsubscriptions = true;
      Gxm1dp_parms.gxTpr_Exportsettings.gxTpr_Repositoryguid = context.GetMessage( "G-U-I-D", "");
      // The id lists take plain strings: one application id here and one custom role GUID on the
      // next line.
      Gxm1dp_parms.gxTpr_Exportsettings.gxTpr_Applications.gxTpr_Appid.Add("1", 0);
      Gxm1dp_parms.gxTpr_Exportsettings.gxTpr_Customroles.gxTpr_Roleguid.Add(context.GetMessage( "R-O-L-E-G-U-I-D", ""), 0);
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Packagefilepath = context.GetMessage( "C:\\GeneXus\\package.gpkg", "");
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Importtype = "custom";
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Importrepositorysettings = true;
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Importroles = true;
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Importsecuritypolicies = true;
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Importusers = true;
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Importconnections = true;
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Importauthenticationtypes = true;
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Importeventsubscriptions = true;
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Generatedefaultconnection = true;
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Importrepositoryaction = "createnew";
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Importappsaction = "custom";
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Repositoryguid = context.GetMessage( "G-U-I-D", "");
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Connectiongamfilepath = context.GetMessage( "C:\\GeneXus\\connection.gam", "");
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Guid = context.GetMessage( "G-U-I-D", "");
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Name = context.GetMessage( "NewRepo", "");
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Namespace = context.GetMessage( "NewRepo", "");
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Description = context.GetMessage( "NewRepo", "");
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Adminusername = context.GetMessage( "admin", "");
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Adminuserpass = context.GetMessage( "admin123", "");
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Connectionusername = context.GetMessage( "admin", "");
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Connectionuserpass = context.GetMessage( "admin123", "");
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Allowoauthaccess = false;
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Giveanonymoussessions = false;
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Canregisterusers = true;
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Administratorroleguid = context.GetMessage( "R-O-L-E-G-U-I-D", "");
      // The import applications list likewise gets one element, given id "1" with permission
      // import turned on after it has been added.
      Gxm3dp_parms_importsettings_applications = new SdtDP_Parms_ImportSettings_Application(context);
      Gxm1dp_parms.gxTpr_Importsettings.gxTpr_Applications.Add(Gxm3dp_parms_importsettings_applications, 0);
      Gxm3dp_parms_importsettings_applications.gxTpr_Id = "1";
      Gxm3dp_parms_importsettings_applications.gxTpr_Importpermissions = true;
      // cleanup runs at the end of every fill, both for execute and for the submitted instance.
      cleanup();
   }

   protected void CloseOpenCursors( )
   {
   }

   public override void cleanup( )
   {
      CloseOpenCursors();
      // Only a standalone instance closes connections; a nested one leaves the shared context
      // open.
      if (IsMain) { context.CloseConnections(); }
      ExitApp();
   }

   public override void initialize( )
   {
      // Placeholders only; executePrivate creates new elements before adding them, so these are
      // replaced on each run.
      Gxm2dp_parms_generateconnectionfile_connections = new SdtDP_Parms_GenerateConnectionFile_Connection(context);
      Gxm3dp_parms_importsettings_applications = new SdtDP_Parms_ImportSettings_Application(context);
      context.Gx_err = 0;
   }

}
