/*
 * Keeps short-lived login records in the gam.LoginTmp table, keyed by a token state string, and
 * acts on one of four modes. Mode "set" stores the parameter object as JSON with the current time.
 * Modes "get" and "gem" read the record back, reject it when it is older than the gamremoteclient
 * timeout, and reload the repository cache; "gem" then deletes the row. Mode "rem" only deletes
 * the row. The token state is trimmed first, and an empty one makes every mode skip its work. The
 * helper class holds the six SQL cursors that pr_default runs by index, and cleanup commits the
 * GAM data store at the end.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Drawing.Printing;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace GeneXus.Security.API
{
	public class gamlogintmpapi : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and loads its own context, and IsMain makes cleanup
		/// close that context's connections when the run ends.
		/// </summary>
		public gamlogintmpapi( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context) ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false leaves the connections open for the caller,
		/// although cleanup still commits.
		/// </summary>
		public gamlogintmpapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Copies the arguments into fields, runs the mode and hands back the cache repository and
		/// parameter object, which get and gem can replace with stored data; error codes added
		/// during the run come back in aP3_Errors.
		/// </summary>
		public void execute( string aP0_WSMode ,
							 ref SdtCacheRepository aP1_CacheRepository ,
							 ref SdtLoginTmpParSDT aP2_LoginTmpPar ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV12WSMode = aP0_WSMode;
			this.AV16CacheRepository = aP1_CacheRepository;
			this.AV24LoginTmpPar = aP2_LoginTmpPar;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP1_CacheRepository=this.AV16CacheRepository;
			aP2_LoginTmpPar=this.AV24LoginTmpPar;
			aP3_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Same as execute, but the error collection is the return value instead of an out
		/// argument.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_WSMode ,
														 ref SdtCacheRepository aP1_CacheRepository ,
														 ref SdtLoginTmpParSDT aP2_LoginTmpPar )
		{
			execute(aP0_WSMode, ref aP1_CacheRepository, ref aP2_LoginTmpPar, out aP3_Errors);
			return AV13Errors ;
		}

		public void executeSubmit( string aP0_WSMode ,
								   ref SdtCacheRepository aP1_CacheRepository ,
								   ref SdtLoginTmpParSDT aP2_LoginTmpPar ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			gamlogintmpapi objgamlogintmpapi;
			objgamlogintmpapi = new gamlogintmpapi();
			objgamlogintmpapi.AV12WSMode = aP0_WSMode;
			objgamlogintmpapi.AV16CacheRepository = aP1_CacheRepository;
			objgamlogintmpapi.AV24LoginTmpPar = aP2_LoginTmpPar;
			objgamlogintmpapi.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamlogintmpapi.context.SetSubmitInitialConfig(context);
			objgamlogintmpapi.initialize();
			// The by-reference values are read back from the submitted object, so callers keep the
			// values they passed in; the errors are this instance's field, not the job's results.
			Submit( executePrivateCatch,objgamlogintmpapi);
			aP1_CacheRepository=objgamlogintmpapi.AV16CacheRepository;
			aP2_LoginTmpPar=objgamlogintmpapi.AV24LoginTmpPar;
			aP3_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Body of the submitted job: any exception is written to the event log and then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamlogintmpapi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// One timestamp serves the stored time, the expiry check and the daemon check, so all
			// comparisons in one call agree.
			AV22Now = DateTimeUtil.Now( context);
			// Trimming first means a token state of only spaces counts as empty; for example "
			// ab1 " is stored and looked up as "ab1".
			AV24LoginTmpPar.gxTpr_Gamtokenstate = StringUtil.Trim( AV24LoginTmpPar.gxTpr_Gamtokenstate);
			if ( StringUtil.StrCmp(AV12WSMode, "set") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24LoginTmpPar.gxTpr_Gamtokenstate)) )
				{
					// Namespace and authentication type name are normalized before serialization,
					// so the stored JSON holds the lowercased, trimmed values.
					AV24LoginTmpPar.gxTpr_Namespace = StringUtil.Trim( StringUtil.Lower( AV24LoginTmpPar.gxTpr_Namespace));
					AV24LoginTmpPar.gxTpr_Authenticationtypename = StringUtil.Trim( StringUtil.Lower( AV24LoginTmpPar.gxTpr_Authenticationtypename));
					if ((0==AV13Errors.Count) )
					{
						A1113LoginTmpTokenState = AV24LoginTmpPar.gxTpr_Gamtokenstate;
						A1120LoginTmpDateTime = AV22Now;
						// The whole parameter object, including the trimmed token state, is stored
						// as JSON text; get and gem restore the object from it.
						A1121LoginTmpData = AV24LoginTmpPar.ToJSonString(false, true);
						/* Using cursor P003Q2 */
						pr_default.execute(0, new Object[] {A1113LoginTmpTokenState, A1120LoginTmpDateTime, A1121LoginTmpData});
						pr_default.close(0);
						pr_default.SmartCacheProvider.SetUpdated("LoginTmp") ;
						// Status 1 from the insert is treated as the row not being written. The
						// message is set, the existing row for the same token state is selected
						// under an update lock and deleted, and error 532 is reported.
						if ( (pr_default.getStatus(0) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
							/* Using cursor P003Q3 */
							pr_default.execute(1, new Object[] {AV24LoginTmpPar.gxTpr_Gamtokenstate});
							// The break means the body runs at most once, so only the first
							// matching row is deleted.
							while ( (pr_default.getStatus(1) != 101) )
							{
								A1113LoginTmpTokenState = P003Q3_A1113LoginTmpTokenState[0];
								/* Using cursor P003Q4 */
								pr_default.execute(2, new Object[] {A1113LoginTmpTokenState});
								pr_default.close(2);
								pr_default.SmartCacheProvider.SetUpdated("LoginTmp") ;
								AV17Error = new SdtErrorSDT(context);
								AV17Error.gxTpr_Code = 532;
								AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code);
								AV13Errors.Add(AV17Error, 0);
								break;
							}
							pr_default.close(1);
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "" ;
						}
					}
					// The daemon check runs after every set with a non-empty token state, even
					// when the insert reported an error.
					AV28GAMCacheKey = StringUtil.Trim("LastRunDemon");
					GXt_char1 = AV29GAMCacheValue;
					// Reads the last daemon run time from the general GAM cache; the cache handle
					// returned here is the one the write below updates.
					new gamgetcache(context ).execute(  AV16CacheRepository,  "com.genexus.gam.general",  AV31GAMCacheAdditionalName, ref  AV28GAMCacheKey, out  AV27Cache, out  GXt_char1) ;
					AV29GAMCacheValue = GXt_char1;
					AV19LastRunDemon = context.localUtil.CToT( AV29GAMCacheValue, 6);
					// TAdd adds seconds, so the daemon starts only when the stored time is more
					// than 3600 seconds old. With a last run at 10:00:00, a set at 10:59:59 skips
					// it and a set at 11:00:01 starts it.
					if ( AV22Now > DateTimeUtil.TAdd(AV19LastRunDemon, 3600) )
					{
						// The new time uses 12- or 24-hour format according to the language's
						// time_fmt property. It is written to the cache before the daemon is
						// submitted, so calls during the next hour read the new value.
						AV29GAMCacheValue = context.localUtil.TToC( AV22Now, 8, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), 1, "/", ":", " ");
						new gamsetcache(context ).execute(  AV16CacheRepository, ref  AV27Cache,  AV28GAMCacheKey,  AV29GAMCacheValue) ;
						new gamlogintmpdemon(context ).executeSubmit( ) ;
					}
				}
			}
			else if ( ( StringUtil.StrCmp(AV12WSMode, "gem") == 0 ) || ( StringUtil.StrCmp(AV12WSMode, "get") == 0 ) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24LoginTmpPar.gxTpr_Gamtokenstate)) )
				{
					// Set to 1 when the lookup finds a row; it stays 0 for an unknown token state,
					// which leads to error 530.
					AV35GXLvl43 = 0;
					/* Using cursor P003Q5 */
					pr_default.execute(3, new Object[] {AV24LoginTmpPar.gxTpr_Gamtokenstate});
					// Reads without locks and keeps only the first row; its time and JSON are
					// copied out before the cursor closes.
					while ( (pr_default.getStatus(3) != 101) )
					{
						A1113LoginTmpTokenState = P003Q5_A1113LoginTmpTokenState[0];
						A1120LoginTmpDateTime = P003Q5_A1120LoginTmpDateTime[0];
						A1121LoginTmpData = P003Q5_A1121LoginTmpData[0];
						AV35GXLvl43 = 1;
						AV21LoginTmpDateTime = A1120LoginTmpDateTime;
						AV20LoginTmpData = A1121LoginTmpData;
						if (true) break;
					}
					pr_default.close(3);
					if ( AV35GXLvl43 == 0 )
					{
						AV17Error = new SdtErrorSDT(context);
						AV17Error.gxTpr_Code = 530;
						AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code);
						AV13Errors.Add(AV17Error, 0);
					}
					// The only error possible at this point is the 530 just added, so a missing
					// row skips the expiry check, the restore and the gem delete.
					if ((0==AV13Errors.Count) )
					{
						GXt_int2 = AV26Minutes;
						// The timeout is in minutes and is multiplied by 60 because TAdd takes
						// seconds. With 5 minutes and a row stored at 10:00:00, a call at 10:05:01
						// gets error 531, while a call at 10:05:00 passes.
						new gamgettimeoutelement(context ).execute(  "gamremoteclient", out  GXt_int2) ;
						AV26Minutes = GXt_int2;
						if ( AV22Now > DateTimeUtil.TAdd(AV21LoginTmpDateTime, 60*AV26Minutes) )
						{
							AV17Error = new SdtErrorSDT(context);
							AV17Error.gxTpr_Code = 531;
							AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code);
							AV13Errors.Add(AV17Error, 0);
						}
						else
						{
							// Restoring overwrites the caller's parameter object with the stored
							// fields. The repository cache is then rebuilt for the stored
							// repository GUID, and the loader's error collection replaces this
							// call's collection.
							AV24LoginTmpPar.FromJSonString(AV20LoginTmpData, null);
							new gamloadrepositorycache(context ).execute(  AV24LoginTmpPar.gxTpr_Repositoryguid,  true, out  AV16CacheRepository, out  AV13Errors) ;
						}
						// gem deletes the row even when it expired or the cache load reported
						// errors, so a second gem for the same token state finds no row and gets
						// 530.
						if ( StringUtil.StrCmp(AV12WSMode, "gem") == 0 )
						{
							/* Using cursor P003Q6 */
							pr_default.execute(4, new Object[] {AV24LoginTmpPar.gxTpr_Gamtokenstate});
							pr_default.close(4);
							pr_default.SmartCacheProvider.SetUpdated("LoginTmp") ;
						}
					}
				}
			}
			else if ( StringUtil.StrCmp(AV12WSMode, "rem") == 0 )
			{
				// The delete's status is not checked, so no error is added when no row matched.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24LoginTmpPar.gxTpr_Gamtokenstate)) )
				{
					/* Using cursor P003Q7 */
					pr_default.execute(5, new Object[] {AV24LoginTmpPar.gxTpr_Gamtokenstate});
					pr_default.close(5);
					pr_default.SmartCacheProvider.SetUpdated("LoginTmp") ;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Commits on every run, whether or not the context belongs to a caller; only a standalone
		/// run also closes the connections.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			context.CommitDataStores( "gamlogintmpapi",pr_default);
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
		/// Creates a fresh error collection, so errors start empty on each run. The buffer arrays
		/// at positions 1 and 3 of the provider receive the rows of the two SELECT cursors, so
		/// their order must match the cursor indices used in executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV22Now = (DateTime)(DateTime.MinValue);
			A1113LoginTmpTokenState = "";
			A1120LoginTmpDateTime = (DateTime)(DateTime.MinValue);
			A1121LoginTmpData = "";
			Gx_emsg = "";
			scmdbuf = "";
			P003Q3_A1113LoginTmpTokenState = new string[] {""} ;
			AV17Error = new SdtErrorSDT(context);
			AV28GAMCacheKey = "";
			AV29GAMCacheValue = "";
			GXt_char1 = "";
			AV31GAMCacheAdditionalName = "";
			AV27Cache = new GeneXus.Utils.CacheAPI();
			AV19LastRunDemon = (DateTime)(DateTime.MinValue);
			P003Q5_A1113LoginTmpTokenState = new string[] {""} ;
			P003Q5_A1120LoginTmpDateTime = new DateTime[] {DateTime.MinValue} ;
			P003Q5_A1121LoginTmpData = new string[] {""} ;
			AV21LoginTmpDateTime = (DateTime)(DateTime.MinValue);
			AV20LoginTmpData = "";
			pr_default = new DataStoreProvider(context, new gamlogintmpapi__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					P003Q3_A1113LoginTmpTokenState
					}
					, new Object[] {
					}
					, new Object[] {
					P003Q5_A1113LoginTmpTokenState, P003Q5_A1120LoginTmpDateTime, P003Q5_A1121LoginTmpData
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV35GXLvl43 ;
		private int GX_INS192 ;
		private int AV26Minutes ;
		private int GXt_int2 ;
		private string AV12WSMode ;
		private string A1113LoginTmpTokenState ;
		private string Gx_emsg ;
		private string scmdbuf ;
		private string AV28GAMCacheKey ;
		private string GXt_char1 ;
		private DateTime AV22Now ;
		private DateTime A1120LoginTmpDateTime ;
		private DateTime AV19LastRunDemon ;
		private DateTime AV21LoginTmpDateTime ;
		private string A1121LoginTmpData ;
		private string AV29GAMCacheValue ;
		private SdtCacheRepository aP1_CacheRepository ;
		private SdtLoginTmpParSDT aP2_LoginTmpPar ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P003Q3_A1113LoginTmpTokenState ;
		private string[] P003Q5_A1113LoginTmpTokenState ;
		private DateTime[] P003Q5_A1120LoginTmpDateTime ;
		private string[] P003Q5_A1121LoginTmpData ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private string AV31GAMCacheAdditionalName ;
		private string AV20LoginTmpData ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private GeneXus.Utils.CacheAPI AV27Cache ;
		private SdtCacheRepository AV16CacheRepository ;
		private SdtErrorSDT AV17Error ;
		private SdtLoginTmpParSDT AV24LoginTmpPar ;
	}

	/// <summary>
	/// Defines the LoginTmp statements in the order pr_default indexes them: 0 is the insert, 1 the
	/// locked select, 2 the delete by key, 3 the unlocked read, and 4 and 5 the deletes for gem and
	/// rem.
	/// </summary>
	public class gamlogintmpapi__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and built only while it is still null.
		/// </summary>
		private static CursorDef[] def ;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP003Q2;
				 prmP003Q2 = new Object[] {
				 new ParDef("@LoginTmpTokenState",GXType.Char,60,0) ,
				 new ParDef("@LoginTmpDateTime",GXType.DateTime,10,5) ,
				 new ParDef("@LoginTmpData",GXType.VarChar,4000,0)
				 } ;
				 Object[] prmP003Q3;
				 prmP003Q3 = new Object[] {
				 new ParDef("@AV24Logi_1Gamtokenstate",GXType.NChar,60,0)
				 } ;
				 Object[] prmP003Q4;
				 prmP003Q4 = new Object[] {
				 new ParDef("@LoginTmpTokenState",GXType.Char,60,0)
				 } ;
				 Object[] prmP003Q5;
				 prmP003Q5 = new Object[] {
				 new ParDef("@AV24Logi_1Gamtokenstate",GXType.NChar,60,0)
				 } ;
				 Object[] prmP003Q6;
				 prmP003Q6 = new Object[] {
				 new ParDef("@AV24Logi_1Gamtokenstate",GXType.NChar,60,0)
				 } ;
				 Object[] prmP003Q7;
				 prmP003Q7 = new Object[] {
				 new ParDef("@AV24Logi_1Gamtokenstate",GXType.NChar,60,0)
				 } ;
				 def= new CursorDef[] {
					new CursorDef("P003Q2", "INSERT INTO gam.[LoginTmp]([LoginTmpTokenState], [LoginTmpDateTime], [LoginTmpData]) VALUES(@LoginTmpTokenState, @LoginTmpDateTime, @LoginTmpData)", GxErrorMask.GX_NOMASK,prmP003Q2)
					,new CursorDef("P003Q3", "SELECT [LoginTmpTokenState] FROM gam.[LoginTmp] WITH (UPDLOCK) WHERE [LoginTmpTokenState] = @AV24Logi_1Gamtokenstate ORDER BY [LoginTmpTokenState] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Q3,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P003Q4", "DELETE FROM gam.[LoginTmp]  WHERE [LoginTmpTokenState] = @LoginTmpTokenState", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003Q4)
					,new CursorDef("P003Q5", "SELECT [LoginTmpTokenState], [LoginTmpDateTime], [LoginTmpData] FROM gam.[LoginTmp] WITH (NOLOCK) WHERE [LoginTmpTokenState] = @AV24Logi_1Gamtokenstate ORDER BY [LoginTmpTokenState] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Q5,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003Q6", "DELETE FROM gam.[LoginTmp]  WHERE [LoginTmpTokenState] = @AV24Logi_1Gamtokenstate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003Q6)
					,new CursorDef("P003Q7", "DELETE FROM gam.[LoginTmp]  WHERE [LoginTmpTokenState] = @AV24Logi_1Gamtokenstate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003Q7)
				 };
			 }
		}

		/// <summary>
		/// Only cursors 1 and 3 return rows; the token state is read with length 60, matching the
		/// Char(60) parameters, and the data as varchar.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 60);
					return;
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 60);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
