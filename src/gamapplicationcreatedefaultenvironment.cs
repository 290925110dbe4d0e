/*
 * Adds an environment row for an application to the GAM AppEnvironment table and records its id as
 * the application's last 'AppEnv' number in ApplicationNum. executePrivate first fills in a
 * missing environment GUID and a zero id. It then builds the column values either from the
 * environment's own host settings or, when the host is blank, from the current HTTP request or
 * localhost defaults, and runs one of two INSERT cursors. The companion __default class holds the
 * four SQL statements and their parameter layouts, which pr_default runs by index. initialize must
 * run before executePrivate because it creates pr_default and the request object, and cleanup
 * closes connections only when the procedure owns its context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public class gamapplicationcreatedefaultenvironment : GXProcedure
   {
      /// <summary>
      /// AV-prefixed fields hold the inputs and working values, and A-prefixed fields hold the
      /// column values bound to the cursors. Each n-prefixed flag goes into a parameter array just
      /// before its A value as that column's null marker, where false means the value itself is
      /// written.
      /// </summary>
      private int AV15RepId ;
      private int GX_INS105 ;
      private int A1RepId ;
      private int A579AppEnvSrvPort ;
      private int A584AppEnvOrder ;
      private int GX_INS123 ;
      private long AV16DefaultEnvironmentId ;
      private long A131AppId ;
      private long A576AppEnvId ;
      private long A678AppNumLast ;
      private string AV14UserGUIDLoged ;
      private string GXt_char1 ;
      private string A577AppEnvGUID ;
      private string A715AppEnvName ;
      private string A578AppEnvSrvHost ;
      private string A580AppEnvSrvVirDir ;
      private string A582AppEnvSrvPgmPac ;
      private string A583AppEnvSrvPgmExt ;
      private string Gx_emsg ;
      private string AV12PackageName ;
      private string A677AppNumId ;
      /// <summary>
      /// Read once at the start of executePrivate, so the creation date, the update date and the
      /// ApplicationNum date all come from the same moment.
      /// </summary>
      private DateTime AV11Now ;
      private DateTime A622AppEnvCreDate ;
      private DateTime A624AppEnvUpdDate ;
      private DateTime A679AppNumDate ;
      private bool AV10isJava ;
      private bool n715AppEnvName ;
      private bool A581AppEnvSrvHttps ;
      private bool n579AppEnvSrvPort ;
      private bool n580AppEnvSrvVirDir ;
      private bool n582AppEnvSrvPgmPac ;
      private bool n583AppEnvSrvPgmExt ;
      private bool n623AppEnvCreUser ;
      private bool n622AppEnvCreDate ;
      private bool n625AppEnvUpdUser ;
      private bool n624AppEnvUpdDate ;
      private string A623AppEnvCreUser ;
      private string A625AppEnvUpdUser ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created in initialize, it runs the cursors by index 0 to 3, in the order they are listed
      /// in the __default helper's def array.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The current HTTP request, read for secure flag, host, port and script path when the
      /// environment has no host of its own.
      /// </summary>
      private GxHttpRequest AV13URLExecute ;
      private SdtApplicationSDT AV8Application ;
      private SdtCacheRepository AV9CacheRepository ;

      /// <summary>
      /// Standalone entry: creates and loads its own context and sets IsMain, so cleanup will close
      /// that context's connections.
      /// </summary>
      public gamapplicationcreatedefaultenvironment( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Runs inside a caller's context, and IsMain false leaves the shared connections open at
      /// cleanup.
      /// </summary>
      public gamapplicationcreatedefaultenvironment( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Synchronous entry: stores the inputs, then initialize resets working values and creates
      /// pr_default before executePrivate does the inserts. AV8Application is changed through its
      /// properties, so the caller's object gets any generated GUID or defaulted id.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           int aP1_RepId ,
                           SdtApplicationSDT aP2_Application ,
                           string aP3_UserGUIDLoged )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV15RepId = aP1_RepId;
         this.AV8Application = aP2_Application;
         this.AV14UserGUIDLoged = aP3_UserGUIDLoged;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Builds a separate instance with a new context, copies the inputs into it and applies the
      /// caller's submit settings through SetSubmitInitialConfig before initialize. Submit is then
      /// given executePrivateCatch with that instance as its state.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 int aP1_RepId ,
                                 SdtApplicationSDT aP2_Application ,
                                 string aP3_UserGUIDLoged )
      {
         gamapplicationcreatedefaultenvironment objgamapplicationcreatedefaultenvironment;
         objgamapplicationcreatedefaultenvironment = new gamapplicationcreatedefaultenvironment();
         objgamapplicationcreatedefaultenvironment.AV9CacheRepository = aP0_CacheRepository;
         objgamapplicationcreatedefaultenvironment.AV15RepId = aP1_RepId;
         objgamapplicationcreatedefaultenvironment.AV8Application = aP2_Application;
         objgamapplicationcreatedefaultenvironment.AV14UserGUIDLoged = aP3_UserGUIDLoged;
         objgamapplicationcreatedefaultenvironment.context.SetSubmitInitialConfig(context);
         objgamapplicationcreatedefaultenvironment.initialize();
         Submit( executePrivateCatch,objgamapplicationcreatedefaultenvironment);
      }

      /// <summary>
      /// Callback for Submit: casts the state back to the procedure, and any exception is written
      /// to the event log and then rethrown unchanged.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamapplicationcreatedefaultenvironment)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV11Now = DateTimeUtil.Now( context) ;
         // An environment id of 0 is replaced by this default, so an environment sent with id 0 is
         // stored with id 1.
         AV16DefaultEnvironmentId = 1;
         // RTrim makes a GUID of only spaces count as empty. In that case gamgenerateguid supplies
         // a new one, which is written back into the caller's SDT.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Environment.gxTpr_Guid)) )
         {
            GXt_char1 = "";
            new gamgenerateguid(context ).execute( out  GXt_char1) ;
            AV8Application.gxTpr_Environment.gxTpr_Guid = GXt_char1;
         }
         if ( AV8Application.gxTpr_Environment.gxTpr_Id == 0 )
         {
            AV8Application.gxTpr_Environment.gxTpr_Id = AV16DefaultEnvironmentId;
         }
         AV10isJava = false;
         // A non-blank host means the caller described the environment fully: every column,
         // including the name, comes from the SDT and is written by cursor 0 (P00IP2).
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Environment.gxTpr_Host)) )
         {
            A1RepId = AV15RepId;
            A131AppId = AV8Application.gxTpr_Id;
            A576AppEnvId = AV8Application.gxTpr_Environment.gxTpr_Id;
            A577AppEnvGUID = AV8Application.gxTpr_Environment.gxTpr_Guid;
            A715AppEnvName = AV8Application.gxTpr_Environment.gxTpr_Name;
            n715AppEnvName = false;
            A581AppEnvSrvHttps = AV8Application.gxTpr_Environment.gxTpr_Secureprotocol;
            A578AppEnvSrvHost = AV8Application.gxTpr_Environment.gxTpr_Host;
            A579AppEnvSrvPort = AV8Application.gxTpr_Environment.gxTpr_Port;
            n579AppEnvSrvPort = false;
            A580AppEnvSrvVirDir = AV8Application.gxTpr_Environment.gxTpr_Virtualdirectory;
            n580AppEnvSrvVirDir = false;
            A582AppEnvSrvPgmPac = AV8Application.gxTpr_Environment.gxTpr_Programpackage;
            n582AppEnvSrvPgmPac = false;
            A583AppEnvSrvPgmExt = AV8Application.gxTpr_Environment.gxTpr_Programextension;
            n583AppEnvSrvPgmExt = false;
            // The order column is the environment id cast to int, so id 1 gives order 1.
            A584AppEnvOrder = (int)(AV8Application.gxTpr_Environment.gxTpr_Id);
            A623AppEnvCreUser = AV14UserGUIDLoged;
            n623AppEnvCreUser = false;
            A622AppEnvCreDate = AV11Now;
            n622AppEnvCreDate = false;
            A625AppEnvUpdUser = AV14UserGUIDLoged;
            n625AppEnvUpdUser = false;
            A624AppEnvUpdDate = AV11Now;
            n624AppEnvUpdDate = false;
            /* Using cursor P00IP2 */
            pr_default.execute(0, new Object[] {A1RepId, A131AppId, A576AppEnvId, A577AppEnvGUID, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n715AppEnvName, A715AppEnvName, n622AppEnvCreDate, A622AppEnvCreDate, n623AppEnvCreUser, A623AppEnvCreUser, n624AppEnvUpdDate, A624AppEnvUpdDate, n625AppEnvUpdUser, A625AppEnvUpdUser});
            // The parameter array follows the ParDef order of P00IP2, with each nullable column's
            // n-flag placed right before its value. The cursor is closed at once, and the table is
            // then flagged as changed for the smart cache.
            pr_default.close(0);
            pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
            // A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate message, and
            // any other status clears both.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         else
         {
            // Blank host: the key columns still come from the SDT, but the server settings are
            // worked out below and no name is bound.
            A1RepId = AV15RepId;
            A131AppId = AV8Application.gxTpr_Id;
            A576AppEnvId = AV8Application.gxTpr_Environment.gxTpr_Id;
            A577AppEnvGUID = AV8Application.gxTpr_Environment.gxTpr_Guid;
            // When gamiswebapplication reports a web application, the server fields are read from
            // the current request in AV13URLExecute. Otherwise fixed localhost values are used.
            if ( new gamiswebapplication(context).executeUdp( ) )
            {
               A581AppEnvSrvHttps = Convert.ToBoolean(AV13URLExecute.Secure);
               A578AppEnvSrvHost = AV13URLExecute.ServerHost;
               // Ports 443 and 80 are not stored, so the port field keeps its earlier value, which
               // is 0 on a fresh instance. A request on 8080, for example, stores 8080.
               if ( ( AV13URLExecute.ServerPort != 443 ) && ( AV13URLExecute.ServerPort != 80 ) )
               {
                  A579AppEnvSrvPort = AV13URLExecute.ServerPort;
                  n579AppEnvSrvPort = false;
               }
               // GeneXus Substring is 1-based, so starting at 2 and taking Len-2 characters drops
               // the first and last character. For example, '/app/' (5 characters) becomes 'app'.
               A580AppEnvSrvVirDir = StringUtil.Substring( AV13URLExecute.ScriptPath, 2, StringUtil.Len( AV13URLExecute.ScriptPath)-2);
               n580AppEnvSrvVirDir = false;
               if ( AV10isJava )
               {
                  A582AppEnvSrvPgmPac = AV12PackageName;
                  n582AppEnvSrvPgmPac = false;
                  A583AppEnvSrvPgmExt = "";
                  n583AppEnvSrvPgmExt = false;
               }
               else
               {
                  // In this layout there is no program package, and the extension is whatever
                  // context.GetMessage returns for the 'aspx' key.
                  A582AppEnvSrvPgmPac = "";
                  n582AppEnvSrvPgmPac = false;
                  A583AppEnvSrvPgmExt = (string)(context.GetMessage( "aspx", ""));
                  n583AppEnvSrvPgmExt = false;
               }
            }
            else
            {
               // With no web request to read, the environment points at localhost with port 0 and
               // no virtual directory.
               A581AppEnvSrvHttps = false;
               A578AppEnvSrvHost = "localhost";
               A579AppEnvSrvPort = 0;
               n579AppEnvSrvPort = false;
               A580AppEnvSrvVirDir = "";
               n580AppEnvSrvVirDir = false;
               if ( AV10isJava )
               {
                  A582AppEnvSrvPgmPac = "";
                  n582AppEnvSrvPgmPac = false;
                  A583AppEnvSrvPgmExt = "";
                  n583AppEnvSrvPgmExt = false;
               }
               else
               {
                  A582AppEnvSrvPgmPac = "";
                  n582AppEnvSrvPgmPac = false;
                  A583AppEnvSrvPgmExt = (string)(context.GetMessage( "aspx", ""));
                  n583AppEnvSrvPgmExt = false;
               }
            }
            // From here on the steps match the host branch, except that cursor 1 (P00IP3) is used.
            // Its SQL writes a literal for AppEnvName instead of a parameter, so no n715/A715 pair
            // is passed.
            A584AppEnvOrder = (int)(AV8Application.gxTpr_Environment.gxTpr_Id);
            A623AppEnvCreUser = AV14UserGUIDLoged;
            n623AppEnvCreUser = false;
            A622AppEnvCreDate = AV11Now;
            n622AppEnvCreDate = false;
            A625AppEnvUpdUser = AV14UserGUIDLoged;
            n625AppEnvUpdUser = false;
            A624AppEnvUpdDate = AV11Now;
            n624AppEnvUpdDate = false;
            /* Using cursor P00IP3 */
            pr_default.execute(1, new Object[] {A1RepId, A131AppId, A576AppEnvId, A577AppEnvGUID, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n622AppEnvCreDate, A622AppEnvCreDate, n623AppEnvCreUser, A623AppEnvCreUser, n624AppEnvUpdDate, A624AppEnvUpdDate, n625AppEnvUpdUser, A625AppEnvUpdUser});
            // Closed and flagged for the cache just like cursor 0, and a status of 1 again sets
            // Gx_err and GXM_noupdate.
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // Records the environment id as the 'AppEnv' counter for this repository and application
         // in ApplicationNum. The date is today's with its time reset.
         if ( AV8Application.gxTpr_Environment.gxTpr_Id != 0 )
         {
            A1RepId = AV15RepId;
            A131AppId = AV8Application.gxTpr_Id;
            A677AppNumId = "AppEnv";
            A678AppNumLast = AV8Application.gxTpr_Environment.gxTpr_Id;
            A679AppNumDate = DateTimeUtil.ResetTime( AV11Now ) ;
            /* Using cursor P00IP4 */
            pr_default.execute(2, new Object[] {A1RepId, A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("ApplicationNum");
            // A status of 1 on the insert leads to cursor 3 (P00IP5), which updates AppNumLast and
            // AppNumDate on the existing 'AppEnv' row for the same RepId and AppId. Gx_err stays 1
            // with the GXM_noupdate message even when this update runs.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               /* Using cursor P00IP5 */
               pr_default.execute(3, new Object[] {DateTimeUtil.ResetTime( AV11Now ), AV8Application.gxTpr_Environment.gxTpr_Id, AV15RepId, AV8Application.gxTpr_Id});
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("ApplicationNum");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for an owning instance (IsMain true), then calls ExitApp.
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

      /// <summary>
      /// Empty because executePrivate closes each cursor right after running it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working strings and dates, creates the request object that the blank-host path
      /// reads, and builds pr_default over the __default helper. The four empty result buffers are
      /// one per cursor, since none of the cursors returns rows.
      /// </summary>
      public override void initialize( )
      {
         AV11Now = (DateTime)(DateTime.MinValue);
         GXt_char1 = "";
         A577AppEnvGUID = "";
         A715AppEnvName = "";
         A578AppEnvSrvHost = "";
         A580AppEnvSrvVirDir = "";
         A582AppEnvSrvPgmPac = "";
         A583AppEnvSrvPgmExt = "";
         A623AppEnvCreUser = "";
         A622AppEnvCreDate = (DateTime)(DateTime.MinValue);
         A625AppEnvUpdUser = "";
         A624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         AV13URLExecute = new GxHttpRequest( context);
         AV12PackageName = "";
         A677AppNumId = "";
         A679AppNumDate = (DateTime)(DateTime.MinValue);
         pr_default = new DataStoreProvider(context, new gamapplicationcreatedefaultenvironment__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Supplies the SQL and parameter layouts for the four cursors, indexed 0 to 3 in the order
   /// executePrivate uses them.
   /// </summary>
   public class gamapplicationcreatedefaultenvironment__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so once built it is shared by all instances.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Builds def only while it is still null. Each ParDef list must keep the same order as the
      /// Object[] passed to pr_default.execute, because values are bound by position; P00IP5's
      /// differently named parameters still line up by order.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00IP2;
            prmP00IP2 = new Object[] {
            new ParDef("@RepId", GXType.Int32, 9, 0) ,
            new ParDef("@AppId", GXType.Decimal, 12, 0) ,
            new ParDef("@AppEnvId", GXType.Decimal, 12, 0) ,
            new ParDef("@AppEnvGUID", GXType.NChar, 40, 0) ,
            new ParDef("@AppEnvSrvHost", GXType.NChar, 120, 0) ,
            new ParDef("@AppEnvSrvPort", GXType.Int32, 5, 0){Nullable=true} ,
            new ParDef("@AppEnvSrvVirDir", GXType.NChar, 120, 0){Nullable=true} ,
            new ParDef("@AppEnvSrvHttps", GXType.Boolean, 4, 0) ,
            new ParDef("@AppEnvSrvPgmPac", GXType.NChar, 254, 0){Nullable=true} ,
            new ParDef("@AppEnvSrvPgmExt", GXType.NChar, 60, 0){Nullable=true} ,
            new ParDef("@AppEnvOrder", GXType.Int32, 9, 0) ,
            new ParDef("@AppEnvName", GXType.NChar, 120, 0){Nullable=true} ,
            new ParDef("@AppEnvCreDate", GXType.DateTime, 10, 5){Nullable=true} ,
            new ParDef("@AppEnvCreUser", GXType.NVarChar, 250, 60){Nullable=true} ,
            new ParDef("@AppEnvUpdDate", GXType.DateTime, 10, 5){Nullable=true} ,
            new ParDef("@AppEnvUpdUser", GXType.NVarChar, 250, 60){Nullable=true}
            } ;
            Object[] prmP00IP3;
            prmP00IP3 = new Object[] {
            new ParDef("@RepId", GXType.Int32, 9, 0) ,
            new ParDef("@AppId", GXType.Decimal, 12, 0) ,
            new ParDef("@AppEnvId", GXType.Decimal, 12, 0) ,
            new ParDef("@AppEnvGUID", GXType.NChar, 40, 0) ,
            new ParDef("@AppEnvSrvHost", GXType.NChar, 120, 0) ,
            new ParDef("@AppEnvSrvPort", GXType.Int32, 5, 0){Nullable=true} ,
            new ParDef("@AppEnvSrvVirDir", GXType.NChar, 120, 0){Nullable=true} ,
            new ParDef("@AppEnvSrvHttps", GXType.Boolean, 4, 0) ,
            new ParDef("@AppEnvSrvPgmPac", GXType.NChar, 254, 0){Nullable=true} ,
            new ParDef("@AppEnvSrvPgmExt", GXType.NChar, 60, 0){Nullable=true} ,
            new ParDef("@AppEnvOrder", GXType.Int32, 9, 0) ,
            new ParDef("@AppEnvCreDate", GXType.DateTime, 10, 5){Nullable=true} ,
            new ParDef("@AppEnvCreUser", GXType.NVarChar, 250, 60){Nullable=true} ,
            new ParDef("@AppEnvUpdDate", GXType.DateTime, 10, 5){Nullable=true} ,
            new ParDef("@AppEnvUpdUser", GXType.NVarChar, 250, 60){Nullable=true}
            } ;
            Object[] prmP00IP4;
            prmP00IP4 = new Object[] {
            new ParDef("@RepId", GXType.Int32, 9, 0) ,
            new ParDef("@AppId", GXType.Decimal, 12, 0) ,
            new ParDef("@AppNumId", GXType.NChar, 30, 0) ,
            new ParDef("@AppNumLast", GXType.Decimal, 12, 0) ,
            new ParDef("@AppNumDate", GXType.Date, 8, 0)
            } ;
            Object[] prmP00IP5;
            prmP00IP5 = new Object[] {
            new ParDef("@AppNumDate", GXType.Date, 8, 0) ,
            new ParDef("@AppNumLast", GXType.Decimal, 12, 0) ,
            new ParDef("@AV15RepId", GXType.Int32, 9, 0) ,
            new ParDef("@AV8Application__Id", GXType.Decimal, 12, 0)
            } ;
            // P00IP5 is the fallback when the ApplicationNum insert reports status 1. Its WHERE
            // clause fixes AppNumId to 'AppEnv' and takes the repository and application ids as
            // parameters.
            def = new CursorDef[] {
                new CursorDef("P00IP2", "INSERT INTO gam.[AppEnvironment]([RepId], [AppId], [AppEnvId], [AppEnvGUID], [AppEnvSrvHost], [AppEnvSrvPort], [AppEnvSrvVirDir], [AppEnvSrvHttps], [AppEnvSrvPgmPac], [AppEnvSrvPgmExt], [AppEnvOrder], [AppEnvName], [AppEnvCreDate], [AppEnvCreUser], [AppEnvUpdDate], [AppEnvUpdUser]) VALUES(@RepId, @AppId, @AppEnvId, @AppEnvGUID, @AppEnvSrvHost, @AppEnvSrvPort, @AppEnvSrvVirDir, @AppEnvSrvHttps, @AppEnvSrvPgmPac, @AppEnvSrvPgmExt, @AppEnvOrder, @AppEnvName, @AppEnvCreDate, @AppEnvCreUser, @AppEnvUpdDate, @AppEnvUpdUser)", GxErrorMask.GX_NOMASK, prmP00IP2)
               ,new CursorDef("P00IP3", "INSERT INTO gam.[AppEnvironment]([RepId], [AppId], [AppEnvId], [AppEnvGUID], [AppEnvSrvHost], [AppEnvSrvPort], [AppEnvSrvVirDir], [AppEnvSrvHttps], [AppEnvSrvPgmPac], [AppEnvSrvPgmExt], [AppEnvOrder], [AppEnvCreDate], [AppEnvCreUser], [AppEnvUpdDate], [AppEnvUpdUser], [AppEnvName]) VALUES(@RepId, @AppId, @AppEnvId, @AppEnvGUID, @AppEnvSrvHost, @AppEnvSrvPort, @AppEnvSrvVirDir, @AppEnvSrvHttps, @AppEnvSrvPgmPac, @AppEnvSrvPgmExt, @AppEnvOrder, @AppEnvCreDate, @AppEnvCreUser, @AppEnvUpdDate, @AppEnvUpdUser, '')", GxErrorMask.GX_NOMASK, prmP00IP3)
               ,new CursorDef("P00IP4", "INSERT INTO gam.[ApplicationNum]([RepId], [AppId], [AppNumId], [AppNumLast], [AppNumDate]) VALUES(@RepId, @AppId, @AppNumId, @AppNumLast, @AppNumDate)", GxErrorMask.GX_NOMASK, prmP00IP4)
               ,new CursorDef("P00IP5", "UPDATE gam.[ApplicationNum] SET [AppNumDate]=@AppNumDate, [AppNumLast]=@AppNumLast  WHERE [RepId] = @AV15RepId and [AppId] = @AV8Application__Id and [AppNumId] = 'AppEnv'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IP5)
            };
         }
      }

      /// <summary>
      /// Empty, because the cursors are three INSERTs and one UPDATE and return no rows to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Binds these cursors to the GAM data store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      public gamapplicationcreatedefaultenvironment__default( ) : base()
      {
      }

      /// <summary>
      /// Parameter binding is left entirely to the base helper.
      /// </summary>
      void IDataStoreHelper.setParameters(int cursor, IFieldSetter rslt, Object[] parms)
      {
         base.setParameters(cursor, rslt, parms) ;
      }

   }

}
