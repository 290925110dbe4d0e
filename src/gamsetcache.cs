/*
 * Stores one key and value in the given CacheAPI, with the repository's cache timeout as the
 * expiry. It also writes a trace line when tracing is enabled. The cache comes in by reference;
 * only its contents change through Set, and the same reference is handed back.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.Mail;
using GeneXus.Web.Security;
using GxClasses.Helpers;
using GeneXus.Metadata;
using GeneXus.Diagnostics;
namespace GeneXus.Security.API
{
	public class gamsetcache : GXProcedure
	{
		/// <summary>
		/// Owns its context and sets IsMain, so cleanup closes its connections.
		/// </summary>
		public gamsetcache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Uses the caller's context, which cleanup then leaves open.
		/// </summary>
		public gamsetcache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           ref GeneXus.Utils.CacheAPI aP1_Cache ,
                           string aP2_GAMCacheKey ,
                           string aP3_GAMCacheValue )
		{
			this.AV14CacheRepository = aP0_CacheRepository;
			this.AV8Cache = aP1_Cache;
			this.AV10GAMCacheKey = aP2_GAMCacheKey;
			this.AV12GAMCacheValue = aP3_GAMCacheValue;
			// initialize resets context.Gx_err before the work runs.
			initialize();
			executePrivate();
			aP1_Cache=this.AV8Cache;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref GeneXus.Utils.CacheAPI aP1_Cache ,
                                 string aP2_GAMCacheKey ,
                                 string aP3_GAMCacheValue )
		{
			gamsetcache objgamsetcache;
			objgamsetcache = new gamsetcache();
			objgamsetcache.AV14CacheRepository = aP0_CacheRepository;
			objgamsetcache.AV8Cache = aP1_Cache;
			objgamsetcache.AV10GAMCacheKey = aP2_GAMCacheKey;
			objgamsetcache.AV12GAMCacheValue = aP3_GAMCacheValue;
			objgamsetcache.context.SetSubmitInitialConfig(context);
			objgamsetcache.initialize();
			// The copy runs on a separate thread; aP1_Cache gets back the submitted copy's
			// AV8Cache, the cache the caller passed in.
			Submit( executePrivateCatch,objgamsetcache);
			aP1_Cache=objgamsetcache.AV8Cache;
		}

		/// <summary>
		/// Logs a failure of the submitted copy to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamsetcache)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The else branch runs only when Cachetimeout is 0, so Set always receives the
			// repository value; a timeout of 300 is passed as 300.
			if ( AV14CacheRepository.gxTpr_Cachetimeout != 0 )
			{
				AV8Cache.Set(AV10GAMCacheKey, AV12GAMCacheValue, AV14CacheRepository.gxTpr_Cachetimeout);
			}
			else
			{
				AV8Cache.Set(AV10GAMCacheKey, AV12GAMCacheValue, 0);
			}
			// The trace shows the repository name, trimmed and in lower case, under the label
			// RepId, followed by the key and the value.
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				this.context.StatusMessage( "GAMTrace-GAMSetCache - RepId:"+StringUtil.Trim( StringUtil.Lower( AV14CacheRepository.gxTpr_Name))+":   Key:"+AV10GAMCacheKey+":   Value:"+AV12GAMCacheValue+":");
			}
			cleanup();
		}

		/// <summary>
		/// Connections close only for an instance that owns its context; ExitApp runs in either
		/// case.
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

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private GeneXus.Utils.CacheAPI aP1_Cache;
		/// <summary>
		/// The cache received by reference; Set writes into it, and execute returns this same
		/// reference.
		/// </summary>
		private GeneXus.Utils.CacheAPI AV8Cache;
		private SdtCacheRepository AV14CacheRepository;
		private string AV10GAMCacheKey ;
		private string AV12GAMCacheValue ;
	}

}
