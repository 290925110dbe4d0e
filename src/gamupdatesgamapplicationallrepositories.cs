/*
 * Runs createappgam for each qualifying repository in the GAM data store. Repository 1 always
 * qualifies, and any other repository qualifies only when its Application table has a row with a
 * fixed AppGUID. The procedure first fetches the logged user's GUID and collects every repository
 * id through cursor 0. It then probes each id with cursor 1 before calling createappgam. The
 * helper class defines both SQL cursors and copies result columns into the arrays bound in
 * initialize, so cursor index, column order and buffer order must stay aligned.
 */
namespace GeneXus.Security.API {
	using System;
	using GeneXus.Application;
	using System;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;

	public class gamupdatesgamapplicationallrepositories : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context and loads the data stores, and IsMain
		/// makes cleanup close the connections at the end.
		/// </summary>
		public gamupdatesgamapplicationallrepositories( )
		{
                        context = (IGxContext) new GxContext( );
                        DataStoreUtil.LoadDataStores( context);
                        dsGAM = context.GetDataStore("GAM");
                        dsDefault = context.GetDataStore("Gam");

			IsMain =  true ;

                        context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Entry point when called from another procedure: the caller's context is shared, and
		/// IsMain false leaves its connections open in cleanup.
		/// </summary>
		public gamupdatesgamapplicationallrepositories( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");

		}

		/// <summary>
		/// initialize must run first, because it creates the buffers and the DataStoreProvider that
		/// the cursors in executePrivate read.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Works on a fresh instance whose context takes this one's submit configuration; that
		/// instance is initialized here, then its executePrivate is queued through Submit.
		/// </summary>
		public void executeSubmit( )
		{
			gamupdatesgamapplicationallrepositories objgamupdatesgamapplicationallrepositories;
			objgamupdatesgamapplicationallrepositories = new gamupdatesgamapplicationallrepositories();
			objgamupdatesgamapplicationallrepositories.context.SetSubmitInitialConfig(context);
			objgamupdatesgamapplicationallrepositories.initialize();
			Submit( executePrivateCatch, objgamupdatesgamapplicationallrepositories);
		}

		/// <summary>
		/// The exception is written to the event log and then rethrown, so the submitting side
		/// still sees the failure.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamupdatesgamapplicationallrepositories)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// GXt_char1 serves as the out argument and is then copied into AV13UserGUIDLoged,
			// which is passed to every createappgam call.
			GXt_char1 = AV13UserGUIDLoged;
			new getuserguidloged(context ).execute( out  GXt_char1) ;
			AV13UserGUIDLoged = GXt_char1;
                        /* Using cursor P00QR2 */
			pr_default.execute(0);
			// Status 101 marks the end of the cursor; each RepId, in ascending order, is appended
			// before readNext moves on.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1RepId = P00QR2_A1RepId[0];
                                AV12RepIds.Add(A1RepId, 0);
                                pr_default.readNext(0);
			}
			pr_default.close(0);
                        // The collection is indexed from 1 to Count inclusive; for ids {1,3,7},
                        // AV17GXV1 takes 1,2,3 and yields 1,3,7.
                        AV17GXV1 = 1;
                        while ( AV17GXV1 <= AV12RepIds.Count )
                        {
                           AV11RepId = (int)(AV12RepIds.GetNumeric(AV17GXV1));
                           AV10RepConAppGAMBkd = false;
                           // Repository 1 is accepted without querying the Application table.
                           if ( AV11RepId == 1 )
                           {
                              AV10RepConAppGAMBkd = true;
                           }
                           else
                           {
                              /* Using cursor P00QR3 */
                              pr_default.execute(1, new Object[] {AV11RepId});
                              // Only existence matters, so the loop stops after the first row; if
                              // there is no match the status is already 101 and the flag stays
                              // false.
                              while ( (pr_default.getStatus(1) != 101) )
                              {
                                 A311AppGUID = P00QR3_A311AppGUID[0];
                                 A1RepId = P00QR3_A1RepId[0];
                                 A131AppId = P00QR3_A131AppId[0];
                                 AV10RepConAppGAMBkd = true;
                                 break;
                              }
                              // Closing the cursor on every pass lets it be executed again with
                              // the next repository id.
                              pr_default.close(1);
                           }
                           if ( AV10RepConAppGAMBkd )
                           {
                              // Progress text, for example id 3 gives "Updating Repository 3...".
                              context.StatusMessage( StringUtil.Format( "Updating Repository %1...", StringUtil.Trim( StringUtil.Str( (decimal)(AV11RepId), 9, 0)), "", "", "", "", "", "", "", "")) ;
                              // The same AV8Application is passed by ref to every call, so
                              // whatever createappgam leaves in it carries into the next
                              // repository.
                              new GeneXus.Security.API.createappgam(context ).execute( ref  AV8Application,  AV11RepId,  AV13UserGUIDLoged, out  AV9Errors) ;
                           }
                           AV17GXV1 = (int)(AV17GXV1+1);
                        }
                        cleanup();
		}

                /// <summary>
                /// Ends the procedure through ExitApp; connections are closed only when this
                /// instance owns its context.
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
		/// Binds P00QR2_A1RepId as the buffer for cursor 0 and the three P00QR3 arrays as the
		/// buffers for cursor 1, in the order that getResults writes them.
		/// </summary>
		public override void initialize( )
		{
			A311AppGUID = "";
			GXt_char1 = "";
			AV13UserGUIDLoged = "";
			scmdbuf = "";
			P00QR2_A1RepId = new int[1] ;
			AV12RepIds = new GxSimpleCollection<int>();
			P00QR3_A311AppGUID = new string[] {""} ;
			P00QR3_A1RepId = new int[1] ;
			P00QR3_A131AppId = new long[1] ;
			AV8Application = new SdtApplicationSDT(context);
			AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			pr_default = new DataStoreProvider(context, new gamupdatesgamapplicationallrepositories__default(),
				new Object[][] {
				new Object[] {
				P00QR2_A1RepId
				}
				, new Object[] {
				P00QR3_A311AppGUID, P00QR3_A1RepId, P00QR3_A131AppId
				}
			}
			);
                        /* GeneXus formulas. */
			context.Gx_err = 0;
		}

                private int A1RepId ;
                private int AV17GXV1 ;
                private int AV11RepId ;
                private long A131AppId ;
                private string AV13UserGUIDLoged ;
                private string GXt_char1 ;
                private string scmdbuf ;
                private string A311AppGUID ;
                private bool AV10RepConAppGAMBkd ;
                /// <summary>
                /// One-element buffers: each row read overwrites index 0, so values must be copied
                /// out before readNext.
                /// </summary>
                private int[] P00QR2_A1RepId ;
                private string[] P00QR3_A311AppGUID ;
                private int[] P00QR3_A1RepId ;
                private long[] P00QR3_A131AppId ;
                private IGxDataStore dsGAM ;
                private IGxDataStore dsDefault ;
                private GXBaseCollection<SdtErrorSDT> AV9Errors ;
                private IDataStoreProvider pr_default ;
                private GxSimpleCollection<int> AV12RepIds ;
                private SdtApplicationSDT AV8Application ;
	}

	public class gamupdatesgamapplicationallrepositories__default : DataStoreHelperBase, IDataStoreHelper
	{
                /// <summary>
                /// Static, so the cursor definitions are built once and shared by all instances.
                /// </summary>
                private static CursorDef[] def;

                private void cursorDefinitions( )
                {
                   if ( def == null )
                   {
                      Object[] prmP00QR2;
                      prmP00QR2 = new Object[] {
                      } ;
                      Object[] prmP00QR3;
                      prmP00QR3 = new Object[] {
                      new ParDef("@AV11RepId",GXType.Int32,9,0)
                      } ;
                      // Cursor 1 takes the repository id as a parameter and matches a fixed
                      // AppGUID literal, returning at most one row.
                      def= new CursorDef[] {
                          new CursorDef("P00QR2", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) ORDER BY [RepId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QR2, 100,GxCacheFrequency.HARDLY_EVER,false,false )
                         ,new CursorDef("P00QR3", "SELECT TOP 1 [AppGUID], [RepId], [AppId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @AV11RepId and [AppGUID] = '8d9934db-05db-4d64-adba-5e0466c3appU' ORDER BY [RepId], [AppGUID] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QR3, 1,GxCacheFrequency.HARDLY_EVER,false,true )
                      };
                   }
                }

                /// <summary>
                /// The buf index follows the array order given in initialize; for cursor 1, AppGUID
                /// is read as a string of up to 40 characters.
                /// </summary>
                public void getResults( int cursor ,
                                        IFieldGetter rslt ,
                                        Object[] buf )
                {
                   switch ( cursor )
                   {
                              case 0 :
                                 ((int[]) buf[0])[0] = rslt.getInt(1);
                                 return;
                              case 1 :
                                 ((string[]) buf[0])[0] = rslt.getString(1, 40);
                                 ((int[]) buf[1])[0] = rslt.getInt(2);
                                 ((long[]) buf[2])[0] = rslt.getLong(3);
                                 return;
                   }
                }

                public void setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
                {
                   base.setParameters(cursor, rslt, parms);
                }

                /// <summary>
                /// Routes these cursors to the "GAM" data store.
                /// </summary>
                public override  string getDataStoreName( )
                {
                           return "GAM";
                }

	}

}
