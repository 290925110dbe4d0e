/*
 * Removes cached permission results for one user and one application permission from a GAM cache
 * repository. executePrivate looks up the permission's name in the AppPermission table by
 * repository id, application id and permission GUID. It builds a key from the application id, that
 * name and the user GUID, and passes it to gamremovecache under "com.genexus.gam.prmbyuser". When
 * the delete flag is set, it also removes an application-and-user entry under
 * "com.genexus.gam.hasprmbyuser". initialize must run before executePrivate because it creates the
 * cursor buffers and the data store provider that the nested __default helper serves.
 */
namespace GeneXus.Security.API {
	using GeneXus;
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Application;
	using GeneXus.Utils;

	public class gamdeleteuserapppermissioncache : GeneXus.Procedure.GXProcedure
	{
		private int A1RepId ;
		private long AV8AppId ;
		private long A131AppId ;
		private string AV13UserGUID ;
		private string AV10AppPrmGUID ;
		private string scmdbuf ;
		private string A596AppPrmGUID ;
		private string A599AppPrmName ;
		private string AV9ApplicationPermissionName ;
		private string AV15GAMCacheKey2 ;
		private string AV12GAMCacheKey ;
		private bool AV14DeleteHasPermissionByUser ;
		private string AV16GAMChacheAdditionalName ;
		private GeneXus.Data.IGxDataStore dsGAM;
		private GeneXus.Data.IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element output buffers that the provider fills from cursor P00O42, in the order
		/// they are registered in initialize; getResults writes element 0 of each.
		/// </summary>
		private string[] P00O42_A596AppPrmGUID ;
		private long[] P00O42_A131AppId ;
		private int[] P00O42_A1RepId ;
		private string[] P00O42_A599AppPrmName ;
		private SdtCacheRepository AV11CacheRepository ;

