/*
 * Writes a session's external-token data back to the gam.[Session] row matched by repository id
 * and session token. executePrivate passes the session's external token to
 * gamexternaltokendecompose, which yields two strings. It then runs the single UPDATE cursor
 * defined in gamupdateexternaltoken__default with those strings, the session's refresh token,
 * expiry and last access, and a reload flag of false. Next it marks the Session table as updated
 * in the smart cache, and cleanup commits the data stores before any connections are closed.
 * executeSubmit runs the same steps on a fresh instance queued through Submit.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public class gamupdateexternaltoken : GXProcedure
   {
      public gamupdateexternaltoken( )
      {
         // Standalone instance: new context, its own data stores, and IsMain so cleanup closes
         // connections.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamupdateexternaltoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           ref SdtSessionSDT aP1_Session )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV12Session = aP1_Session;
         initialize();
         executePrivate();
         aP1_Session=this.AV12Session;
      }

      /// <summary>
      /// Variant that returns the session instead of writing it through a ref argument.
      /// </summary>
      public SdtSessionSDT executeUdp( SdtCacheRepository aP0_CacheRepository )
      {
         this.execute(aP0_CacheRepository, ref aP1_Session);
         return AV12Session ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref SdtSessionSDT aP1_Session )
      {
         gamupdateexternaltoken objgamupdateexternaltoken;
         objgamupdateexternaltoken = new gamupdateexternaltoken();
         objgamupdateexternaltoken.AV8CacheRepository = aP0_CacheRepository;
         objgamupdateexternaltoken.AV12Session = aP1_Session;
         // Copies the caller's context settings into the new instance's context before it is
         // queued.
         objgamupdateexternaltoken.context.SetSubmitInitialConfig(context);
         objgamupdateexternaltoken.initialize();
         Submit( executePrivateCatch,objgamupdateexternaltoken);
         // This copies back the submitted object's session field, the caller's own session, since
         // the work runs asynchronously.
         aP1_Session=objgamupdateexternaltoken.AV12Session;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamupdateexternaltoken)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logged and rethrown so the failure is not swallowed.
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // SesReload is always written as false by this update.
         AV9SesReload = false;
         // The two out strings end up in SesExtToken2 and SesExtToken3, whose parameters allow at
         // most 1024 and 8192 characters.
         new gamexternaltokendecompose(context ).execute(  AV12Session.gxTpr_Externaltoken, out  AV10SesExtToken2, out  AV11SesExtToken3) ;
         // These two values are the row key: the UPDATE touches only rows whose RepId and SesToken
         // equal them.
         AV16Sessions_1_repositoryid = AV8CacheRepository.gxTpr_Id;
         AV17Sessions_2_token = AV12Session.gxTpr_Token;
         // Each n flag sits before its value in the argument array and marks that nullable
         // parameter as null when true; all four are false here, so each value is bound as given.
         n1129SesExtTokenRefresh = false;
         n1128SesExtTokenExpires = false;
         n1127SesExtToken3 = false;
         n1067SesExtToken2 = false;
         // The 12 arguments map onto the 8 ParDef entries in order: four flag/value pairs for the
         // nullable columns, then SesReload, SesLastAcc, repository id and session token.
         pr_default.execute(0, new Object[] {n1129SesExtTokenRefresh, AV12Session.gxTpr_Externalrefreshtoken, n1128SesExtTokenExpires, AV12Session.gxTpr_Externalexpires, n1127SesExtToken3, AV11SesExtToken3, n1067SesExtToken2, AV10SesExtToken2, AV9SesReload, AV12Session.gxTpr_Lastaccess, AV16Sessions_1_repositoryid, AV17Sessions_2_token});
         // The cursor is an UPDATE that returns no rows, so it is closed straight away.
         pr_default.close(0);
         // Marks cached Session data as changed so later cached reads do not serve the old values.
         pr_default.SmartCacheProvider.SetUpdated("Session");
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the update under this procedure's name before the connections are closed,
         // including when the context is shared with a caller.
         context.CommitDataStores("gamupdateexternaltoken",pr_default);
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
         AV9SesReload = false;
         AV10SesExtToken2 = "";
         AV11SesExtToken3 = "";
         AV17Sessions_2_token = "";
         A1129SesExtTokenRefresh = "";
         A1128SesExtTokenExpires = (DateTime)(DateTime.MinValue);
         A1127SesExtToken3 = "";
         A1067SesExtToken2 = "";
         A87SesLastAcc = (DateTime)(DateTime.MinValue);
         // The empty buffer set matches the single UPDATE cursor, which fills no result buffers.
         pr_default = new DataStoreProvider(context, new gamupdateexternaltoken__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV16Sessions_1_repositoryid ;
      private string AV17Sessions_2_token ;
      private DateTime A1128SesExtTokenExpires ;
      private DateTime A87SesLastAcc ;
      private bool AV9SesReload ;
      private bool n1129SesExtTokenRefresh ;
      private bool n1128SesExtTokenExpires ;
      private bool n1127SesExtToken3 ;
      private bool n1067SesExtToken2 ;
      private bool A287SesReload ;
      private string AV11SesExtToken3 ;
      private string A1127SesExtToken3 ;
      private string AV10SesExtToken2 ;
      private string A1129SesExtTokenRefresh ;
      private string A1067SesExtToken2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtSessionSDT AV12Session ;
      private SdtSessionSDT aP1_Session ;
   }

   public class gamupdateexternaltoken__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one UpdateCursor over def[0], after making sure the definitions exist.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00MU2;
            // Parameters follow the SET clause order and then the two WHERE keys; only the four
            // external-token columns are Nullable.
            prmP00MU2 = new Object[] {
            new ParDef("@SesExtTokenRefresh",GXType.NVarChar,2000,900){Nullable=true} ,
            new ParDef("@SesExtTokenExpires",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@SesExtToken3",GXType.NVarChar,8192,2048){Nullable=true} ,
            new ParDef("@SesExtToken2",GXType.NVarChar,1024,250){Nullable=true} ,
            new ParDef("@SesReload",GXType.Boolean,4,0) ,
            new ParDef("@SesLastAcc",GXType.DateTime,10,5) ,
            new ParDef("@AV16Sessions_1_repositoryid",GXType.Int32,9,0) ,
            new ParDef("@AV17Sessions_2_token",GXType.NChar,120,0)
            };
            // If no row matches both keys, the statement changes nothing, and this code raises no
            // error for that case.
            def= new CursorDef[] {
                new CursorDef("P00MU2", "UPDATE gam.[Session] SET [SesExtTokenRefresh]=@SesExtTokenRefresh, [SesExtTokenExpires]=@SesExtTokenExpires, [SesExtToken3]=@SesExtToken3, [SesExtToken2]=@SesExtToken2, [SesReload]=@SesReload, [SesLastAcc]=@SesLastAcc  WHERE [RepId] = @AV16Sessions_1_repositoryid and [SesToken] = @AV17Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP00MU2)
             };
         }
      }

      /// <summary>
      /// Empty because the UPDATE produces no rows to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

      public override String getDataStoreName( )
      {
         // Names GAM as the store for this cursor, the same name the procedure's constructors look
         // up for dsGAM.
         return "GAM";
      }

   }

}
