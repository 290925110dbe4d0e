/*
 * Removes one entry or the whole contents of a GAM cache. gamgetcachename first works out the
 * cache name from the repository, the name and the additional name, and may rewrite the key
 * through its ref parameter. When the caller's key is empty or only spaces, the named cache is
 * cleared; otherwise only the key that gamgetcachename returned is removed. When the repository
 * has tracing enabled, a status message records which action ran.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Security.API
{
	public class gamremovecache : GXProcedure
	{

		public gamremovecache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Uses the caller's context object as it is; IsMain false keeps cleanup from closing its
		/// connections.
		/// </summary>
		public gamremovecache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_GAMCacheName ,
							 string aP2_GAMCacheAdditionalName ,
							 string aP3_GAMCacheKey )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV10GAMCacheName = aP1_GAMCacheName;
			this.AV16GAMCacheAdditionalName = aP2_GAMCacheAdditionalName;
			this.AV9GAMCacheKey = aP3_GAMCacheKey;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Copies the four arguments onto a fresh instance, which then runs through Submit under a
		/// context set up from this one.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_GAMCacheName ,
								   string aP2_GAMCacheAdditionalName ,
								   string aP3_GAMCacheKey )
		{
			gamremovecache objgamremovecache;
			objgamremovecache = new gamremovecache();
			objgamremovecache.AV11CacheRepository = aP0_CacheRepository;
			objgamremovecache.AV10GAMCacheName = aP1_GAMCacheName;
			objgamremovecache.AV16GAMCacheAdditionalName = aP2_GAMCacheAdditionalName;
			objgamremovecache.AV9GAMCacheKey = aP3_GAMCacheKey;
			objgamremovecache.context.SetSubmitInitialConfig(context);
			objgamremovecache.initialize();
			Submit( executePrivateCatch,objgamremovecache);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamremovecache)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
			finally
			{
			}
		}

		void executePrivate( )
		{
			// Working copy handed to gamgetcachename by ref, so AV9GAMCacheKey keeps the caller's
			// key for the empty test below.
			AV12CacheKey = AV9GAMCacheKey;
			new gamgetcachename(context ).execute(  AV11CacheRepository,  AV10GAMCacheName,  AV16GAMCacheAdditionalName, ref  AV12CacheKey, out  AV13CacheName) ;
			// The test reads the caller's key, not the one returned, so a key of only spaces
			// clears the whole cache even if gamgetcachename returns a non-empty key.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMCacheKey)) )
			{
				AV8Cache = GeneXus.Utils.CacheAPI.GetCache(AV13CacheName);
				AV8Cache.Clear();
				// Any tracing value above zero turns the message on.
				if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( StringUtil.Format( "GAMTrace-GAMRemoveCache: Remove all %1 cache", AV13CacheName, "", "", "", "", "", "", "", ""));
				}
			}
			else
			{
				AV8Cache = GeneXus.Utils.CacheAPI.GetCache(AV13CacheName);
				// The key removed is the one returned by gamgetcachename, not the caller's
				// original key. That returned key also appears in the trace text.
				AV8Cache.Remove(AV12CacheKey);
				if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( StringUtil.Format( "GAMTrace-GAMRemoveCache: Remove %1 key from %2 cache", AV12CacheKey, AV13CacheName, "", "", "", "", "", "", ""));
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV12CacheKey = "";
			AV13CacheName = "";
			// Both branches of executePrivate replace this with the object from CacheAPI.GetCache.
			AV8Cache = new GeneXus.Utils.CacheAPI();
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV9GAMCacheKey ;
		private string AV12CacheKey ;
		private string AV10GAMCacheName ;
		private string AV16GAMCacheAdditionalName ;
		private string AV13CacheName ;
		private GeneXus.Utils.CacheAPI AV8Cache ;
		private SdtCacheRepository AV11CacheRepository ;
	}

}
