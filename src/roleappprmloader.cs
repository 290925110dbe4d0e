/*
 * Loads one role-application permission record into an SdtRoleAppPrm, finding it by repository id,
 * role id, application id, permission GUID and token. execute stores that key in fields, creates
 * the result object, runs initialize to set up the provider and buffers, and then executePrivate
 * runs the one SELECT defined in roleappprmloader__default. The first returned row fills the
 * result. When nothing matches, the result is returned as constructed, with none of its properties
 * set here. executeUdp wraps execute as a returning call, and executeSubmit gives a filled copy to
 * Submit.
 */
using System;
using System.Linq;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   public class roleappprmloader : GXProcedure
   {
      /// <summary>
      /// Owns a new context, so IsMain is true and cleanup closes its connections.
      /// </summary>
      public roleappprmloader( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public roleappprmloader( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// The five key arguments go into the fields that executePrivate binds as cursor parameters.
      /// The result object is created before the query, so the caller receives an object even when
      /// no row matches.
      /// </summary>
      public void execute( int aP0_RepId ,
                           long aP1_RoleId ,
                           long aP2_AppId ,
                           string aP3_AppPrmGUID ,
                           string aP4_RoleAppPrmToken ,
                           out SdtRoleAppPrm aP5_Gxm1roleappprm )
      {
         this.A1RepId = aP0_RepId;
         this.A2RoleId = aP1_RoleId;
         this.A131AppId = aP2_AppId;
         this.A596AppPrmGUID = aP3_AppPrmGUID;
         this.A889RoleAppPrmToken = aP4_RoleAppPrmToken;
         this.Gxm1roleappprm = new SdtRoleAppPrm(context) ;
         initialize();
         executePrivate();
         aP5_Gxm1roleappprm=this.Gxm1roleappprm;
      }

      /// <summary>
      /// execute writes its out result into the aP5_Gxm1roleappprm field; that is the same object
      /// as Gxm1roleappprm, which is returned.
      /// </summary>
      public SdtRoleAppPrm executeUdp( int aP0_RepId ,
                                       long aP1_RoleId ,
                                       long aP2_AppId ,
                                       string aP3_AppPrmGUID ,
                                       string aP4_RoleAppPrmToken )
      {
         execute(aP0_RepId, aP1_RoleId, aP2_AppId, aP3_AppPrmGUID, aP4_RoleAppPrmToken, out aP5_Gxm1roleappprm);
         return Gxm1roleappprm ;
      }

      public void executeSubmit( int aP0_RepId ,
                                 long aP1_RoleId ,
                                 long aP2_AppId ,
                                 string aP3_AppPrmGUID ,
                                 string aP4_RoleAppPrmToken ,
                                 out SdtRoleAppPrm aP5_Gxm1roleappprm )
      {
         // A new instance with its own context, seeded by SetSubmitInitialConfig, receives the key
         // and its own result object, and then becomes the state passed to executePrivateCatch.
         roleappprmloader objroleappprmloader;
         objroleappprmloader = new roleappprmloader();
         objroleappprmloader.A1RepId = aP0_RepId;
         objroleappprmloader.A2RoleId = aP1_RoleId;
         objroleappprmloader.A131AppId = aP2_AppId;
         objroleappprmloader.A596AppPrmGUID = aP3_AppPrmGUID;
         objroleappprmloader.A889RoleAppPrmToken = aP4_RoleAppPrmToken;
         objroleappprmloader.Gxm1roleappprm = new SdtRoleAppPrm(context) ;
         objroleappprmloader.context.SetSubmitInitialConfig(context);
         objroleappprmloader.initialize();
         Submit( executePrivateCatch,objroleappprmloader);
         aP5_Gxm1roleappprm=this.Gxm1roleappprm;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((roleappprmloader)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P002C2 */
         pr_default.execute(0, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
         // The loop reads only the first row in ORDER BY order and then breaks. The key properties
         // are copied from the inputs, which the WHERE clause requires to equal the row's columns;
         // only the type and inheritance flag come from the fetch buffers.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A315RoleAppPrmType = P002C2_A315RoleAppPrmType[0];
            A324RoleAppPrmInh = P002C2_A324RoleAppPrmInh[0];
            Gxm1roleappprm.gxTpr_Repid = A1RepId;
            Gxm1roleappprm.gxTpr_Roleid = A2RoleId;
            Gxm1roleappprm.gxTpr_Appid = A131AppId;
            Gxm1roleappprm.gxTpr_Appprmguid = A596AppPrmGUID;
            Gxm1roleappprm.gxTpr_Roleappprmtoken = A889RoleAppPrmToken;
            Gxm1roleappprm.gxTpr_Roleappprmtype = A315RoleAppPrmType;
            Gxm1roleappprm.gxTpr_Roleappprminh = A324RoleAppPrmInh;
            if (true) break;
            /* Exiting from a For First loop. */
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// There is no CommitDataStores call here because the procedure only reads. Connections are
      /// closed only when this instance created the context.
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
      /// Creates single-element fetch buffers and registers them, in SELECT column order, as cursor
      /// 0's output on pr_default; getResults writes each column into index 0 of its buffer.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P002C2_A1RepId = new int[1] ;
         P002C2_A2RoleId = new long[1] ;
         P002C2_A131AppId = new long[1] ;
         P002C2_A596AppPrmGUID = new string[] {""} ;
         P002C2_A889RoleAppPrmToken = new string[] {""} ;
         P002C2_A315RoleAppPrmType = new string[] {""} ;
         P002C2_A324RoleAppPrmInh = new bool[] {false} ;
         A315RoleAppPrmType = "";
         pr_default = new DataStoreProvider(context, new roleappprmloader__default(),
            new Object[][] {
                new Object[] {
               P002C2_A1RepId, P002C2_A2RoleId, P002C2_A131AppId, P002C2_A596AppPrmGUID, P002C2_A889RoleAppPrmToken, P002C2_A315RoleAppPrmType, P002C2_A324RoleAppPrmInh
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int A1RepId ;
      private long A2RoleId ;
      private long A131AppId ;
      private string A596AppPrmGUID ;
      private string A889RoleAppPrmToken ;
      private string scmdbuf ;
      private string A315RoleAppPrmType ;
      private bool A324RoleAppPrmInh ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P002C2_A1RepId ;
      private long[] P002C2_A2RoleId ;
      private long[] P002C2_A131AppId ;
      private string[] P002C2_A596AppPrmGUID ;
      private string[] P002C2_A889RoleAppPrmToken ;
      private string[] P002C2_A315RoleAppPrmType ;
      private bool[] P002C2_A324RoleAppPrmInh ;
      private SdtRoleAppPrm aP5_Gxm1roleappprm ;
      private SdtRoleAppPrm Gxm1roleappprm ;
   }

   /// <summary>
   /// Defines the single read cursor used by roleappprmloader and copies its result columns into
   /// the registered buffers.
   /// </summary>
   public class roleappprmloader__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// def is static and built on the first getCursors call, so every instance shares one cursor
      /// definition.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002C2;
            // Parameter order follows the five WHERE placeholders: the GUID binds as a
            // 40-character NChar and the token as a 254-character NChar.
            prmP002C2 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RoleId",GXType.Int64,12,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("@RoleAppPrmToken",GXType.NChar,254,0)
            };
            // WITH (NOLOCK) makes SQL Server read without taking shared locks, so the row read may
            // include uncommitted changes.
            def= new CursorDef[] {
                new CursorDef("P002C2", "SELECT [RepId], [RoleId], [AppId], [AppPrmGUID], [RoleAppPrmToken], [RoleAppPrmType], [RoleAppPrmInh] FROM gam.[RoleAppPrm] WITH (NOLOCK) WHERE [RepId] = @RepId and [RoleId] = @RoleId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID and [RoleAppPrmToken] = @RoleAppPrmToken ORDER BY [RepId], [RoleId], [AppId], [AppPrmGUID], [RoleAppPrmToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002C2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column ordinals are 1-based and follow the SELECT list. Each buf position matches
               // the buffer order given in initialize, and the string lengths 40, 254 and 1 set
               // how many characters each column is read as.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[6])[0] = rslt.getBool(7);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         // Returns "GAM" as the name of the data store this helper belongs to.
         return "GAM";
      }

   }

}
