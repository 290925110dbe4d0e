/*
 * Finds the repository connections whose repository GUID and connection name match the inputs, and
 * turns each matching row into a SdtSysConnectionConfigSDT appended to the caller's collection.
 * For each row it gets a repository key from gamreturnrepositorykey, encrypts the connection user
 * with that key, and moves the stored password from the repository key to the connection's own
 * key. It also builds JSON describing the connection type and language, plus fixed host properties
 * for WebService connections. The query lives in the __default helper, whose getResults fills the
 * P00PQ2_ buffers shared through DataStoreProvider. If no row matches, one error with code 30 is
 * returned.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;

namespace GeneXus.Security.API
{
	public class gamgivenrepconngetconnectionconfig : GXProcedure
	{
		short AV22GXLvl9;
		int A1RepId;
		String AV16SysConnCfgKey;
		String AV12RepGUID;
		String AV11RepConName;
		String scmdbuf;
		String A261RepConName;
		String A285RepGUID;
		String A200RepVer;
		String A201RepUpg;
		String A307RepConUser;
		String A264RepConKey;
		String A290RepConPwd;
		String A777RepConType;
		String A776RepConLng;
		String AV13Repkey;
		String AV19TextToCrypt;
		IGxDataStore dsGAM;
		IGxDataStore dsDefault;
		GXBaseCollection<SdtSysConnectionConfigSDT> aP4_SysConnectionConfigSDTColl;
		private IDataStoreProvider pr_default;
		private int[] P00PQ2_A1RepId;
		private String[] P00PQ2_A261RepConName;
		private String[] P00PQ2_A285RepGUID;
		private String[] P00PQ2_A200RepVer;
		private String[] P00PQ2_A201RepUpg;
		private String[] P00PQ2_A307RepConUser;
		private String[] P00PQ2_A264RepConKey;
		private String[] P00PQ2_A290RepConPwd;
		private String[] P00PQ2_A777RepConType;
		private String[] P00PQ2_A776RepConLng;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors;
		GXBaseCollection<SdtErrorSDT> AV10Errors;
		GXBaseCollection<SdtSysConnectionConfigSDT> AV18SysConnectionConfigSDTColl;
		SdtCacheRepository AV8CacheRepository;
		SdtErrorSDT AV9Error;
		SdtSysConnCfgJsonStructureSDT AV14SysConnCfgJsonStructure;
		SdtSysConnCfgJsonStructureSDT_Property AV15SysConnCfgJsonStructureProperty;
		SdtSysConnectionConfigSDT AV17SysConnectionConfigSDT;
		public gamgivenrepconngetconnectionconfig()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgivenrepconngetconnectionconfig(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}
		/// <summary>
		/// Inputs are stored before initialize runs. Initialize leaves
		/// AV18SysConnectionConfigSDTColl untouched, so results are appended to the collection
		/// passed by ref and its existing entries are kept; the caller must pass a non-null
		/// collection.
		/// </summary>
		public void execute(SdtCacheRepository aP0_CacheRepository,
					 String aP1_SysConnCfgKey,
					 String aP2_RepGUID,
					 String aP3_RepConName,
					 ref GXBaseCollection<SdtSysConnectionConfigSDT> aP4_SysConnectionConfigSDTColl,
					 out GXBaseCollection<SdtErrorSDT> aP5_Errors)
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV16SysConnCfgKey = aP1_SysConnCfgKey;
			this.AV12RepGUID = aP2_RepGUID;
			this.AV11RepConName = aP3_RepConName;
			this.AV18SysConnectionConfigSDTColl = aP4_SysConnectionConfigSDTColl;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP4_SysConnectionConfigSDTColl=this.AV18SysConnectionConfigSDTColl;
			aP5_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp(SdtCacheRepository aP0_CacheRepository,
												String aP1_SysConnCfgKey,
												String aP2_RepGUID,
												String aP3_RepConName,
												ref GXBaseCollection<SdtSysConnectionConfigSDT> aP4_SysConnectionConfigSDTColl)
		{
			execute(aP0_CacheRepository, aP1_SysConnCfgKey, aP2_RepGUID, aP3_RepConName, ref aP4_SysConnectionConfigSDTColl, out aP5_Errors);
			return AV10Errors ;
		}

		/// <summary>
		/// Runs the work on a new instance with its own GxContext, seeded from this context through
		/// SetSubmitInitialConfig, after copying every input field into it and before initialize.
		/// </summary>
		public void executeSubmit(SdtCacheRepository aP0_CacheRepository,
					 String aP1_SysConnCfgKey,
					 String aP2_RepGUID,
					 String aP3_RepConName,
					 ref GXBaseCollection<SdtSysConnectionConfigSDT> aP4_SysConnectionConfigSDTColl,
					 out GXBaseCollection<SdtErrorSDT> aP5_Errors)
		{
			gamgivenrepconngetconnectionconfig objgamgivenrepconngetconnectionconfig;
			objgamgivenrepconngetconnectionconfig = new gamgivenrepconngetconnectionconfig();
			objgamgivenrepconngetconnectionconfig.AV8CacheRepository = aP0_CacheRepository;
			objgamgivenrepconngetconnectionconfig.AV16SysConnCfgKey = aP1_SysConnCfgKey;
			objgamgivenrepconngetconnectionconfig.AV12RepGUID = aP2_RepGUID;
			objgamgivenrepconngetconnectionconfig.AV11RepConName = aP3_RepConName;
			objgamgivenrepconngetconnectionconfig.AV18SysConnectionConfigSDTColl = aP4_SysConnectionConfigSDTColl;
			objgamgivenrepconngetconnectionconfig.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamgivenrepconngetconnectionconfig.context.SetSubmitInitialConfig(context);
			objgamgivenrepconngetconnectionconfig.initialize();
			Submit(executePrivateCatch,objgamgivenrepconngetconnectionconfig);
			// The collection is read back from the submitted instance, so the caller keeps its own;
			// as with the key procedure, the errors come from this instance, not from the submitted
			// one.
			aP4_SysConnectionConfigSDTColl=objgamgivenrepconngetconnectionconfig.AV18SysConnectionConfigSDTColl;
			aP5_Errors=this.AV10Errors;
		}

		/// <summary>
		/// This is the Submit callback; stateInfo is the submitted instance. Any exception is
		/// written to the event log and then rethrown, not swallowed.
		/// </summary>
		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((gamgivenrepconngetconnectionconfig)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		private void executePrivate()
		{
			// Tracing is on for any Enabletracing value above zero. The messages echo the
			// repository Id, formatted to 9 digits with no decimals, and the three string inputs.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMGivenRepConnGetConnectionConfig ====== START ---" );
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0) );
				context.StatusMessage( "GAMTrace-Parm2:"+AV16SysConnCfgKey );
				context.StatusMessage( "GAMTrace-Parm3:"+AV12RepGUID );
				context.StatusMessage( "GAMTrace-Parm4:"+AV11RepConName );
			}
			/* Using cursor P00PQ2 */
			AV22GXLvl9 = 0;
			// Cursor 0 is P00PQ2. Its parameters bind in the order of its ParDef list, GUID first
			// and connection name second, so this array must keep that order.
			pr_default.execute(0, new Object[]{AV12RepGUID, AV11RepConName});
			// Rows are read until getStatus returns 101, which this loop treats as the end of the
			// results. With no match the body never runs, and the flag stays 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1RepId = P00PQ2_A1RepId[0];
				A261RepConName = P00PQ2_A261RepConName[0];
				A285RepGUID = P00PQ2_A285RepGUID[0];
				A200RepVer = P00PQ2_A200RepVer[0];
				A201RepUpg = P00PQ2_A201RepUpg[0];
				A307RepConUser = P00PQ2_A307RepConUser[0];
				A264RepConKey = P00PQ2_A264RepConKey[0];
				A290RepConPwd = P00PQ2_A290RepConPwd[0];
				A777RepConType = P00PQ2_A777RepConType[0];
				A776RepConLng = P00PQ2_A776RepConLng[0];
				A285RepGUID = P00PQ2_A285RepGUID[0];
				A200RepVer = P00PQ2_A200RepVer[0];
				A201RepUpg = P00PQ2_A201RepUpg[0];
				AV22GXLvl9 = 1;
				AV17SysConnectionConfigSDT = new SdtSysConnectionConfigSDT(context);
				AV17SysConnectionConfigSDT.gxTpr_Sysconncfgkey = AV16SysConnCfgKey;
				// The repository key comes from gamreturnrepositorykey, fed the row's RepVer and
				// RepUpg with empty strings in the other two positions. It is used below both to
				// encrypt the user name and to decrypt the stored password.
				new gamreturnrepositorykey(context ).execute( "",  A200RepVer, "",  A201RepUpg, out  AV13Repkey) ;
				AV17SysConnectionConfigSDT.gxTpr_Sysconncfgrep = StringUtil.Trim( A285RepGUID);
				AV17SysConnectionConfigSDT.gxTpr_Sysconncfgname = StringUtil.Trim( A261RepConName);
				AV19TextToCrypt = StringUtil.Trim( A307RepConUser);
				// The trimmed user name gets Crypto.CheckSum(user, 6) appended, and that combined
				// text is what Encrypt64 encrypts under the repository key.
				AV19TextToCrypt = StringUtil.Trim( AV19TextToCrypt) + Crypto.CheckSum( AV19TextToCrypt, 6);
				AV17SysConnectionConfigSDT.gxTpr_Sysconncfguser = StringUtil.Trim( Encrypt64( AV19TextToCrypt, AV13Repkey));
				// The stored password is decrypted with the repository key and encrypted again
				// with the row's RepConKey. The output password is therefore under the
				// connection's own key rather than the repository key.
				AV17SysConnectionConfigSDT.gxTpr_Sysconncfgpwd = StringUtil.Trim( Encrypt64( Decrypt64( A290RepConPwd, AV13Repkey), A264RepConKey));
				// AV14SysConnCfgJsonStructure is a single instance created in initialize; its type
				// and trimmed language are set again for each row.
				AV14SysConnCfgJsonStructure.gxTpr_Type = A777RepConType;
				AV14SysConnCfgJsonStructure.gxTpr_Language = StringUtil.Trim( A776RepConLng);
				// Only a type equal to WebService under StrCmp gets the six fixed properties:
				// platform Net, timeout 10, the placeholders server_name, server_port and
				// virtual_directory for host, port and base URL, and secure False.
				if ( StringUtil.StrCmp(A777RepConType, "WebService") == 0 )
				{
					AV15SysConnCfgJsonStructureProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
					AV15SysConnCfgJsonStructureProperty.gxTpr_Id = "WebServicePlatform";
					AV15SysConnCfgJsonStructureProperty.gxTpr_Value = "Net";
					AV14SysConnCfgJsonStructure.gxTpr_Properties.Add(AV15SysConnCfgJsonStructureProperty, 0);
					AV15SysConnCfgJsonStructureProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
					AV15SysConnCfgJsonStructureProperty.gxTpr_Id = "WebServiceTimeout";
					AV15SysConnCfgJsonStructureProperty.gxTpr_Value = "10";
					AV14SysConnCfgJsonStructure.gxTpr_Properties.Add(AV15SysConnCfgJsonStructureProperty, 0);
					AV15SysConnCfgJsonStructureProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
					AV15SysConnCfgJsonStructureProperty.gxTpr_Id = "WebServiceHostName";
					AV15SysConnCfgJsonStructureProperty.gxTpr_Value = "server_name";
					AV14SysConnCfgJsonStructure.gxTpr_Properties.Add(AV15SysConnCfgJsonStructureProperty, 0);
					AV15SysConnCfgJsonStructureProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
					AV15SysConnCfgJsonStructureProperty.gxTpr_Id = "WebServiceHostPort";
					AV15SysConnCfgJsonStructureProperty.gxTpr_Value = "server_port";
					AV14SysConnCfgJsonStructure.gxTpr_Properties.Add(AV15SysConnCfgJsonStructureProperty, 0);
					AV15SysConnCfgJsonStructureProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
					AV15SysConnCfgJsonStructureProperty.gxTpr_Id = "WebServiceHostBaseURL";
					AV15SysConnCfgJsonStructureProperty.gxTpr_Value = "virtual_directory";
					AV14SysConnCfgJsonStructure.gxTpr_Properties.Add(AV15SysConnCfgJsonStructureProperty, 0);
					AV15SysConnCfgJsonStructureProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
					AV15SysConnCfgJsonStructureProperty.gxTpr_Id = "WebServiceHostSecure";
					AV15SysConnCfgJsonStructureProperty.gxTpr_Value = "False";
					AV14SysConnCfgJsonStructure.gxTpr_Properties.Add(AV15SysConnCfgJsonStructureProperty, 0);
				}
				// The structure is serialized with ToJSonString(false, true), and that text is
				// stored on the row's config before the config is appended to the caller's
				// collection.
				AV17SysConnectionConfigSDT.gxTpr_Sysconncfgjson = ((GxUserType)AV14SysConnCfgJsonStructure).ToJSonString(false, true);
				AV18SysConnectionConfigSDTColl.Add(AV17SysConnectionConfigSDT, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// With no matching row, the output collection is left as the caller passed it. One
			// error with code 30 is added, with its message looked up by that code in
			// gxdomaingamerrormessages.
			if ( AV22GXLvl9 == 0 )
			{
				AV9Error = new SdtErrorSDT(context);
				AV9Error.gxTpr_Code = 30;
				AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV9Error.gxTpr_Code);
				AV10Errors.Add(AV9Error, 0);
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&SysConnectionConfig:"+AV18SysConnectionConfigSDTColl.ToJSonString(false) );
				context.StatusMessage( "GAMTrace-&Errors:"+AV10Errors.ToJSonString(false) );
				context.StatusMessage( "GAMTrace-==++-GAMGivenRepConnGetConnectionConfig ====== END !!!" );
			}
			cleanup();
		}

		public override void cleanup()
		{
			CloseOpenCursors();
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
			// This empty collection replaces the one made in execute or executeSubmit, so each run
			// starts with no errors.
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			scmdbuf = "";
			P00PQ2_A1RepId = new int[1] ;
			P00PQ2_A261RepConName = new String[] {""} ;
			P00PQ2_A285RepGUID = new String[] {""} ;
			P00PQ2_A200RepVer = new String[] {""} ;
			P00PQ2_A201RepUpg = new String[] {""} ;
			P00PQ2_A307RepConUser = new String[] {""} ;
			P00PQ2_A264RepConKey = new String[] {""} ;
			P00PQ2_A290RepConPwd = new String[] {""} ;
			P00PQ2_A777RepConType = new String[] {""} ;
			P00PQ2_A776RepConLng = new String[] {""} ;
			A261RepConName = "";
			A285RepGUID = "";
			A200RepVer = "";
			A201RepUpg = "";
			A307RepConUser = "";
			A264RepConKey = "";
			A290RepConPwd = "";
			A777RepConType = "";
			A776RepConLng = "";
			AV17SysConnectionConfigSDT = new SdtSysConnectionConfigSDT(context);
			AV13Repkey = "";
			AV19TextToCrypt = "";
			AV14SysConnCfgJsonStructure = new SdtSysConnCfgJsonStructureSDT(context);
			AV15SysConnCfgJsonStructureProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
			AV9Error = new SdtErrorSDT(context);
			// The buffer arrays are listed in the order getResults indexes buf: buf[0] is RepId
			// and buf[9] is RepConLng. Reordering this list without changing getResults would put
			// values into the wrong fields.
			pr_default = new DataStoreProvider(context, new gamgivenrepconngetconnectionconfig__default(),
				new Object[][] {
					new Object[] {
					P00PQ2_A1RepId, P00PQ2_A261RepConName, P00PQ2_A285RepGUID, P00PQ2_A200RepVer, P00PQ2_A201RepUpg, P00PQ2_A307RepConUser, P00PQ2_A264RepConKey, P00PQ2_A290RepConPwd, P00PQ2_A777RepConType, P00PQ2_A776RepConLng
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	public class gamgivenrepconngetconnectionconfig__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions first, then exposes P00PQ2 as cursor 0, the index the procedure
		/// passes to execute, getStatus, readNext and close.
		/// </summary>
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

		private static CursorDef[] def;
		/// <summary>
		/// def is static, so the definitions are built the first time any instance needs them and
		/// are then shared by every instance.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP00PQ2;
				prmP00PQ2 = new Object[] {
					new ParDef("@AV12RepGUID",GXType.NVarChar,40,0) ,
					new ParDef("@AV11RepConName",GXType.NVarChar,120,0)
				};
				// The query joins each connection to its repository on RepId and filters by
				// repository GUID and connection name. WITH (NOLOCK) reads both tables without
				// taking shared locks.
				def = new CursorDef[] {
					new CursorDef("P00PQ2", "SELECT T1.[RepId], T1.[RepConName], T2.[RepGUID], T2.[RepVer], T2.[RepUpg], T1.[RepConUser], T1.[RepConKey], T1.[RepConPwd], T1.[RepConType], T1.[RepConLng] FROM (gam.[RepositoryConnection] T1 WITH (NOLOCK) INNER JOIN gam.[Repository] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId]) WHERE (T2.[RepGUID] = @AV12RepGUID) AND (T1.[RepConName] = @AV11RepConName) ORDER BY T1.[RepId], T1.[RepConName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PQ2,100, GxCacheFrequency.OFF ,true,false )
				};
			 }
		}
		#region Cursor P00PQ2
		/// <summary>
		/// Copies the ten columns of cursor 0, by 1-based position, into element 0 of the matching
		/// buffers. The lengths passed for the GUID (40) and the connection name (120) agree with
		/// the sizes declared for the two query parameters.
		/// </summary>
		public void getResults( int cursor, IFieldGetter rslt, Object[] buf) {
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 120);
					((String[]) buf[2])[0] = rslt.getString(3, 40);
					((String[]) buf[3])[0] = rslt.getString(4, 60);
					((String[]) buf[4])[0] = rslt.getString(5, 60);
					((String[]) buf[5])[0] = rslt.getString(6, 100);
					((String[]) buf[6])[0] = rslt.getString(7, 32);
					((String[]) buf[7])[0] = rslt.getString(8, 254);
					((String[]) buf[8])[0] = rslt.getString(9, 30);
					((String[]) buf[9])[0] = rslt.getString(10, 3);
					return;
			}
		}

		#endregion
	}

}
