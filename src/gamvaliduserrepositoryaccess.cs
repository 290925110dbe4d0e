/*
 * Checks whether a user, given by GUID, is linked to the repository named by the cache
 * repository's Id, and reports the result only through the returned errors collection. The
 * collection is empty when a gam.UserRepository row exists for the pair and holds one error with
 * code 7 when none does. The procedure runs the P00N32 query from the __default helper, stops at
 * the first row, and can write trace messages before and after. Execute and executeUdp run on the
 * current instance; executeSubmit runs on a fresh instance with its own context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;

namespace GeneXus.Security.API
{
	public class gamvaliduserrepositoryaccess : GXProcedure
	{
		short AV14GXLvl7;
		int A1RepId;
		String AV11UserGUID;
		String scmdbuf;
		String A286UserGUID;
		IGxDataStore dsGAM;
		IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		private int[] P00N32_A1RepId;
		private String[] P00N32_A286UserGUID;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors;
		GXBaseCollection<SdtErrorSDT> AV9Errors;
		SdtErrorSDT AV8Error;
		SdtCacheRepository AV10CacheRepository;
		public gamvaliduserrepositoryaccess()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamvaliduserrepositoryaccess(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}
		/// <summary>
		/// Initialize replaces the errors collection created here with a new empty one, so a call
		/// never returns errors left from an earlier run.
		/// </summary>
		public void execute(SdtCacheRepository aP0_CacheRepository,
					 String aP1_UserGUID,
					 out GXBaseCollection<SdtErrorSDT> aP2_Errors)
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV11UserGUID = aP1_UserGUID;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV9Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp(SdtCacheRepository aP0_CacheRepository,
												String aP1_UserGUID)
		{
			execute(aP0_CacheRepository, aP1_UserGUID, out aP2_Errors);
			return AV9Errors ;
		}

		public void executeSubmit(SdtCacheRepository aP0_CacheRepository,
					 String aP1_UserGUID,
					 out GXBaseCollection<SdtErrorSDT> aP2_Errors)
		{
			gamvaliduserrepositoryaccess objgamvaliduserrepositoryaccess;
			objgamvaliduserrepositoryaccess = new gamvaliduserrepositoryaccess();
			objgamvaliduserrepositoryaccess.AV10CacheRepository = aP0_CacheRepository;
			objgamvaliduserrepositoryaccess.AV11UserGUID = aP1_UserGUID;
			objgamvaliduserrepositoryaccess.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamvaliduserrepositoryaccess.context.SetSubmitInitialConfig(context);
			objgamvaliduserrepositoryaccess.initialize();
			Submit(executePrivateCatch,objgamvaliduserrepositoryaccess);
			aP2_Errors=this.AV9Errors;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((gamvaliduserrepositoryaccess)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		private void executePrivate()
		{
			// Tracing runs for any Enabletracing value above zero and prints the user GUID and the
			// repository Id formatted to 9 digits.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMValidUserRepositoryAccess ====== START ---" );
				context.StatusMessage( "GAMTrace-&UserGUID:"+AV11UserGUID );
				context.StatusMessage( "GAMTrace-&RepositoryId:"+StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Id), 9, 0) );
			}
			/* Using cursor P00N32 */
			AV14GXLvl7 = 0;
			// Parameters follow the ParDef order, user GUID first and repository Id second. The Id
			// is taken from the cache repository, so the check is always against that repository.
			pr_default.execute(0, new Object[]{AV11UserGUID, AV10CacheRepository.gxTpr_Id});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1RepId = P00N32_A1RepId[0];
				A286UserGUID = P00N32_A286UserGUID[0];
				AV14GXLvl7 = 1;
				// The break stops after the first row, because one link row is enough; the flag
				// set just before is what the later check reads.
				break;
			}
			pr_default.close(0);
			// An empty errors collection means the link exists. With no row, one error with code 7
			// is added, its message taken by that code from gxdomaingamerrormessages.
			if ( AV14GXLvl7 == 0 )
			{
				AV8Error = new SdtErrorSDT(context);
				AV8Error.gxTpr_Code = 7;
				AV8Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV8Error.gxTpr_Code);
				AV9Errors.Add(AV8Error, 0);
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Errors:"+AV9Errors.ToJSonString(false) );
				context.StatusMessage( "GAMTrace-==++-GAMValidUserRepositoryAccess ====== END !!!" );
			}
			cleanup();
		}

		public override void cleanup()
		{
			CloseOpenCursors();
			// Connections close only for an instance that created its own context, such as the one
			// executeSubmit builds.
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize()
		{
			AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			scmdbuf = "";
			P00N32_A1RepId = new int[1] ;
			P00N32_A286UserGUID = new String[] {""} ;
			A286UserGUID = "";
			AV8Error = new SdtErrorSDT(context);
			// The buffers are listed in the order getResults indexes buf: buf[0] is RepId and
			// buf[1] is UserGUID.
			pr_default = new DataStoreProvider(context, new gamvaliduserrepositoryaccess__default(),
				new Object[][] {
					new Object[] {
					P00N32_A1RepId, P00N32_A286UserGUID
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	public class gamvaliduserrepositoryaccess__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			 };
		}

		public override string getDataStoreName()
		{
			return "GAM";
		}

		/// <summary>
		/// Static and built only when still null, so every instance shares one set of definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP00N32;
				prmP00N32 = new Object[] {
					new ParDef("@AV11UserGUID",GXType.NVarChar,40,0) ,
					new ParDef("@AV10CacheRepository__Id",GXType.Int32,9,0)
				};
				// Both columns are filtered, so at most the rows linking this user to this
				// repository come back. WITH (NOLOCK) reads the table without taking shared locks.
				def = new CursorDef[] {
					new CursorDef("P00N32", "SELECT [RepId], [UserGUID] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [UserGUID] = @AV11UserGUID and [RepId] = @AV10CacheRepository__Id ORDER BY [UserGUID], [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N32,1, GxCacheFrequency.OFF ,false,true )
				};
			 }
		}
		#region Cursor P00N32
		/// <summary>
		/// Copies RepId and the GUID (length 40, matching its parameter) by 1-based column position
		/// into element 0 of the buffers.
		/// </summary>
		public void getResults( int cursor, IFieldGetter rslt, Object[] buf) {
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 40);
					return;
			}
		}

		#endregion
	}

}
