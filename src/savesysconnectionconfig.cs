/*
 * Saves a system connection configuration supplied as an SDT. When a row with the same key and
 * repository already exists, it adds error 392 for that row and does not save. Otherwise it trims
 * the fields and stores them through the SysConnectionConfig business component with
 * InsertOrUpdate. Before that check, when the table holds at least one configuration, it makes
 * sure the DefaultRepositoryGUID system parameter points to a repository, and then clears the
 * general settings cache entry. Callers get back an isOK flag and an error collection. All SQL
 * runs through pr_default, and savesysconnectionconfig__default copies each fetched row into the
 * P00OH* one-element buffers.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Security;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
	public class savesysconnectionconfig : GXProcedure
	{
		/// <summary>
		/// Set to 1 when the duplicate check (cursor 0) returns any row, which blocks the save.
		/// </summary>
		private short AV26GXLvl4 ;
		private string scmdbuf ;
		private string A1145SysConnCfgRep ;
		private string A1144SysConnCfgKey ;
		/// <summary>
		/// Total number of SysConnectionConfig rows. It is built from zero plus the COUNT(*) value
		/// fetched into cV14CountConnKey.
		/// </summary>
		private short AV14CountConnKey ;
		private short cV14CountConnKey ;
		private string AV17SysParVal ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private string AV15SysConnCfgRep ;
		/// <summary>
		/// Set to 1 when the DefaultRepositoryGUID UPDATE (cursor 4) matches a row, so the INSERT
		/// is skipped.
		/// </summary>
		private short AV30GXLvl58 ;
		private string Gx_emsg ;
		private int GX_INS6 ;
		private string AV19GAMCacheKey ;
		private bool AV9isOK ;
		private bool returnInSub ;
		private bool AV23isExit ;
		private string A1146SysConnCfgName ;
		private string AV21GAMChacheAdditionalName ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each P00OH* array holds the single current row that getResults writes for its cursor.
		/// Its position in initialize's buffer list must match the cursor index.
		/// </summary>
		private string[] P00OH2_A1145SysConnCfgRep ;
		private string[] P00OH2_A1144SysConnCfgKey ;
		private string[] P00OH2_A1146SysConnCfgName ;
		private short[] P00OH3_AV14CountConnKey ;
		private string[] P00OH4_A36SysParId ;
		private string[] P00OH4_A37SysParVal ;
		private string[] P00OH5_A1145SysConnCfgRep ;
		private string[] P00OH5_A1144SysConnCfgKey ;
		private string[] P00OH5_A1146SysConnCfgName ;
		private bool aP1_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private GXBaseCollection<SdtMessages_Message> AV12Messages ;
		private SdtErrorSDT AV13Error ;
		private SdtSysConnectionConfig AV10SysConnectionConfig ;
		private SdtSysConnectionConfigSDT AV11SysConnectionConfigSDT ;
		private SdtCacheRepository AV20CacheRepository ;
		private SdtGAMGeneralSettingSDT AV22GAMGeneralSettingSDT ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;

		public savesysconnectionconfig( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public savesysconnectionconfig( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// isOK starts false and the error collection starts new, so each call reports only its own
		/// outcome.
		/// </summary>
		public void execute( SdtSysConnectionConfigSDT aP0_SysConnectionConfigSDT ,
							 out bool aP1_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV11SysConnectionConfigSDT = aP0_SysConnectionConfigSDT;
			this.AV9isOK = false ;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP1_isOK=this.AV9isOK;
			aP2_Errors=this.AV8Errors;
		}

		/// <summary>
		/// Returns the error collection directly and passes only isOK as an out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtSysConnectionConfigSDT aP0_SysConnectionConfigSDT ,
														 out bool aP1_isOK )
		{
			execute(aP0_SysConnectionConfigSDT, out aP1_isOK, out aP2_Errors);
			return AV8Errors ;
		}

		/// <summary>
		/// Copies the input SDT and fresh result fields into a new instance before queuing that
		/// instance's executePrivate.
		/// </summary>
		public void executeSubmit( SdtSysConnectionConfigSDT aP0_SysConnectionConfigSDT ,
								   out bool aP1_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			savesysconnectionconfig objsavesysconnectionconfig;
			objsavesysconnectionconfig = new savesysconnectionconfig();
			objsavesysconnectionconfig.AV11SysConnectionConfigSDT = aP0_SysConnectionConfigSDT;
			objsavesysconnectionconfig.AV9isOK = false ;
			objsavesysconnectionconfig.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objsavesysconnectionconfig.context.SetSubmitInitialConfig(context);
			objsavesysconnectionconfig.initialize();
			Submit( executePrivateCatch,objsavesysconnectionconfig);
			aP1_isOK=this.AV9isOK;
			aP2_Errors=this.AV8Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((savesysconnectionconfig)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// isOK becomes true only when the business component save succeeds.
			AV9isOK = false ;
			// S111 repairs the default repository parameter before the duplicate check runs.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV26GXLvl4 = 0 ;
			/* Using cursor P00OH2 */
			pr_default.execute(0, new Object[] {AV11SysConnectionConfigSDT.gxTpr_Sysconncfgkey, AV11SysConnectionConfigSDT.gxTpr_Sysconncfgrep});
			// Every row matching both key and repository appends one error with code 392, and its
			// message comes from the GAM error message domain.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1145SysConnCfgRep = P00OH2_A1145SysConnCfgRep[0] ;
				A1144SysConnCfgKey = P00OH2_A1144SysConnCfgKey[0] ;
				A1146SysConnCfgName = P00OH2_A1146SysConnCfgName[0] ;
				AV26GXLvl4 = 1 ;
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 392;
				AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context, (long)(AV13Error.gxTpr_Code));
				AV8Errors.Add(AV13Error, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The save runs only when no duplicate was found. For example, resubmitting an
			// existing key and repository pair yields error 392 with isOK false, while a new pair
			// goes to InsertOrUpdate.
			if ( AV26GXLvl4 == 0 )
			{
				// Every field is trimmed before it is assigned to the business component, so the
				// stored values have no surrounding spaces.
				AV10SysConnectionConfig.gxTpr_Sysconncfgkey = StringUtil.Trim( AV11SysConnectionConfigSDT.gxTpr_Sysconncfgkey) ;
				AV10SysConnectionConfig.gxTpr_Sysconncfgrep = StringUtil.Trim( AV11SysConnectionConfigSDT.gxTpr_Sysconncfgrep) ;
				AV10SysConnectionConfig.gxTpr_Sysconncfgname = StringUtil.Trim( AV11SysConnectionConfigSDT.gxTpr_Sysconncfgname) ;
				AV10SysConnectionConfig.gxTpr_Sysconncfguser = StringUtil.Trim( AV11SysConnectionConfigSDT.gxTpr_Sysconncfguser) ;
				AV10SysConnectionConfig.gxTpr_Sysconncfgpwd = StringUtil.Trim( AV11SysConnectionConfigSDT.gxTpr_Sysconncfgpwd) ;
				AV10SysConnectionConfig.gxTpr_Sysconncfgjson = StringUtil.Trim( AV11SysConnectionConfigSDT.gxTpr_Sysconncfgjson) ;
				AV10SysConnectionConfig.InsertOrUpdate();
				if ( AV10SysConnectionConfig.Success() )
				{
					AV9isOK = (bool)(true) ;
				}
				else
				{
					AV12Messages = AV10SysConnectionConfig.GetMessages();
					// Converts the business component's messages into ErrorSDT entries appended to
					// AV8Errors, which is passed by ref.
					new gamconcaterrorsmessagesbc(context ).execute( ref  AV8Errors, AV12Messages) ;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Counts the existing configurations and runs the default repository check only when there
		/// is at least one. With 0 rows nothing happens; with 3 rows S121 runs with
		/// AV14CountConnKey equal to 3.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false ;
			AV14CountConnKey = 0;
			/* Using cursor P00OH3 */
			pr_default.execute(1);
			cV14CountConnKey = P00OH3_AV14CountConnKey[0];
			pr_default.close(1);
			AV14CountConnKey = (short)(AV14CountConnKey+cV14CountConnKey);
			if ( AV14CountConnKey >= 1 )
			{
				/* Execute user subroutine: 'VALIDSYSPARDEFAULT' */
				S121 ();
				if (true) return;
			}
		}

		/// <summary>
		/// Reads the current DefaultRepositoryGUID value and repairs it when it is blank or equal
		/// to a fixed marker value.
		/// </summary>
		protected void S121( )
		{
			/* 'VALIDSYSPARDEFAULT' Routine */
			returnInSub = false ;
			AV17SysParVal = "";
			/* Using cursor P00OH4 */
			pr_default.execute(2);
			// Only the first row is used, because the loop breaks after copying its value. The
			// value stays empty when no row exists.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A36SysParId = P00OH4_A36SysParId[0] ;
				A37SysParVal = P00OH4_A37SysParVal[0] ;
				AV17SysParVal = A37SysParVal;
				break;
			}
			pr_default.close(2);
			// RTrim makes an all-blank value count as empty, so a blank value is repaired the same
			// way as a missing one.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV17SysParVal)) == 0 ) || ( StringUtil.StrCmp(AV17SysParVal, "92b783a2-2a50-4261-8ba7-684fb780967d") == 0 ) )
			{
				/* Using cursor P00OH5 */
				pr_default.execute(3);
				// Walks the configurations ordered by key, repository and name, keeping each row's
				// trimmed repository. It stops at the first row unless more than one configuration
				// exists and that row's repository is the marker value. For example, with 2 rows
				// where the first has the marker and the second has R2, the result is R2. With a
				// single row, that row is taken even if it holds the marker.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1145SysConnCfgRep = P00OH5_A1145SysConnCfgRep[0] ;
					A1144SysConnCfgKey = P00OH5_A1144SysConnCfgKey[0] ;
					A1146SysConnCfgName = P00OH5_A1146SysConnCfgName[0] ;
					AV15SysConnCfgRep = StringUtil.Trim( A1145SysConnCfgRep) ;
					AV23isExit = (bool)(true) ;
					if ( ( AV14CountConnKey > 1 ) && ( StringUtil.StrCmp(AV15SysConnCfgRep, "92b783a2-2a50-4261-8ba7-684fb780967d") == 0 ) )
					{
						AV23isExit = (bool)(false) ;
					}
					if ( AV23isExit )
					{
						if (true) break;
					}
					pr_default.readNext(3);
				}
				pr_default.close(3);
				AV30GXLvl58 = 0 ;
				/* Using cursor P00OH6 */
				pr_default.execute(4, new Object[] {AV15SysConnCfgRep});
				if ( (pr_default.getStatus(4) != 101) )
				{
					AV30GXLvl58 = 1 ;
				}
				pr_default.close(4);
				pr_default.SmartCacheProvider.SetUpdated("SysPar");
				// When no DefaultRepositoryGUID row exists, one is inserted with the chosen
				// repository through cursor 5.
				if ( AV30GXLvl58 == 0 )
				{
					A36SysParId = "DefaultRepositoryGUID" ;
					A37SysParVal = StringUtil.Trim( AV15SysConnCfgRep) ;
					/* Using cursor P00OH7 */
					pr_default.execute(5, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(5);
					pr_default.SmartCacheProvider.SetUpdated("SysPar");
					// Status 1 after the insert is reported through Gx_err 1 and the GXM_noupdate
					// message; any other status clears them.
					if ( (pr_default.getStatus(5) == 1) )
					{
						context.Gx_err = 1 ;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "")  ;
					}
					else
					{
						context.Gx_err = 0 ;
						Gx_emsg = "" ;
					}
				}
				AV19GAMCacheKey = "GeneralSettings" ;
				AV20CacheRepository.gxTpr_Enabletracing = AV22GAMGeneralSettingSDT.gxTpr_Enabletracing ;
				// Removes the "GeneralSettings" entry under "com.genexus.gam.general". The cache
				// repository and settings objects are the ones created in initialize, so the
				// tracing flag comes from a new settings object.
				new gamremovecache(context ).execute( AV20CacheRepository, "com.genexus.gam.general", AV21GAMChacheAdditionalName, AV19GAMCacheKey) ;
			}
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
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

		/// <summary>
		/// Allocates the one-element result buffers and binds them to the cursor indices 0 to 5 in
		/// order. Cursors 4 and 5 get empty lists because they only write.
		/// </summary>
		public override void initialize( )
		{
			AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			scmdbuf = "";
			P00OH2_A1145SysConnCfgRep = new string[] {""} ;
			P00OH2_A1144SysConnCfgKey = new string[] {""} ;
			P00OH2_A1146SysConnCfgName = new string[] {""} ;
			A1145SysConnCfgRep = "";
			A1144SysConnCfgKey = "";
			A1146SysConnCfgName = "";
			AV13Error = new SdtErrorSDT(context);
			AV10SysConnectionConfig = new SdtSysConnectionConfig(context);
			AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			P00OH3_AV14CountConnKey = new short[1] ;
			AV17SysParVal = "";
			P00OH4_A36SysParId = new string[] {""} ;
			P00OH4_A37SysParVal = new string[] {""} ;
			A36SysParId = "";
			A37SysParVal = "";
			P00OH5_A1145SysConnCfgRep = new string[] {""} ;
			P00OH5_A1144SysConnCfgKey = new string[] {""} ;
			P00OH5_A1146SysConnCfgName = new string[] {""} ;
			AV15SysConnCfgRep = "";
			Gx_emsg = "";
			AV19GAMCacheKey = "";
			AV20CacheRepository = new SdtCacheRepository(context);
			AV22GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV21GAMChacheAdditionalName = "";
			pr_default = new DataStoreProvider(context, new savesysconnectionconfig__default(),
				new Object[][] {
					new Object[] {
					P00OH2_A1145SysConnCfgRep, P00OH2_A1144SysConnCfgKey, P00OH2_A1146SysConnCfgName
					}
					, new Object[] {
					P00OH3_AV14CountConnKey
					}
					, new Object[] {
					P00OH4_A36SysParId, P00OH4_A37SysParVal
					}
					, new Object[] {
					P00OH5_A1145SysConnCfgRep, P00OH5_A1144SysConnCfgKey, P00OH5_A1146SysConnCfgName
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	public class savesysconnectionconfig__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		/// <summary>
		/// Indices 0 to 3 are read cursors and 4 to 5 are update cursors. These indices are the
		/// numbers passed to pr_default.execute.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			};
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // def is static, so the six statement definitions are built once and then reused
				 // by every instance.
				 def = new CursorDef[] {
					 new CursorDef("P00OH2", "SELECT [SysConnCfgRep], [SysConnCfgKey], [SysConnCfgName] FROM gam.[SysConnectionConfig] WITH (NOLOCK) WHERE [SysConnCfgKey] = @AV11SysC_2Sysconncfgkey and [SysConnCfgRep] = @AV11SysC_1Sysconncfgrep ORDER BY [SysConnCfgKey], [SysConnCfgRep] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV11SysC_2Sysconncfgkey",GXType.NChar,40,0) ,new ParDef("@AV11SysC_1Sysconncfgrep",GXType.NChar,40,0)}, 100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00OH3", "SELECT COUNT(*) FROM gam.[SysConnectionConfig] WITH (NOLOCK) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00OH4", "SELECT [SysParId], [SysParVal] FROM gam.[SysPar] WITH (NOLOCK) WHERE [SysParId] = 'DefaultRepositoryGUID' ORDER BY [SysParId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00OH5", "SELECT [SysConnCfgRep], [SysConnCfgKey], [SysConnCfgName] FROM gam.[SysConnectionConfig] WITH (NOLOCK) ORDER BY [SysConnCfgKey], [SysConnCfgRep], [SysConnCfgName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00OH6", "UPDATE gam.[SysPar] SET [SysParVal]=RTRIM(LTRIM(@AV15SysConnCfgRep))  WHERE [SysParId] = 'DefaultRepositoryGUID'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@AV15SysConnCfgRep",GXType.NChar,40,0)})
					,new CursorDef("P00OH7", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK,new Object[]{new ParDef("@SysParId",GXType.Char,30,0) ,new ParDef("@SysParVal",GXType.Char,254,0)})
				};
			}
		}

		/// <summary>
		/// Copies the current row of a read cursor into its buffers. The fixed widths (40, 30, 254)
		/// match the column sizes declared for the parameters, and the name column is read as a
		/// variable-length string. Cursors 4 and 5 return no rows and have no case here.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						return;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						return;
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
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
