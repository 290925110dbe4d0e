/*
 * Looks up one value in a named cache. The repository, cache name and additional name go to
 * gamgetcachename, which yields the real cache name and may rewrite the key; the cache with that
 * name is then read at that key. Each entry point copies its arguments into fields, calls
 * initialize to reset the working fields, and runs executePrivate. So initialize must run after
 * the inputs are stored and before executePrivate. execute then hands the final key, the cache
 * object and the value found back through its ref and out parameters.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Http.Server;
using System;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
namespace GeneXus.Security.API
{
	public class gamgetcache : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and data stores, and IsMain makes cleanup close
		/// that context's connections.
		/// </summary>
		public gamgetcache( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamgetcache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_GAMCacheName ,
							 string aP2_GAMCacheAdditionalName ,
							 ref string aP3_GAMCacheKey ,
							 out GeneXus.Utils.CacheAPI aP4_Cache ,
							 out string aP5_GAMCacheValue )
		{
			this.AV12CacheRepository = aP0_CacheRepository;
			this.AV10GAMCacheName = aP1_GAMCacheName;
			this.AV16GAMCacheAdditionalName = aP2_GAMCacheAdditionalName;
			this.AV9GAMCacheKey = aP3_GAMCacheKey;
			this.AV8Cache = new GeneXus.Utils.CacheAPI() ;
			this.AV11GAMCacheValue = "" ;
			initialize();
			executePrivate();
			aP3_GAMCacheKey=this.AV9GAMCacheKey;
			aP4_Cache=this.AV8Cache;
			aP5_GAMCacheValue=this.AV11GAMCacheValue;
		}

		/// <summary>
		/// Same lookup as execute, but the value found comes back as the return value instead of
		/// through an out parameter.
		/// </summary>
		public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
								  string aP1_GAMCacheName ,
								  string aP2_GAMCacheAdditionalName ,
								  ref string aP3_GAMCacheKey ,
								  out GeneXus.Utils.CacheAPI aP4_Cache )
		{
			execute(aP0_CacheRepository, aP1_GAMCacheName, aP2_GAMCacheAdditionalName, ref aP3_GAMCacheKey, out aP4_Cache, out aP5_GAMCacheValue);
			return AV11GAMCacheValue ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_GAMCacheName ,
								   string aP2_GAMCacheAdditionalName ,
								   ref string aP3_GAMCacheKey ,
								   out GeneXus.Utils.CacheAPI aP4_Cache ,
								   out string aP5_GAMCacheValue )
		{
			gamgetcache objgamgetcache;
			objgamgetcache = new gamgetcache();
			objgamgetcache.AV12CacheRepository = aP0_CacheRepository;
			objgamgetcache.AV10GAMCacheName = aP1_GAMCacheName;
			objgamgetcache.AV16GAMCacheAdditionalName = aP2_GAMCacheAdditionalName;
			objgamgetcache.AV9GAMCacheKey = aP3_GAMCacheKey;
			objgamgetcache.AV8Cache = new GeneXus.Utils.CacheAPI() ;
			objgamgetcache.AV11GAMCacheValue = "" ;
			objgamgetcache.context.SetSubmitInitialConfig(context);
			objgamgetcache.initialize();
			Submit( executePrivateCatch,objgamgetcache);
			// The key is read back from the submitted instance, so the caller keeps its own; the
			// other outputs come from this instance, so after a submit they are not the values
			// found by the asynchronous lookup.
			aP3_GAMCacheKey=objgamgetcache.AV9GAMCacheKey;
			aP4_Cache=this.AV8Cache;
			aP5_GAMCacheValue=this.AV11GAMCacheValue;
		}

		/// <summary>
		/// Wraps the submitted run so that a failure is written to the event log and then rethrown
		/// unchanged.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetcache)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk" , e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Works on a copy of the key so that whatever key gamgetcachename settles on is copied
			// back into AV9GAMCacheKey, which execute returns to the caller through the ref
			// parameter.
			AV14CacheKey = AV9GAMCacheKey;
			new GeneXus.Security.API.gamgetcachename(context ).execute(  AV12CacheRepository,  AV10GAMCacheName,  AV16GAMCacheAdditionalName,  ref  AV14CacheKey, out  AV13CacheName) ;
			AV9GAMCacheKey = AV14CacheKey;
			AV8Cache = GeneXus.Utils.CacheAPI.GetCache(AV13CacheName);
			AV11GAMCacheValue = AV8Cache.Get(AV14CacheKey);
			// Tracing only reports and never changes the result. A value that is empty or only
			// trailing spaces, such as "  ", trims to empty and is reported as not found.
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11GAMCacheValue)) )
				{
					context.StatusMessage( "GAMTrace-GAMGetCache - Cache name:"+AV13CacheName+"   Key:"+AV14CacheKey+":   Value:"+AV11GAMCacheValue+":");
				}
				else
				{
					context.StatusMessage( "GAMTrace-GAMGetCache - Cache name:"+AV13CacheName+"   Key:"+AV14CacheKey+":   -> Not found");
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
			// Resets only the working fields; AV9GAMCacheKey and the other inputs stored before
			// this call are kept, so the caller's key still reaches executePrivate.
			AV8Cache = new GeneXus.Utils.CacheAPI() ;
			AV11GAMCacheValue = "" ;
			AV14CacheKey = "" ;
			AV13CacheName = "" ;
			context.Gx_err = 0;
		}

		private string AV9GAMCacheKey ;
		private string AV14CacheKey ;
		private string AV10GAMCacheName ;
		private string AV16GAMCacheAdditionalName ;
		private string AV11GAMCacheValue ;
		private string AV13CacheName ;
		private GeneXus.Utils.CacheAPI AV8Cache ;
		private SdtCacheRepository AV12CacheRepository ;
		private string aP3_GAMCacheKey ;
		private GeneXus.Utils.CacheAPI aP4_Cache ;
		private string aP5_GAMCacheValue ;
	}
}
