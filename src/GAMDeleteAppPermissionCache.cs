/*
 * Asks gamremovecache to remove the "com.genexus.gam.prmbyrole" cache from a cache repository. A
 * caller picks a constructor and then calls either execute, which stores the arguments, runs
 * initialize and then performs the removal on the current thread, or executeSubmit, which prepares
 * a separate instance and passes it to Submit. executePrivate always ends with cleanup.
 */
using GeneXus;
using System;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API
{
	public class gamdeleteapppermissioncache : GXProcedure
	{
		public gamdeleteapppermissioncache( )
		{
			// This constructor creates and owns its context and loads its data stores. IsMain is
			// therefore true, so cleanup closes this context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamdeleteapppermissioncache( IGxContext context )
		{
			// The caller's context is shared here, so IsMain stays false and cleanup leaves the
			// caller's connections open.
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
                             long aP1_AppId ,
                             string aP2_AppPrmGUID )
		{
			this.AV14CacheRepository = aP0_CacheRepository;
			this.AV9AppId = aP1_AppId;
			this.AV10AppPrmGUID = aP2_AppPrmGUID;
			// initialize has to run before executePrivate because it sets the additional-name and
			// key arguments passed to gamremovecache and resets Gx_err.
			initialize();
			executePrivate();
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                   long aP1_AppId ,
                                   string aP2_AppPrmGUID )
		{
			gamdeleteapppermissioncache objgamdeleteapppermissioncache;
			objgamdeleteapppermissioncache = new gamdeleteapppermissioncache();
			objgamdeleteapppermissioncache.AV14CacheRepository = aP0_CacheRepository;
			objgamdeleteapppermissioncache.AV9AppId = aP1_AppId;
			objgamdeleteapppermissioncache.AV10AppPrmGUID = aP2_AppPrmGUID;
			// The new instance built its own context in its constructor, and this line copies the
			// submitting context's configuration into it.
			objgamdeleteapppermissioncache.context.SetSubmitInitialConfig(context);
			objgamdeleteapppermissioncache.initialize();
			Submit( executePrivateCatch,objgamdeleteapppermissioncache);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamdeleteapppermissioncache)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{ 
				// The exception is written to the event log and then rethrown, so a failure in the
				// submitted run still propagates.
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new GeneXus.Security.API.gamremovecache(context ).execute(  AV14CacheRepository, "com.genexus.gam.prmbyrole",  AV18GAMChacheAdditionalName,  AV15GAMCacheKey) ;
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
			AV18GAMChacheAdditionalName = "";
			AV15GAMCacheKey = "";
			context.Gx_err = 0;
		}

		private long AV9AppId ;
		private string AV10AppPrmGUID ;
		private string AV15GAMCacheKey ;
		private string AV18GAMChacheAdditionalName ;
		private SdtCacheRepository AV14CacheRepository ;
	}

}
