/*
 * Holds three classes: a data-store helper with no cursors, a procedure that extracts a zip
 * archive, and a procedure that ends a user's sessions and then revokes that user's grants. Each
 * procedure follows the same path: execute stores its arguments, initialize builds the working
 * objects, executePrivate does the work, and cleanup closes up. executeSubmit runs the same work
 * on a fresh instance through Submit, and any exception is logged and rethrown. The session
 * procedure's data provider wraps gamendsessionsbyuser__default, whose single cursor is the UPDATE
 * that executePrivate runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
   /// <summary>
   /// Helper for the "GAM" store that defines no cursors, so getCursors always returns an empty
   /// array.
   /// </summary>
   public class gamapplicationinsert__gam : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are shared by every instance and built only on the first call.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         ICursor[] cursors = new ICursor[0];
         return cursors;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      public gamapplicationinsert__gam( )
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object [] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }
   }

   public class unzipfile : GXProcedure
   {
      private string AV13fileName ;
      private string AV10zipFilePath ;
      private SdtZIPReader AV12zipReader ;

      /// <summary>
      /// Creates its own context and sets IsMain, so cleanup will also close the connections.
      /// </summary>
      public unzipfile( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context, and IsMain is false so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public unzipfile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( String aP0_fileName ,
                           String aP1_zipFilePath )
      {
         this.AV13fileName = aP0_fileName;
         this.AV10zipFilePath = aP1_zipFilePath;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Copies the arguments into a new instance with its own context that takes the submit
      /// settings from this one, then hands it to Submit as stateInfo; this instance's fields stay
      /// unchanged.
      /// </summary>
      public void executeSubmit( String aP0_fileName ,
                                 String aP1_zipFilePath )
      {
         unzipfile objunzipfile;
         objunzipfile = new unzipfile();
         objunzipfile.AV13fileName = aP0_fileName;
         objunzipfile.AV10zipFilePath = aP1_zipFilePath;
         objunzipfile.context.SetSubmitInitialConfig(context);
         objunzipfile.initialize();
         Submit( executePrivateCatch,objunzipfile);
      }

      /// <summary>
      /// The exception is logged and then rethrown, so a failure on the submitted path is still
      /// raised rather than lost.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((unzipfile)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The path joins folder and name with "/": folder "C:/tmp" and name "a.zip" open
         // "C:/tmp/a.zip", which is then extracted into "C:/tmp" beside the archive.
         AV12zipReader.open(AV10zipFilePath+"/"+AV13fileName);
         AV12zipReader.extractall(AV10zipFilePath);
         AV12zipReader.close();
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
      /// The reader is created here, so initialize must run before executePrivate; both execute and
      /// executeSubmit call it first.
      /// </summary>
      public override void initialize( )
      {
         AV12zipReader = new SdtZIPReader(context);
         context.Gx_err = 0;
      }

   }

   public class gamendsessionsbyuser : GXProcedure
   {
      private string AV9UserGUID ;
      private DateTime AV8Now ;
      private DateTime A94SesEndDate ;
      private bool n1030SesRefreshToken ;
      IGxDataStore dsGAM ;
      IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private SdtCacheRepository AV10CacheRepository ;
      public gamendsessionsbyuser( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamendsessionsbyuser( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           String aP1_UserGUID )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV9UserGUID = aP1_UserGUID;
         initialize();
         executePrivate();
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 String aP1_UserGUID )
      {
         gamendsessionsbyuser objgamendsessionsbyuser;
         objgamendsessionsbyuser = new gamendsessionsbyuser();
         objgamendsessionsbyuser.AV10CacheRepository = aP0_CacheRepository;
         objgamendsessionsbyuser.AV9UserGUID = aP1_UserGUID;
         objgamendsessionsbyuser.context.SetSubmitInitialConfig(context);
         objgamendsessionsbyuser.initialize();
         Submit( executePrivateCatch,objgamendsessionsbyuser);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamendsessionsbyuser)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // A single timestamp from the context is taken here and becomes the end date of every
         // session this run closes.
         AV8Now = DateTimeUtil.Now( context);
         n1030SesRefreshToken = false;
         /* Using cursor P00C72 */
         pr_default.execute(0, new Object[] {AV8Now, AV9UserGUID});
         // Cursor 0 binds its parameters by position: AV8Now fills @SesEndDate and AV9UserGUID
         // fills @AV9UserGUID. It updates every session of the user whose status is neither 'F'
         // nor 'R', and an update that matches no row is not an error.
         pr_default.close(0);
         // Marks the "Session" table as changed in the smart cache, so cached results for it are
         // not reused after this update.
         pr_default.SmartCacheProvider.SetUpdated("Session") ;
         // Grants are revoked on the same context after the update, even if no session matched.
         new gamrevokeusergrants(context ).execute(  AV10CacheRepository,  AV9UserGUID) ;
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
         AV8Now = (DateTime)(DateTime.MinValue);
         A94SesEndDate = (DateTime)(System.DateTime.MinValue);
         // The provider is built here, which is why execute must call initialize before
         // executePrivate; the inner array is empty because the UPDATE returns no rows.
         pr_default = new DataStoreProvider(context, new gamendsessionsbyuser__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Supplies the cursor definitions that pr_default runs against the "GAM" store.
   /// </summary>
   public class gamendsessionsbyuser__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00C72;
            // The order here must match the order of values passed to pr_default.execute; the GUID
            // is bound as a fixed 40-character NChar.
            prmP00C72 = new Object[] {
            new ParDef("@SesEndDate",GXType.DateTime2,10,5) ,
            new ParDef("@AV9UserGUID",GXType.NChar,40,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00C72", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesSts]='F', [SesRefreshToken]=''  WHERE ([UserGUID] = @AV9UserGUID) AND ([SesSts] <> 'F' and [SesSts] <> 'R')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00C72)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      public gamendsessionsbyuser__default( )
      {
      }

      /// <summary>
      /// Hands the values to the base helper, which binds them in the order execute passed them.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object [] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }
   }

}
