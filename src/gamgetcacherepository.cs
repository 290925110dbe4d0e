/*
 * Gets the cache repository settings for a repository GUID. executePrivate first asks
 * gamapirepositorycache with "GET" for the entry. If that call reports any error, the errors are
 * cleared and gamloadrepositorycache loads the repository instead. Errors that remain after that
 * are written to the general log under the procedure name. The repository object and the error
 * list are handed back through out parameters, and executeUdp also returns the error list
 * directly.
 */
namespace GeneXus.Security.API {
	using GeneXus;
	using System;
	using GeneXus.Data.NTier;
	using GeneXus.Application;
	using GeneXus.Utils;

	public class gamgetcacherepository : GeneXus.Procedure.GXProcedure
	{
		private string AV10RepositoryGUID ;
		private string AV13Pgmname ;
		private SdtCacheRepository aP1_CacheRepository ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private SdtCacheRepository AV8CacheRepository ;

		public gamgetcacherepository( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgetcacherepository( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		/// <summary>
		/// initialize replaces the objects created here with new empty ones before executePrivate
		/// fills them, and the final objects are then copied to the out parameters.
		/// </summary>
		public void execute( string aP0_RepositoryGUID ,
							 out SdtCacheRepository aP1_CacheRepository ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10RepositoryGUID = aP0_RepositoryGUID;
			this.AV8CacheRepository = new SdtCacheRepository(context) ;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP1_CacheRepository=this.AV8CacheRepository;
			aP2_Errors=this.AV9Errors;
		}

		/// <summary>
		/// Uses the aP2_Errors field as the out target, and returns AV9Errors, the same list that
		/// execute assigned to it.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_RepositoryGUID ,
			out SdtCacheRepository aP1_CacheRepository )
		{
			execute(aP0_RepositoryGUID, out aP1_CacheRepository, out aP2_Errors);
			return AV9Errors ;
		}

		public void executeSubmit( string aP0_RepositoryGUID ,
								 out SdtCacheRepository aP1_CacheRepository ,
								 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			gamgetcacherepository objgamgetcacherepository;
			objgamgetcacherepository = new gamgetcacherepository();
			objgamgetcacherepository.AV10RepositoryGUID = aP0_RepositoryGUID;
			objgamgetcacherepository.AV8CacheRepository = new SdtCacheRepository(context) ;
			objgamgetcacherepository.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamgetcacherepository.context.SetSubmitInitialConfig(context);
			objgamgetcacherepository.initialize();
			Submit( executePrivateCatch,objgamgetcacherepository);
			aP1_CacheRepository=this.AV8CacheRepository;
			aP2_Errors=this.AV9Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetcacherepository)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Only the GUID is set before the GET call; passing the object by ref lets
			// gamapirepositorycache fill or replace it.
			AV8CacheRepository.gxTpr_Guid = AV10RepositoryGUID;
			new gamapirepositorycache(context ).execute( "GET", ref  AV8CacheRepository, out  AV9Errors) ;
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMGetCacheRepository - 1 &CacheRepository:" + AV8CacheRepository.ToJSonString(false, true));
			}
			if ( AV9Errors.Count > 0 )
			{
				// Cleared so that the count checked after the load reflects only the load's own
				// errors; the load also overwrites both the repository and the error list.
				AV9Errors.Clear();
				new gamloadrepositorycache(context ).execute(  AV10RepositoryGUID,  true, out  AV8CacheRepository, out  AV9Errors) ;
				if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMGetCacheRepository - 2 &CacheRepository:" + AV8CacheRepository.ToJSonString(false, true));
				}
				if ( AV9Errors.Count > 0 )
				{
					// AV13Pgmname is set in initialize to "GAMGetCacheRepository", so the log
					// entry is tagged with that name along with the errors as JSON.
					new gamgenerategenerallog(context ).execute(  AV13Pgmname,  "trying to get data from the current CacheRepository - Errors:" + AV9Errors.ToJSonString(false)) ;
				}
			}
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
			AV8CacheRepository = new SdtCacheRepository(context);
			AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV13Pgmname = "";
			/* GeneXus formulas. */
			AV13Pgmname = "GAMGetCacheRepository";
			context.Gx_err = 0;
		}

	}

}
