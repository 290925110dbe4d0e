/*
 * Clears the GAM caches for one cache repository by running a fixed sequence of removal procedures
 * on one context. The sequence covers the named caches for application files, general data,
 * repositories, event subscriptions, applications and application permissions, plus the connection
 * cache and the application and user application permission caches. Callers either run it inline
 * through execute or queue a separate instance through executeSubmit. Both paths call initialize
 * before executePrivate, which ends by calling cleanup.
 */
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Security.Common;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using System.Web.Services.Protocols;
using System.Security.Principal;
namespace GeneXus.Security.API
{
	public class gamclearcache : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores, and IsMain
		/// makes cleanup close that context's connections.
		/// </summary>
		public gamclearcache( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
	   }

		/// <summary>
		/// Nested use: shares the caller's context, so cleanup leaves its connections open for the
		/// caller.
		/// </summary>
		public gamclearcache(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a fresh instance whose own context is seeded from this one, so the queued work
		/// does not touch this object's fields.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository )
		{
			gamclearcache objgamclearcache;
			objgamclearcache = new gamclearcache();
			objgamclearcache.AV8CacheRepository = aP0_CacheRepository;
			objgamclearcache.context.SetSubmitInitialConfig(context);
			objgamclearcache.initialize();
			Submit( executePrivateCatch,objgamclearcache);
		}

		/// <summary>
		/// Writes any failure of the queued run to the event log, then rethrows it unchanged.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamclearcache)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk",  e );
				throw;
			}
		}

		void executePrivate( )
		{
			// Only the repositories cache is keyed, by the repository's trimmed GUID. Every other
			// removal here passes an empty key, and the additional name stays the empty string set
			// in initialize.
			AV12GAMCacheKey = "";
			new gamremovecache(context ).execute(  AV8CacheRepository, "com.genexus.gam.applicationfile", AV13GAMChacheAdditionalName, AV12GAMCacheKey);
			new clearconnectioncache(context ).execute( ) ;
			new gamremovecache(context ).execute(  AV8CacheRepository, "com.genexus.gam.general", AV13GAMChacheAdditionalName, AV12GAMCacheKey);
			AV12GAMCacheKey = StringUtil.Trim( AV8CacheRepository.gxTpr_Guid);
			new gamremovecache(context ).execute(  AV8CacheRepository, "com.genexus.gam.repositories", AV13GAMChacheAdditionalName, AV12GAMCacheKey);
			AV12GAMCacheKey = "";
			new gamremovecache(context ).execute(  AV8CacheRepository, "com.genexus.gam.eventsubs", AV13GAMChacheAdditionalName, AV12GAMCacheKey);
			new gamremovecache(context ).execute(  AV8CacheRepository, "com.genexus.gam.applications", AV13GAMChacheAdditionalName, AV12GAMCacheKey);
			new gamremovecache(context ).execute(  AV8CacheRepository, "com.genexus.gam.apppermission", AV13GAMChacheAdditionalName, AV12GAMCacheKey);
			new gamdeleteapppermissioncache(context ).execute(  AV8CacheRepository, 0L, "") ;
			new gamdeleteuserapppermissioncache(context ).execute(  AV8CacheRepository, "", 0L, "", true) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
	   }

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the cache key, the additional name and the context error code before each run.
		/// </summary>
		public override void initialize( )
		{
			AV12GAMCacheKey = "";
			AV13GAMChacheAdditionalName = "";
			context.Gx_err = 0;
		}

		private string AV12GAMCacheKey ;
		private string AV13GAMChacheAdditionalName ;
		private SdtCacheRepository AV8CacheRepository ;
	}

}
