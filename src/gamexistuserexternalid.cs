/*
 * Checks whether a user that is not marked deleted exists in the GAM data store for a given
 * namespace (taken from the cache repository), authentication type name and external id, and
 * returns that user's GUID with an existence flag. execute copies its arguments into fields,
 * initialize binds the result buffers to the cursor helper gamexistuserexternalid__default, and
 * executePrivate runs a single-row query and copies the matching row into the outputs. The outputs
 * start as an empty GUID and false, and stay that way when the id is blank or no row matches.
 * cleanup closes connections only when the procedure built its own context.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API {
	public class gamexistuserexternalid : GXProcedure {
		/// <summary>
		/// Standalone constructor: it creates its own context and loads the data stores, and IsMain
		/// = true makes cleanup close those connections afterwards.
		/// </summary>
		public gamexistuserexternalid() {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Constructor for calls from another procedure: it shares the caller's context, and IsMain
		/// = false leaves the connections open for the caller.
		/// </summary>
		public gamexistuserexternalid(IGxContext context) {
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							string aP1_UserAutTypeName ,
							string aP2_pUserExtId ,
							out string aP3_UserGUID ,
							out bool aP4_Exist )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV16UserAutTypeName = aP1_UserAutTypeName;
			this.AV17pUserExtId = aP2_pUserExtId;
			this.AV13UserGUID = "" ;
			this.AV11Exist = false ;
			// initialize must run before executePrivate, because it creates the result buffers and
			// the pr_default provider that the query uses.
			initialize();
			executePrivate();
			aP3_UserGUID=this.AV13UserGUID;
			aP4_Exist=this.AV11Exist;
		}

		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
								string aP1_UserAutTypeName ,
								string aP2_pUserExtId ,
								out string aP3_UserGUID )
		{
			// Runs the same lookup as execute, but the existence flag becomes the return value and
			// only the GUID goes out through the parameter.
			execute(aP0_CacheRepository, aP1_UserAutTypeName, aP2_pUserExtId, out aP3_UserGUID, out aP4_Exist);
			return AV11Exist ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
									string aP1_UserAutTypeName ,
									string aP2_pUserExtId ,
									out string aP3_UserGUID ,
									out bool aP4_Exist )
		{
			gamexistuserexternalid objgamexistuserexternalid;
			objgamexistuserexternalid = new gamexistuserexternalid();
			objgamexistuserexternalid.AV9CacheRepository = aP0_CacheRepository;
			objgamexistuserexternalid.AV16UserAutTypeName = aP1_UserAutTypeName;
			objgamexistuserexternalid.AV17pUserExtId = aP2_pUserExtId;
			objgamexistuserexternalid.AV13UserGUID = "" ;
			objgamexistuserexternalid.AV11Exist = false ;
			// The submitted instance runs in its own context, seeded from this one's settings, and
			// executePrivateCatch runs its query through Submit.
			objgamexistuserexternalid.context.SetSubmitInitialConfig(context);
			objgamexistuserexternalid.initialize();
			Submit( executePrivateCatch,objgamexistuserexternalid);
			aP3_UserGUID=this.AV13UserGUID;
			aP4_Exist=this.AV11Exist;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamexistuserexternalid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception to the event log and then rethrows it, so the failure still
				// reaches the caller.
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV11Exist = false;
			AV13UserGUID = "";
			// A null, empty or all-space id skips the query, which leaves Exist false and UserGUID
			// empty.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17pUserExtId)) )
			{
				// Trims both ends, so " abc " is searched as "abc". The RTrim test above only
				// decides whether a search happens.
				AV15UserExtId = StringUtil.Trim( AV17pUserExtId);
				/* Using cursor P009Z2 */
				pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Namespace, AV16UserAutTypeName, AV15UserExtId});
				// At most one row is taken, because the query uses TOP 1 and the loop breaks after
				// its first pass. A match sets Exist to true and takes the GUID from that row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A39UserIsDlt = P009Z2_A39UserIsDlt[0];
					A42UserExtId = P009Z2_A42UserExtId[0];
					n42UserExtId = P009Z2_n42UserExtId[0];
					A358UserAutTypeName = P009Z2_A358UserAutTypeName[0];
					A437UserNameSpace = P009Z2_A437UserNameSpace[0];
					A286UserGUID = P009Z2_A286UserGUID[0];
					AV13UserGUID = A286UserGUID;
					AV11Exist = true;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Cursor 0 is closed on both the found and the not-found paths.
				pr_default.close(0);
			}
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
			AV13UserGUID = "";
			AV15UserExtId = "";
			scmdbuf = "";
			// The one-element arrays are shared buffers: getResults writes each fetched column
			// into slot 0 and executePrivate reads it back. Their order in the provider list below
			// must therefore match buf indexes 0 to 5 in getResults.
			P009Z2_A39UserIsDlt = new bool[] {false} ;
			P009Z2_A42UserExtId = new string[] {""} ;
			P009Z2_n42UserExtId = new bool[] {false} ;
			P009Z2_A358UserAutTypeName = new string[] {""} ;
			P009Z2_A437UserNameSpace = new string[] {""} ;
			P009Z2_A286UserGUID = new string[] {""} ;
			A42UserExtId = "";
			A358UserAutTypeName = "";
			A437UserNameSpace = "";
			A286UserGUID = "";
			pr_default = new DataStoreProvider(context, new gamexistuserexternalid__default(),
				new Object[][] {
					new Object[] {
					P009Z2_A39UserIsDlt, P009Z2_A42UserExtId, P009Z2_n42UserExtId, P009Z2_A358UserAutTypeName, P009Z2_A437UserNameSpace, P009Z2_A286UserGUID
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV16UserAutTypeName ;
		private string AV13UserGUID ;
		private string scmdbuf ;
		private string A358UserAutTypeName ;
		private string A437UserNameSpace ;
		private string A286UserGUID ;
		private bool AV11Exist ;
		private bool A39UserIsDlt ;
		private bool n42UserExtId ;
		private string AV17pUserExtId ;
		private string AV15UserExtId ;
		private string A42UserExtId ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private bool[] P009Z2_A39UserIsDlt ;
		private string[] P009Z2_A42UserExtId ;
		private bool[] P009Z2_n42UserExtId ;
		private string[] P009Z2_A358UserAutTypeName ;
		private string[] P009Z2_A437UserNameSpace ;
		private string[] P009Z2_A286UserGUID ;
		private string aP3_UserGUID ;
		private bool aP4_Exist ;
		private SdtCacheRepository AV9CacheRepository ;
	}

	public class gamexistuserexternalid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
				};
		}

		/// <summary>
		/// The field is static, so the cursor definitions are built on the first getCursors call
		/// and reused by every later instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP009Z2;
				// The parameter order must match the values passed to pr_default.execute(0, ...):
				// namespace, then authentication type name, then the trimmed external id.
				prmP009Z2 = new Object[] {
				new ParDef("@AV9CacheRepository__Namespace",GXType.Char,60,0) ,
				new ParDef("@AV16UserAutTypeName",GXType.NChar,60,0) ,
				new ParDef("@AV15UserExtId",GXType.NVarChar,100,60)
				};
				// Only rows with UserIsDlt = 0 match, so a deleted user with the same external id
				// gives Exist false.
				def= new CursorDef[] {
					new CursorDef("P009Z2", "SELECT TOP 1 [UserIsDlt], [UserExtId], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE ([UserNameSpace] = @AV9CacheRepository__Namespace and [UserAutTypeName] = @AV16UserAutTypeName and [UserExtId] = @AV15UserExtId) AND ([UserIsDlt] = 0) ORDER BY [UserNameSpace], [UserAutTypeName], [UserExtId], [UserIsDlt] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP009Z2, 1,GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
       {
			switch ( cursor )
			{
					// Column 2 can be null, so its null flag goes to buf[2]. The fixed-length
					// columns are read with lengths 60, 60 and 40.
					case 0 :
						((bool[]) buf[0])[0] = rslt.getBool(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getString(3, 60);
						((string[]) buf[4])[0] = rslt.getString(4, 60);
						((string[]) buf[5])[0] = rslt.getString(5, 40);
						return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public gamexistuserexternalid__default( )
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
