/*
 * Fills the tracing flag of a general-settings object unless it is already marked loaded. It first
 * asks gamgetcache for the "GeneralSettings" entry of "com.genexus.gam.general"; a non-blank
 * cached value is parsed as JSON into the object. Otherwise it reads the first gam.SysPar row
 * whose id, lowercased, is 'enabletracing', stores that value as a number and marks the object
 * loaded. If neither source has data, the object is returned unchanged.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Security.API
{
	public class getgeneralsettingenabletracing : GXProcedure
	{
		public getgeneralsettingenabletracing( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context without cloning; IsMain is false, so cleanup keeps its
		/// connections open.
		/// </summary>
		public getgeneralsettingenabletracing( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( ref SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT )
		{
			this.AV13GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
			initialize();
			executePrivate();
			aP0_GAMGeneralSettingSDT=this.AV13GAMGeneralSettingSDT;
		}

		/// <summary>
		/// Starts from a new, empty settings object, so the loaded-flag check always passes.
		/// </summary>
		public SdtGAMGeneralSettingSDT executeUdp( )
		{
			aP0_GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			execute(ref aP0_GAMGeneralSettingSDT);
			return AV13GAMGeneralSettingSDT ;
		}

		/// <summary>
		/// Runs a separate instance through Submit and copies its settings object back afterwards.
		/// </summary>
		public void executeSubmit( ref SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT )
		{
			getgeneralsettingenabletracing objgetgeneralsettingenabletracing;
			objgetgeneralsettingenabletracing = new getgeneralsettingenabletracing();
			objgetgeneralsettingenabletracing.AV13GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
			objgetgeneralsettingenabletracing.context.SetSubmitInitialConfig(context);
			objgetgeneralsettingenabletracing.initialize();
			Submit( executePrivateCatch,objgetgeneralsettingenabletracing);
			aP0_GAMGeneralSettingSDT=objgetgeneralsettingenabletracing.AV13GAMGeneralSettingSDT;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getgeneralsettingenabletracing)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// An object already marked loaded skips both the cache and the database.
			if ( ! AV13GAMGeneralSettingSDT.gxTpr_Issdtloaded )
			{
				AV10GAMCacheKey = "GeneralSettings";
				// The cache value comes back through GXt_char1 and is then copied to
				// AV11GAMCacheValue; the key passes by ref and may be changed by the call.
				GXt_char1 = AV11GAMCacheValue;
				new gamgetcache(context ).execute( AV9CacheRepository, "com.genexus.gam.general", AV12GAMChacheAdditionalName, ref AV10GAMCacheKey, out AV8Cache, out GXt_char1) ;
				AV11GAMCacheValue = GXt_char1;
				// RTrim makes a value that is only blanks count as a cache miss.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11GAMCacheValue)) )
				{
					AV13GAMGeneralSettingSDT.FromJSonString(AV11GAMCacheValue, null);
				}
				else
				{
					/* Using cursor P00PZ2 */
					pr_default.execute(0);
					while ( (pr_default.getStatus(0) != 101) )
					{
						A36SysParId = P00PZ2_A36SysParId[0];
						A37SysParVal = P00PZ2_A37SysParVal[0];
						// Example: a SysParVal of "1" stores 1. The value is parsed with "." as
						// decimal separator, and a fraction such as "2.5" is cut to 2 by the cast
						// to short.
						AV13GAMGeneralSettingSDT.gxTpr_Enabletracing = (short)(Math.Round(NumberUtil.Val( A37SysParVal, "."), 18, MidpointRounding.ToEven));
						// The loaded flag is set here only, after a database read; on the cache
						// path it depends on what the JSON holds.
						AV13GAMGeneralSettingSDT.gxTpr_Issdtloaded = true;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(0);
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
			AV10GAMCacheKey = "";
			AV11GAMCacheValue = "";
			GXt_char1 = "";
			AV9CacheRepository = new SdtCacheRepository(context);
			AV12GAMChacheAdditionalName = "";
			AV8Cache = new GeneXus.Utils.CacheAPI();
			scmdbuf = "";
			P00PZ2_A36SysParId = new string[] {""} ;
			P00PZ2_A37SysParVal = new string[] {""} ;
			A36SysParId = "";
			A37SysParVal = "";
			pr_default = new DataStoreProvider(context, new getgeneralsettingenabletracing__default(),
				new Object[][] {
					new Object[] {
					P00PZ2_A36SysParId, P00PZ2_A37SysParVal
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV10GAMCacheKey ;
		private string AV11GAMCacheValue ;
		private string GXt_char1 ;
		private string scmdbuf ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string AV12GAMChacheAdditionalName ;
		private SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] P00PZ2_A36SysParId ;
		private string[] P00PZ2_A37SysParVal ;
		private GeneXus.Utils.CacheAPI AV8Cache ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtGAMGeneralSettingSDT AV13GAMGeneralSettingSDT ;
	}

	public class getgeneralsettingenabletracing__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00PZ2;
				prmP00PZ2 = new Object[] {
				};
				// TOP 1 with NOLOCK. LOWER makes the id match case-insensitive.
				def= new CursorDef[] {
					new CursorDef("P00PZ2", "SELECT TOP 1 [SysParId], [SysParVal] FROM gam.[SysPar] WITH (NOLOCK) WHERE LOWER([SysParId]) = 'enabletracing' ORDER BY [SysParId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PZ2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 2 (SysParVal) is read with a length of 254.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public getgeneralsettingenabletracing__default() : base()
		{ }

		void IDataStoreHelper.setParameters( int cursor ,
										     IFieldSetter rslt ,
										     Object[] parms )
		{
			base.setParameters(cursor, rslt, parms) ;
		}

	}

}
