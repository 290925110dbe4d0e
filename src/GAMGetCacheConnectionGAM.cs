/*
 * Returns the list of GAM connections. It reads them from the cache entry named
 * com.genexus.gam.connectionfile when it can; otherwise it reads the connection file and writes
 * the result back to the cache as JSON. executePrivate picks the path from ForceReadFile and what
 * the cache holds, and calls S111 to read the file and refresh the cache. The cache object, key
 * and value pass between them through fields filled by the gamgetcache call. When no connection
 * results, error 30 is added to the errors.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Programs;
namespace GeneXus.Security.API
{
	public class gamgetcacheconnectiongam : GXProcedure
	{
		/// <summary>
		/// Runs inside the caller's context; cleanup leaves its connections open.
		/// </summary>
		public gamgetcacheconnectiongam( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Standalone use with its own context and data stores; cleanup closes connections.
		/// </summary>
		public gamgetcacheconnectiongam()  : base()
		{
			context = new GxContext( ) ;
			IsMain = true;
			context.SetDefaultTheme("Modern"  );
			DataStoreUtil.LoadDataStores( context);
		}

		/// <summary>
		/// Sets the inputs, lets initialize recreate both output collections, runs executePrivate
		/// and returns the collections then held in the fields, which S111 may have replaced.
		/// </summary>
		public void execute( SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ,
							 bool aP1_ForceReadFile ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors ,
							 out GXBaseCollection<SdtConnection> aP3_Connections )
		{
			this.AV16GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
			this.AV13ForceReadFile = aP1_ForceReadFile;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			this.AV10Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV12Errors;
			aP3_Connections=this.AV10Connections;
		}

		/// <summary>
		/// Returns the connections; the out connections argument lands in the aP3_Connections
		/// field.
		/// </summary>
		public GXBaseCollection<SdtConnection> executeUdp( SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ,
														   bool aP1_ForceReadFile ,
														   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			execute(aP0_GAMGeneralSettingSDT, aP1_ForceReadFile, out aP2_Errors, out aP3_Connections );
			return AV10Connections ;
		}

		public void executeSubmit( SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ,
								   bool aP1_ForceReadFile ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors ,
								   out GXBaseCollection<SdtConnection> aP3_Connections )
		{
			gamgetcacheconnectiongam objgamgetcacheconnectiongam;
			// The copy gets its own context, configured from this one, and Submit runs
			// executePrivateCatch on the copy.
			objgamgetcacheconnectiongam = new gamgetcacheconnectiongam();
			objgamgetcacheconnectiongam.AV16GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
			objgamgetcacheconnectiongam.AV13ForceReadFile = aP1_ForceReadFile;
			objgamgetcacheconnectiongam.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamgetcacheconnectiongam.AV10Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
			objgamgetcacheconnectiongam.context.SetSubmitInitialConfig(context);
			objgamgetcacheconnectiongam.initialize();
			Submit( executePrivateCatch,objgamgetcacheconnectiongam);
			aP2_Errors=this.AV12Errors;
			aP3_Connections=this.AV10Connections;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetcacheconnectiongam)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			if ( AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMGetCacheConnectionGAM ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.BoolToStr( AV13ForceReadFile));
			}
			// AV18CacheRepository is created fresh in initialize, so only the tracing flag comes
			// from the general settings; every cache call in this run sees these settings.
			AV18CacheRepository.gxTpr_Enabletracing = AV16GAMGeneralSettingSDT.gxTpr_Enabletracing;
			// A forced read ignores the cached value, but its lookup still names the cache and the
			// key, so the cache is always refreshed from the file.
			if ( AV13ForceReadFile )
			{
				new gamgetcache(context ).execute( AV18CacheRepository, "com.genexus.gam.connectionfile", AV21GAMChacheAdditionalName, ref  AV19GAMCacheKey, out  AV17Cache, out  GXt_char1) ;
				/* Execute user subroutine: 'READFILEANDCHACHE' */
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			else
			{
				GXt_char1 = AV20GAMCacheValue;
				new gamgetcache(context ).execute( AV18CacheRepository, "com.genexus.gam.connectionfile", AV21GAMChacheAdditionalName, ref  AV19GAMCacheKey, out  AV17Cache, out  GXt_char1) ;
				AV20GAMCacheValue = GXt_char1;
				// A value that is empty or only blanks counts as a miss.
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMCacheValue)) )
				{
					AV10Connections.FromJSonString( AV20GAMCacheValue, null);
					if ( AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMGetCacheConnectionGAM - GetCache name:com.genexus.gam.connectionfile   Key:"+AV19GAMCacheKey+":   Value:"+AV20GAMCacheValue+":");
					}
					// A value that is present but yields no connections, such as an empty JSON
					// array, is treated like a miss, and the file is read again.
					if ( AV10Connections.Count < 1 )
					{
						/* Execute user subroutine: 'READFILEANDCHACHE' */
						S111 ();
						if (returnInSub) { cleanup(); return; }
					}
				}
				else
				{
					if ( AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMGetCacheConnectionGAM - GetCache name:com.genexus.gam.connectionfile   Key:"+AV19GAMCacheKey+":   -> Not found");
					}
					/* Execute user subroutine: 'READFILEANDCHACHE' */
					S111 ();
					if (returnInSub) { cleanup(); return; }
				}
			}
			// Reached on every path. A file read that also finds nothing leaves the collection
			// empty, and error 30 is added with its domain description.
			if ( AV10Connections.Count < 1 )
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 30;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			if ( AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Errors:"+AV12Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-&Connections:"+AV10Connections.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMGetCacheConnectionGAM ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Replaces the connections with a new collection filled by the file reader, serialises it
		/// and stores it under the key and cache object from the preceding gamgetcache call. This
		/// relies on gamgetcache running first, which each calling path does.
		/// </summary>
		protected void S111( )
		{
			/* 'READFILEANDCHACHE' Routine */
			returnInSub = false;
			AV10Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			GXt_objcol_SdtConnection2 = AV10Connections;
			// GXt_objcol_SdtConnection2 is a temporary for the out argument and is copied into
			// AV10Connections afterwards.
			new gamgetfileconnectiongam(context ).execute( out  GXt_objcol_SdtConnection2) ;
			AV10Connections = GXt_objcol_SdtConnection2;
			AV20GAMCacheValue = AV10Connections.ToJSonString(false);
			new gamsetcache(context ).execute( AV18CacheRepository, ref  AV17Cache, AV19GAMCacheKey, AV20GAMCacheValue) ;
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
		/// The cache key and additional name start empty on each run; the key is passed by
		/// reference to gamgetcache, which may set it.
		/// </summary>
		public override void initialize( )
		{
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			AV18CacheRepository = new SdtCacheRepository(context);
			AV20GAMCacheValue = "";
			GXt_char1 = "";
			AV21GAMChacheAdditionalName = "";
			AV19GAMCacheKey = "";
			AV17Cache = new CacheAPI();
			AV11Error = new SdtErrorSDT(context);
			GXt_objcol_SdtConnection2 = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			context.Gx_err = 0;
		}

		private string GXt_char1;
		private string AV19GAMCacheKey;
		private bool AV13ForceReadFile ;
		private bool returnInSub;
		private string AV20GAMCacheValue ;
		private string AV21GAMChacheAdditionalName ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtConnection> aP3_Connections ;
		private CacheAPI AV17Cache ;
		private GXBaseCollection<SdtConnection> AV10Connections ;
		private GXBaseCollection<SdtConnection> GXt_objcol_SdtConnection2 ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository AV18CacheRepository ;
		private SdtErrorSDT AV11Error ;
		private SdtGAMGeneralSettingSDT AV16GAMGeneralSettingSDT ;
	}

}
