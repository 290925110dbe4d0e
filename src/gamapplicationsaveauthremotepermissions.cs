/*
 * Makes sure an application in a repository has two permissions, named by the messages
 * "gam_user_data" and "gam_user_roles", and adds each one that is missing. executePrivate runs one
 * lookup cursor per name through pr_default. The helper class
 * gamapplicationsaveauthremotepermissions__default supplies the SQL, the parameters and the row
 * reader for those cursors. A name with no matching row is inserted through
 * applicationpermissionapi, and the errors from both inserts end up in one collection that goes
 * back to the caller. initialize must run before executePrivate, because it builds the cursor
 * buffers and the data store provider.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Runs either as a main program with its own context or inside a caller's context. IsMain
   /// records which, and cleanup closes connections only in the first case.
   /// </summary>
   public class gamapplicationsaveauthremotepermissions : GXProcedure
   {
      public gamapplicationsaveauthremotepermissions( )
      {
         // The parameterless constructor owns a new context, so it loads the data stores itself
         // and cleanup later closes the connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( "Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamapplicationsaveauthremotepermissions( IGxContext context )
      {
         // Shares the caller's context. IsMain is false, so cleanup leaves the caller's
         // connections open.
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( "Gam");
      }

      /// <summary>
      /// Copies the inputs into fields and runs the work synchronously. It then hands the same
      /// application object back through the ref parameter, together with the collected errors.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           ref SdtApplicationSDT aP1_Application ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV8Application = aP1_Application;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         // initialize replaces AV11Errors with a new empty collection, so the collection created
         // on the line above is not the one that is returned.
         initialize();
         executePrivate();
         aP1_Application=this.AV8Application;
         aP2_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Does the same work as execute but returns the errors; the out argument lands in the
      /// aP2_Errors field.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       ref SdtApplicationSDT aP1_Application )
      {
         execute(aP0_CacheRepository, ref aP1_Application, out aP2_Errors);
         return AV11Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref SdtApplicationSDT aP1_Application ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         // The copy is built with the parameterless constructor, so it has its own context and
         // IsMain is true. SetSubmitInitialConfig passes this instance's context settings to it.
         gamapplicationsaveauthremotepermissions objgamapplicationsaveauthremotepermissions;
         objgamapplicationsaveauthremotepermissions = new gamapplicationsaveauthremotepermissions();
         objgamapplicationsaveauthremotepermissions.AV10CacheRepository = aP0_CacheRepository;
         objgamapplicationsaveauthremotepermissions.AV8Application = aP1_Application;
         objgamapplicationsaveauthremotepermissions.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         objgamapplicationsaveauthremotepermissions.context.SetSubmitInitialConfig(context);
         objgamapplicationsaveauthremotepermissions.initialize();
         // Runs asynchronously. The application is read back from the submitted copy, so the caller
         // keeps its own; the errors are this instance's field and not the results of the submitted
         // copy.
         Submit( executePrivateCatch,objgamapplicationsaveauthremotepermissions);
         aP1_Application=objgamapplicationsaveauthremotepermissions.AV8Application;
         aP2_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Entry point for the submitted copy, where stateInfo is the instance handed to Submit. An
      /// exception is written to the event log and rethrown with throw;, which keeps the original
      /// stack trace.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            gamapplicationsaveauthremotepermissions stateInfoObj = (gamapplicationsaveauthremotepermissions) stateInfo;
            stateInfoObj.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Each permission check starts from a new SDT, so the second check carries no field over
         // from the first.
         AV9ApplicationPermissionSDT = new SdtApplicationPermissionSDT(context);
         AV9ApplicationPermissionSDT.gxTpr_Name = context.GetMessage( "gam_user_data", "");
         AV14GXLvl4 = 0;
         /* Using cursor P00IQ2 */
         pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV8Application.gxTpr_Id, AV9ApplicationPermissionSDT.gxTpr_Name});
         // The loop runs at most once: it copies the first matching row into the A fields, sets
         // the flag to 1 and breaks. The flag therefore only says whether that name already
         // exists.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A599AppPrmName = P00IQ2_A599AppPrmName[0];
            A131AppId = P00IQ2_A131AppId[0];
            A1RepId = P00IQ2_A1RepId[0];
            A596AppPrmGUID = P00IQ2_A596AppPrmGUID[0];
            AV14GXLvl4 = 1;
            break;
         }
         // The cursor is closed whether or not a row was found, and before any insert runs.
         pr_default.close(0);
         // Example: if "gam_user_data" is missing but "gam_user_roles" exists, only this insert
         // runs, and its errors are the whole result.
         if ( AV14GXLvl4 == 0 )
         {
            // The first insert sets AV11Errors; errors from the second insert are appended to it.
            new applicationpermissionapi(context ).execute(  "Insert",  AV8Application.gxTpr_Id,  AV9ApplicationPermissionSDT, out  AV11Errors) ;
         }
         AV9ApplicationPermissionSDT = new SdtApplicationPermissionSDT(context);
         AV9ApplicationPermissionSDT.gxTpr_Name = context.GetMessage( "gam_user_roles", "");
         AV15GXLvl15 = 0;
         /* Using cursor P00IQ3 */
         pr_default.execute(1, new Object[] {AV10CacheRepository.gxTpr_Id, AV8Application.gxTpr_Id, AV9ApplicationPermissionSDT.gxTpr_Name});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A599AppPrmName = P00IQ3_A599AppPrmName[0];
            A131AppId = P00IQ3_A131AppId[0];
            A1RepId = P00IQ3_A1RepId[0];
            A596AppPrmGUID = P00IQ3_A596AppPrmGUID[0];
            AV15GXLvl15 = 1;
            break;
         }
         pr_default.close(1);
         if ( AV15GXLvl15 == 0 )
         {
            GXBaseCollection<SdtErrorSDT> GXt_Errors;
            // The errors go into a local collection so they can be appended item by item instead
            // of replacing the errors from the first insert. The loop reads positions 1 through
            // Count.
            new applicationpermissionapi(context ).execute(  "Insert",  AV8Application.gxTpr_Id,  AV9ApplicationPermissionSDT, out  GXt_Errors) ;
            for ( int GXt_Idx = 1 ; GXt_Idx <= GXt_Errors.Count ; GXt_Idx++ )
            {
               AV11Errors.Add((SdtErrorSDT)GXt_Errors.Item(GXt_Idx), 0);
            }
         }
         // cleanup runs at the end of the work itself, so both execute and the submitted copy
         // release resources without a separate call.
         cleanup();
      }

      public override void cleanup( )
      {
         // CloseOpenCursors has an empty body here; both cursors are already closed in
         // executePrivate.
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
      /// Builds the one-element buffers that each cursor writes into and registers them with the
      /// data store provider. The order of the two buffer groups must match cursor indexes 0 and 1,
      /// and the order within a group must match the column order in getResults.
      /// </summary>
      public override void initialize( )
      {
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9ApplicationPermissionSDT = new SdtApplicationPermissionSDT(context);
         scmdbuf = "";
         // String buffers start as one empty string and numeric buffers start at 0, so any read
         // before a row arrives sees those defaults.
         P00IQ2_A599AppPrmName = new string[] {""} ;
         P00IQ2_A131AppId = new long[1] ;
         P00IQ2_A1RepId = new int[1] ;
         P00IQ2_A596AppPrmGUID = new string[] {""} ;
         A599AppPrmName = "";
         A596AppPrmGUID = "";
         P00IQ3_A599AppPrmName = new string[] {""} ;
         P00IQ3_A131AppId = new long[1] ;
         P00IQ3_A1RepId = new int[1] ;
         P00IQ3_A596AppPrmGUID = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new gamapplicationsaveauthremotepermissions__default(),
            new Object[][] {
                new Object[] {
               P00IQ2_A599AppPrmName, P00IQ2_A131AppId, P00IQ2_A1RepId, P00IQ2_A596AppPrmGUID
               }
               , new Object[] {
               P00IQ3_A599AppPrmName, P00IQ3_A131AppId, P00IQ3_A1RepId, P00IQ3_A596AppPrmGUID
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Found flags for the two lookups: 0 when no row matched, 1 when one did.
      /// </summary>
      private short AV14GXLvl4 ;
      private short AV15GXLvl15 ;
      /// <summary>
      /// Hold the columns of the last row read by either cursor.
      /// </summary>
      private int A1RepId ;
      private long A131AppId ;
      private string scmdbuf ;
      private string A599AppPrmName ;
      private string A596AppPrmGUID ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtApplicationSDT aP1_Application ;
      /// <summary>
      /// Runs the helper class's cursors against the data store that the helper names.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P00IQ2_A599AppPrmName ;
      private long[] P00IQ2_A131AppId ;
      private int[] P00IQ2_A1RepId ;
      private string[] P00IQ2_A596AppPrmGUID ;
      private string[] P00IQ3_A599AppPrmName ;
      private long[] P00IQ3_A131AppId ;
      private int[] P00IQ3_A1RepId ;
      private string[] P00IQ3_A596AppPrmGUID ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtApplicationSDT AV8Application ;
      private SdtApplicationPermissionSDT AV9ApplicationPermissionSDT ;
      private SdtCacheRepository AV10CacheRepository ;
   }

   /// <summary>
   /// Holds the cursor definitions and row readers for the two permission lookups; both query
   /// gam.[AppPermission] in the "GAM" store.
   /// </summary>
   public class gamapplicationsaveauthremotepermissions__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once, on the first call, and shared by all instances.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00IQ2;
            prmP00IQ2 = new Object[] {
            new ParDef("@AV10CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV8Application__Id",GXType.Int64,12,0) ,
            new ParDef("@AV9Appli_1Name",GXType.VarChar,254,0)
            };
            Object[] prmP00IQ3;
            prmP00IQ3 = new Object[] {
            new ParDef("@AV10CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV8Application__Id",GXType.Int64,12,0) ,
            new ParDef("@AV9Appli_1Name",GXType.VarChar,254,0)
            };
            // Both statements filter on all three key columns. They read with NOLOCK, so they do
            // not wait on locks held by other transactions. The ParDef order matches the order of
            // the values passed to pr_default.execute.
            def= new CursorDef[] {
                new CursorDef("P00IQ2", "SELECT [AppPrmName], [AppId], [RepId], [AppPrmGUID] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @AV10CacheRepository__Id and [AppId] = @AV8Application__Id and [AppPrmName] = @AV9Appli_1Name ORDER BY [RepId], [AppId], [AppPrmName] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IQ2,1, GxCacheFrequency.OFF ,false,true ),
                new CursorDef("P00IQ3", "SELECT [AppPrmName], [AppId], [RepId], [AppPrmGUID] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @AV10CacheRepository__Id and [AppId] = @AV8Application__Id and [AppPrmName] = @AV9Appli_1Name ORDER BY [RepId], [AppId], [AppPrmName] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IQ3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Writes each column into slot 0 of the matching buffer array from initialize. The name
         // is read at up to 254 characters and the GUID at up to 40, matching the declared sizes.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         // Matches the "GAM" store that the constructors look up.
         return "GAM";
      }

      public gamapplicationsaveauthremotepermissions__default( )
      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              IFieldSetter rslt ,
                                                              Object[] parms )
      {
         // The base class binds the parameters from the cursor's ParDef list.
         base.setParameters(cursor, rslt, parms);
      }

   }

}
