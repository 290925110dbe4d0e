/*
 * Removes two entries from the GAM cache. It reads the general settings to copy their tracing flag
 * onto a cache repository object, then calls gamremovecache once for the connection-file region
 * and once for the general region. execute runs initialize and then executePrivate on this
 * instance, while executeSubmit prepares a fresh instance with its own context and hands it to
 * Submit. executePrivate ends by calling cleanup, which closes connections only when the instance
 * created its own context.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
	[GxApiAttribute(GeneXus.Application.GxApiSecurityLevel.Optional)]
	public class clearconnectioncache : GXProcedure
	{
		public clearconnectioncache( )
		{
			this.context = (IGxContext) new GxContext( );
			 GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			this.IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public clearconnectioncache( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
		}

		/// <summary>
		/// Executes the procedure.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			clearconnectioncache objclearconnectioncache;
			objclearconnectioncache = new clearconnectioncache();
			objclearconnectioncache.context.SetSubmitInitialConfig(context);
			objclearconnectioncache.initialize();
			Submit( executePrivateCatch,objclearconnectioncache);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((clearconnectioncache)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			new gamgetgamgeneralsetting(context ).execute( out  AV11GAMGeneralSettingSDT) ;
			// Only the tracing flag is taken from the settings; otherwise the repository object
			// stays as initialize created it.
			AV8CacheRepository.gxTpr_Enabletracing = AV11GAMGeneralSettingSDT.gxTpr_Enabletracing;
			new gamremovecache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.connectionfile",  AV10GAMChacheAdditionalName,  AV9GAMCacheKey) ;
			// The key is assigned only here, so the first removal call still passes the key as
			// initialize set it, and only the second call uses this value.
			AV9GAMCacheKey = "GeneralSettings";
			new gamremovecache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.general",  AV10GAMChacheAdditionalName,  AV9GAMCacheKey) ;
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
			if (true) return;
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV11GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context) ;
			AV8CacheRepository = new SdtCacheRepository(context) ;
			AV10GAMChacheAdditionalName = "";
			AV9GAMCacheKey = "";
			context.Gx_err = 0;
		}

		private string AV9GAMCacheKey ;
		private string AV10GAMChacheAdditionalName ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtGAMGeneralSettingSDT AV11GAMGeneralSettingSDT ;
	}

}
