/*
 * Finds the GUID of the repository that the cached settings name as the authentication master.
 * execute clears the output and copies the cache repository, and initialize binds two one-element
 * buffers to a single select cursor. executePrivate runs the query only when the master id is
 * non-zero, takes the first row's GUID, and adds error 337 when no row comes back. A zero id
 * leaves the GUID empty with no error, and cleanup closes connections only when this instance
 * created its context.
 */
using System;
using GeneXus.Data.GenericSql;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API {
#pragma warning disable GX0100
   public class gamvalidauthenticationmasterrepository : GXProcedure
   {
      /// <summary>
      /// The one-element arrays are the result buffers the provider hands to getResults; their
      /// order, id then GUID, must match buf[0] and buf[1] there.
      /// </summary>
      public override void initialize( )
      {
         AV11RepGUID = "";
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         scmdbuf = "";
         P00MB2_A1RepId = new int[1] ;
         P00MB2_A285RepGUID = new string[] {""} ;
         A285RepGUID = "";
         AV9Error = new SdtErrorSDT(context);
         pr_default = new DataStoreProvider(context, new gamvalidauthenticationmasterrepository__default(),
            new Object[][] {
                new Object[] {
               P00MB2_A1RepId, P00MB2_A285RepGUID
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Owns a new context, so cleanup later closes its connections.
      /// </summary>
      public gamvalidauthenticationmasterrepository( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public gamvalidauthenticationmasterrepository( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// The GUID is reset to empty before the run, so it stays empty when no master repository is
      /// set.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           out string aP1_RepGUID ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV11RepGUID = "" ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         executePrivate();
         aP1_RepGUID=this.AV11RepGUID;
         aP2_Errors=this.AV10Errors;
      }

      /// <summary>
      /// Returns the error collection; the out argument goes to the aP2_Errors field.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       out string aP1_RepGUID )
      {
         execute(aP0_CacheRepository, out aP1_RepGUID, out aP2_Errors);
         return AV10Errors ;
      }

      /// <summary>
      /// Starts the lookup on a new instance through Submit, with executePrivateCatch as the entry
      /// point.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 out string aP1_RepGUID ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         gamvalidauthenticationmasterrepository objgamvalidauthenticationmasterrepository;
         objgamvalidauthenticationmasterrepository = new gamvalidauthenticationmasterrepository();
         objgamvalidauthenticationmasterrepository.AV8CacheRepository = aP0_CacheRepository;
         objgamvalidauthenticationmasterrepository.AV11RepGUID = "" ;
         objgamvalidauthenticationmasterrepository.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         objgamvalidauthenticationmasterrepository.context.SetSubmitInitialConfig(context);
         objgamvalidauthenticationmasterrepository.initialize();
         Submit( executePrivateCatch,objgamvalidauthenticationmasterrepository);
         aP1_RepGUID=this.AV11RepGUID;
         aP2_Errors=this.AV10Errors;
      }

      /// <summary>
      /// Logs any exception to the event log and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamvalidauthenticationmasterrepository)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
			GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
			throw;
		 }
      }

      void executePrivate( )
      {
         // A master id of zero means none is set: no query runs and no error is added.
         if ( AV8CacheRepository.gxTpr_Authenticationmasterrepositoryid != 0 )
         {
            // Stays 0 unless a row is read, which lets the code below tell a missing repository
            // apart from a found one.
            AV14GXLvl4 = 0;
            /* Using cursor P00MB2 */
            pr_default.execute(0, new Object[] {AV8CacheRepository.gxTpr_Authenticationmasterrepositoryid});
            // Status 101 marks the end of the results; the loop keeps the first row's GUID and
            // stops, so at most one row is read.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1RepId = P00MB2_A1RepId[0];
               A285RepGUID = P00MB2_A285RepGUID[0];
               AV14GXLvl4 = 1;
               AV11RepGUID = A285RepGUID;
               if (true) break;
            }
            pr_default.close(0);
            // A non-zero id with no matching repository adds error 337, and the GUID stays empty.
            if ( AV14GXLvl4 == 0 )
            {
               AV9Error = new SdtErrorSDT(context);
               AV9Error.gxTpr_Code = 337;
               AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV9Error.gxTpr_Code));
               AV10Errors.Add(AV9Error, 0);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Only reads were done, so nothing is committed; connections close only for the instance
      /// that owns its context.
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

      private short AV14GXLvl4 ;
      private int A1RepId ;
      private string AV11RepGUID ;
      private string scmdbuf ;
      private string A285RepGUID ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00MB2_A1RepId ;
      private string[] P00MB2_A285RepGUID ;
      private string aP1_RepGUID ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtErrorSDT AV9Error ;
   }

   public class gamvalidauthenticationmasterrepository__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// One forward-reading cursor, whose rows getResults copies into the buffers.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built once on the first call and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP00MB2;
          prmP00MB2 = new Object[] {
          new ParDef("@AV8Cache_1Authenticationmaste",GXType.Int32,9,0)
          };
          // Reads the id and GUID of the repository with the given id; the NOLOCK hint lets SQL
          // Server read without waiting on locks.
          def = new CursorDef[] {
              new CursorDef("P00MB2", "SELECT [RepId], [RepGUID] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @AV8Cache_1Authenticationmaste ORDER BY [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MB2,1, GxCacheFrequency.HARDLY_EVER ,false,true )
          };
         }
      }

      /// <summary>
      /// Cursor 0 copies column 1 as an int into buf[0] and column 2, read with length 40, into
      /// buf[1].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                  return;
         }
      }

      public override String getDataStoreName( )
      {
         return "GAM";
      }
   }

}
#pragma warning restore GX0100
