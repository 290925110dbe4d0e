/*
 * Holds two pieces. userrepositoryloader__default defines the SELECT that userrepositoryloader
 * runs against gam.[UserRepository] and maps its six columns into ten buffers. gamrevokeusergrants
 * stamps the current time and the logged-in user's GUID on every open OAuth grant of one user in
 * one repository. It marks those grants revoked with a single UPDATE, run through
 * gamrevokeusergrants__default, and then flags the table as changed for the smart cache.
 */
namespace GeneXus.Security.API {
	using System;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;

	public class userrepositoryloader__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// def is static and built once, so every instance returns a cursor over the same
			// definition.
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000M2;
				// Order matches the values given to cursor 0: user GUID first, then repository id.
				prmP000M2 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Filters on both key columns without waiting on locks; the loader reads only the
				// first row returned.
				def= new CursorDef[] {
					new CursorDef("P000M2", "SELECT [UserGUID], [RepId], [UserRepSecPolId], [UserRepMainRoleId], [UserRepQstUserId], [UserRepRecPwdAns] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID and [RepId] = @RepId ORDER BY [UserGUID], [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000M2,1, GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                   IFieldGetter rslt ,
                                   Object[] buf )
		{
			switch ( cursor )
			{
				// Each nullable column fills two slots, its value and then its wasNull flag.
				// Column 3, for example, fills buf[2] and buf[3]; UserRepRecPwdAns is read with a
				// width of 254.
				case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 40);
				((int[]) buf[1])[0] = rslt.getInt(2);
				((int[]) buf[2])[0] = rslt.getInt(3);
				((bool[]) buf[3])[0] = rslt.wasNull(3);
				((long[]) buf[4])[0] = rslt.getLong(4);
				((bool[]) buf[5])[0] = rslt.wasNull(4);
				((int[]) buf[6])[0] = rslt.getInt(5);
				((bool[]) buf[7])[0] = rslt.wasNull(5);
				((string[]) buf[8])[0] = rslt.getString(6, 254);
				((bool[]) buf[9])[0] = rslt.wasNull(6);
				return;
			}
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                              IFieldSetter rslt ,
                                              Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

	public class gamrevokeusergrants : GeneXus.Procedure.GXProcedure
	{
		public gamrevokeusergrants( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");

			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context, so cleanup does not close its connections.
		/// </summary>
		public gamrevokeusergrants( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// There are no outputs; the update runs synchronously on this instance.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_UserGUID )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9UserGUID = aP1_UserGUID;
			initialize();
			executePrivate();
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_UserGUID )
		{
			gamrevokeusergrants objgamrevokeusergrants;
			objgamrevokeusergrants = new gamrevokeusergrants();
			objgamrevokeusergrants.AV8CacheRepository = aP0_CacheRepository;
			objgamrevokeusergrants.AV9UserGUID = aP1_UserGUID;
			objgamrevokeusergrants.context.SetSubmitInitialConfig(context);
			objgamrevokeusergrants.initialize();
			Submit( executePrivateCatch,objgamrevokeusergrants);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamrevokeusergrants)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// One timestamp is taken and used for both the update date and the revoked date, so
			// the two always match.
			AV10Now = DateTimeUtil.Now( context);
			// The GUID that getuserguidloged returns passes through GXt_char1 into
			// AV11UserGUIDLoged, which becomes OGUserAppUpdUser.
			GXt_char1 = AV11UserGUIDLoged;
			new getuserguidloged(context ).execute( out  GXt_char1) ;
			AV11UserGUIDLoged = GXt_char1;
			// Clearing the null flags makes the UPDATE write the three values instead of NULL.
			n946OGUserAppUpdDate = false;
			n947OGUserAppUpdUser = false;
			n906OGUserAppRevokedDate = false;
			/* Optimized UPDATE. */
			/* Using cursor P009X2 */
			pr_default.execute(0, new Object[] {n946OGUserAppUpdDate, AV10Now, n947OGUserAppUpdUser, AV11UserGUIDLoged, n906OGUserAppRevokedDate, AV10Now, AV9UserGUID, AV8CacheRepository.gxTpr_Id});
			// The cursor is closed, and then the smart cache is told that OauthGrantUserApp
			// changed.
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
			/* End optimized UPDATE. */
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
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV10Now = (DateTime)(DateTime.MinValue) ;
			AV11UserGUIDLoged = "";
			GXt_char1 = "";
			A946OGUserAppUpdDate = (DateTime)(DateTime.MinValue) ;
			A947OGUserAppUpdUser = "";
			A906OGUserAppRevokedDate = (DateTime)(DateTime.MinValue) ;
			// The buffer set is empty because the UPDATE returns nothing.
			pr_default = new DataStoreProvider(context, new gamrevokeusergrants__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private DateTime AV10Now ;
		private DateTime A946OGUserAppUpdDate ;
		private DateTime A906OGUserAppRevokedDate ;
		private bool n946OGUserAppUpdDate ;
		private bool n947OGUserAppUpdUser ;
		private bool n906OGUserAppRevokedDate ;
		private string AV9UserGUID ;
		private string AV11UserGUIDLoged ;
		private string GXt_char1 ;
		private string A947OGUserAppUpdUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private SdtCacheRepository AV8CacheRepository ;
	}

}