		public gamdeleteuserapppermissioncache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamdeleteuserapppermissioncache( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Stores the five inputs in fields, then initialize resets the buffers and builds the
		/// provider before executePrivate runs the lookup and removals on the caller's context.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_UserGUID ,
							 long aP2_AppId ,
							 string aP3_AppPrmGUID ,
							 bool aP4_DeleteHasPermissionByUser )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV13UserGUID = aP1_UserGUID;
			this.AV8AppId = aP2_AppId;
			this.AV10AppPrmGUID = aP3_AppPrmGUID;
			this.AV14DeleteHasPermissionByUser = aP4_DeleteHasPermissionByUser;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Copies the inputs onto a new instance that has its own context from the parameterless
		/// constructor, then hands it to Submit. Any exception raised there is written to the event
		/// log by executePrivateCatch and rethrown.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								 string aP1_UserGUID ,
								 long aP2_AppId ,
								 string aP3_AppPrmGUID ,
								 bool aP4_DeleteHasPermissionByUser )
		{
			gamdeleteuserapppermissioncache objgamdeleteuserapppermissioncache;
			objgamdeleteuserapppermissioncache = new gamdeleteuserapppermissioncache();
			objgamdeleteuserapppermissioncache.AV11CacheRepository = aP0_CacheRepository;
			objgamdeleteuserapppermissioncache.AV13UserGUID = aP1_UserGUID;
			objgamdeleteuserapppermissioncache.AV8AppId = aP2_AppId;
			objgamdeleteuserapppermissioncache.AV10AppPrmGUID = aP3_AppPrmGUID;
			objgamdeleteuserapppermissioncache.AV14DeleteHasPermissionByUser = aP4_DeleteHasPermissionByUser;
			objgamdeleteuserapppermissioncache.context.SetSubmitInitialConfig(context);
			objgamdeleteuserapppermissioncache.initialize();
			Submit( executePrivateCatch,objgamdeleteuserapppermissioncache);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamdeleteuserapppermissioncache)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// With tracing on, each input goes to the status messages before any work. The app id
			// is formatted by Str with width 12 and no decimals, and Trim removes the padding.
			if (AV11CacheRepository.gxTpr_Enabletracing > 0)
			{
				context.StatusMessage( "GAMTrace-==+GAMDeleteUserAppPermissionCache ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV11CacheRepository.gxTpr_Id.ToString());
				context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.Trim( AV13UserGUID));
				context.StatusMessage( "GAMTrace-Parm3:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8AppId), 12, 0)));
				context.StatusMessage( "GAMTrace-Parm4:"+StringUtil.Trim( AV10AppPrmGUID));
				context.StatusMessage( "GAMTrace-Parm5:"+StringUtil.BoolToStr( AV14DeleteHasPermissionByUser));
			}
			// The lookup and the key build run only when the app id is non-zero and both GUIDs are
			// non-blank after right trimming. Otherwise AV15GAMCacheKey2 keeps the value
			// initialize gave it when it is passed to gamremovecache below.
			if ( ! (0==AV8AppId) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AppPrmGUID)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV13UserGUID)) )
			{
				/* Using cursor P00O42 */
				pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV8AppId, AV10AppPrmGUID});
				// The break makes this read at most one row, so the name comes from the first
				// match. If no row is returned, AV9ApplicationPermissionName keeps its initialized
				// value.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A596AppPrmGUID = P00O42_A596AppPrmGUID[0];
					A131AppId = P00O42_A131AppId[0];
					A1RepId = P00O42_A1RepId[0];
					A599AppPrmName = P00O42_A599AppPrmName[0];
					AV9ApplicationPermissionName = A599AppPrmName;
					break;
				}
				pr_default.close(0);
				// Example: app id 42, permission name "Edit" and user GUID "u1" give
				// "AppId:42-Prm:Edit-Usr:u1". The name is trimmed, but the user GUID is used as
				// passed.
				AV15GAMCacheKey2 = "AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8AppId), 12, 0)) + "-Prm:" + StringUtil.Trim( AV9ApplicationPermissionName) + "-Usr:" + AV13UserGUID;
			}
			if ( AV14DeleteHasPermissionByUser )
			{
				// This key needs only the app id and the user GUID and, unlike the key above,
				// trims the GUID. For example, app 42 and user "u1" give "AppId:42-Usr:u1".
				if ( ! (0==AV8AppId) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV13UserGUID)) )
				{
					AV12GAMCacheKey = "AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8AppId), 12, 0)) + "-Usr:" + StringUtil.Trim( AV13UserGUID);
				}
				// Runs whenever the flag is set, even if the guard above failed, in which case
				// AV12GAMCacheKey is the value from initialize. The additional name is only ever
				// set in initialize.
				new gamremovecache(context ).execute(  AV11CacheRepository,  "com.genexus.gam.hasprmbyuser",  AV16GAMChacheAdditionalName,  AV12GAMCacheKey) ;
			}
			// Runs on every call, whatever the flag and the guard above decided.
			new gamremovecache(context ).execute(  AV11CacheRepository,  "com.genexus.gam.prmbyuser",  AV16GAMChacheAdditionalName,  AV15GAMCacheKey2) ;
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context (IsMain), so a
		/// call made with a shared context leaves the caller's connections open.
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
			scmdbuf = "";
			P00O42_A596AppPrmGUID = new string[] {""} ;
			P00O42_A131AppId = new long[1] ;
			P00O42_A1RepId = new int[1] ;
			P00O42_A599AppPrmName = new string[] {""} ;
			A596AppPrmGUID = "";
			A599AppPrmName = "";
			AV9ApplicationPermissionName = "";
			AV15GAMCacheKey2 = "";
			AV12GAMCacheKey = "";
			AV16GAMChacheAdditionalName = "";
			// The provider fills these arrays by position, so their order must match the SELECT
			// column order and the buf indexes used in getResults.
			pr_default = new DataStoreProvider(context, new gamdeleteuserapppermissioncache__default(),
				new Object[][] {
					new Object[] {
					P00O42_A596AppPrmGUID, P00O42_A131AppId, P00O42_A1RepId, P00O42_A599AppPrmName
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

	public class gamdeleteuserapppermissioncache__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the cursor definitions are built once, on the first call to
		/// cursorDefinitions, and then shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00O42;
				 // Parameter order matches the @ placeholders and the object array passed in
				 // executePrivate: repository id, app id, then a GUID of up to 40 characters.
				 prmP00O42 = new Object[] {
				new ParDef("@AV11CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV8AppId",GXType.Int64,12,0) ,
				new ParDef("@AV10AppPrmGUID",GXType.VarChar,40,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00O42", "SELECT [AppPrmGUID], [AppId], [RepId], [AppPrmName] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @AV11CacheRepository__Id and [AppId] = @AV8AppId and [AppPrmGUID] = @AV10AppPrmGUID ORDER BY [RepId], [AppId], [AppPrmGUID] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00O42,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Copies columns 1 to 4 into the buffers: GUID up to 40 characters, app id,
				// repository id, and a name up to 254 characters.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					((int[]) buf[2])[0] = rslt.getInt(3) ;
					((string[]) buf[3])[0] = rslt.getString(4, 254) ;
					return;
			}
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		public gamdeleteuserapppermissioncache__default()
			: base()
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter rslt ,
                                             Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}
