/*
 * Migrates connection definitions from an XML file named connection.gam into system connection
 * configuration records. executePrivate finds the file through getpathfilesgam, parses it into a
 * Connection collection and calls S111. S111 turns every connection into a SysConnectionConfigSDT
 * under one newly generated key and calls S121 for the first two connections to record a
 * repository GUID in the SysPar table. When savesysconnectionconfigs succeeds, the changes are
 * committed, a new XML is generated from the key and saved, and the key is returned. S131 writes
 * trace messages when tracing is enabled, and the two helper classes define the SQL cursors that
 * pr_gam and pr_default run.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Types;
using GeneXus.Reorg;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
	public class migraconnectiongamfileto405 : GXProcedure
	{
		/// <summary>
		/// The standalone constructor creates its own context, so IsMain makes cleanup close its
		/// connections.
		/// </summary>
		public migraconnectiongamfileto405( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public migraconnectiongamfileto405( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( out string aP0_SysConnCfgKey )
		{
			this.AV19SysConnCfgKey = "" ;
			initialize();
			executePrivate();
			aP0_SysConnCfgKey=this.AV19SysConnCfgKey;
		}

		public string executeUdp( )
		{
			execute(out aP0_SysConnCfgKey);
			return AV19SysConnCfgKey ;
		}

		public void executeSubmit( out string aP0_SysConnCfgKey )
		{
			migraconnectiongamfileto405 objmigraconnectiongamfileto405;
			objmigraconnectiongamfileto405 = new migraconnectiongamfileto405();
			objmigraconnectiongamfileto405.AV19SysConnCfgKey = "" ;
			objmigraconnectiongamfileto405.context.SetSubmitInitialConfig(context);
			objmigraconnectiongamfileto405.initialize();
			Submit( executePrivateCatch,objmigraconnectiongamfileto405);
			aP0_SysConnCfgKey=this.AV19SysConnCfgKey;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((migraconnectiongamfileto405)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// getpathfilesgam fills the general settings by reference and returns the folder path.
			// The file name is then concatenated onto that path with no separator added.
			GXt_char1 = AV11FileName;
			new getpathfilesgam(context ).execute(ref  AV15GAMGeneralSettingSDT, out  GXt_char1) ;
			AV11FileName = GXt_char1;
			AV11FileName += "connection.gam";
			AV16Message = "&FileName OLD: "+AV11FileName;
			S131 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// The tracing level comes from the settings filled in by getpathfilesgam and refreshed
			// by S131.
			if ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				new gamgetstacktrace(context ).execute( ) ;
			}
			// If the file cannot be opened (ErrCode not 0), nothing is migrated and the returned
			// key stays the empty string that execute set.
			AV18XMLReader.Open(AV11FileName);
			if ( AV18XMLReader.ErrCode == 0 )
			{
				AV18XMLReader.Read();
				AV22RawXml = AV18XMLReader.ReadRawXML();
				// The raw XML is parsed as a collection whose root element is
				// ConnectionCollection.
				AV23Connections.FromXml(AV22RawXml, null, "ConnectionCollection", "");
				AV18XMLReader.Close();
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// S111 sets ReadFileOK only when at least one connection was read. An empty file
				// is traced as Not found and nothing is saved, even though S111 has already
				// generated the key that execute returns.
				if ( AV21ReadFileOK )
				{
					// All records built by S111 are saved in a single call, and the data store
					// commit follows only when that call reports success.
					new savesysconnectionconfigs(context ).execute(  AV31SysConnectionConfigSDTColl, out  AV32IsOk, out  AV33Errors) ;
					if ( AV32IsOk )
					{
						context.CommitDataStores("migraconnectiongamfileto405", pr_default);
						GXt_char1 = AV34FileXML;
						new generateconnectiongamxml(context ).execute(  AV19SysConnCfgKey, out  GXt_char1) ;
						AV34FileXML = GXt_char1;
						AV36DirectoryPath = "";
						// An empty directory path is passed. Any save errors are shown one by one
						// as status messages and do not change the returned key.
						new gamsaveconnectiongamtodir(context ).execute(  AV36DirectoryPath,  AV34FileXML, out  AV33Errors) ;
						if ( AV33Errors.Count > 0 )
						{
							AV40GXV1 = 1;
							while ( AV40GXV1 <= AV33Errors.Count )
							{
								AV37Error = ((SdtErrorSDT)AV33Errors.Item(AV40GXV1));
								context.StatusMessage(AV37Error.gxTpr_Message);
								AV40GXV1 = (int)(AV40GXV1+1);
							}
						}
					}
					else
					{
						// After a failed save, the failure is traced and the procedure exits
						// without generating or saving the new XML.
						AV16Message = "Not save new connection.gam";
						S131 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						cleanup();
						if (true) return;
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// One GUID is generated per run and shared by every record built here, so all connections
		/// from the file form one configuration set under that key.
		/// </summary>
		protected void S111( )
		{
			/* 'READ FILE' Routine */
			returnInSub = false;
			GXt_char1 = AV19SysConnCfgKey;
			new gamgenerateguid(context ).execute( out  GXt_char1) ;
			AV19SysConnCfgKey = GXt_char1;
			AV30CountConn = 0;
			AV41GXV2 = 1;
			while ( AV41GXV2 <= AV23Connections.Count )
			{
				AV24Connection = ((SdtConnection)AV23Connections.Item(AV41GXV2));
				// For example, a file with three connections runs S121 for the first and second
				// connections only, yet all three are added to the collection.
				AV30CountConn = (short)(AV30CountConn+1);
				if ( AV30CountConn <= 2 )
				{
					S121 ();
					if (returnInSub) return;
				}
				// Name, user, password and repository map directly onto the record. Type, language
				// and properties go into a JSON structure stored in the record's json field.
				AV25SysConnectionConfigSDT = new SdtSysConnectionConfigSDT(context);
				AV29SysConnCfgJsonStructure = new SdtSysConnCfgJsonStructureSDT(context);
				AV25SysConnectionConfigSDT.gxTpr_Sysconncfgkey = StringUtil.Trim( AV19SysConnCfgKey);
				AV25SysConnectionConfigSDT.gxTpr_Sysconncfgrep = AV24Connection.gxTpr_Repository;
				AV25SysConnectionConfigSDT.gxTpr_Sysconncfgname = AV24Connection.gxTpr_Name;
				AV25SysConnectionConfigSDT.gxTpr_Sysconncfguser = AV24Connection.gxTpr_Username;
				AV25SysConnectionConfigSDT.gxTpr_Sysconncfgpwd = AV24Connection.gxTpr_Userpassword;
				AV29SysConnCfgJsonStructure.gxTpr_Type = AV24Connection.gxTpr_Type;
				AV29SysConnCfgJsonStructure.gxTpr_Language = AV24Connection.gxTpr_Language;
				AV42GXV3 = 1;
				while ( AV42GXV3 <= AV24Connection.gxTpr_Properties.Count )
				{
					AV26ConnectionProperty = ((SdtConnection_Property)AV24Connection.gxTpr_Properties.Item(AV42GXV3));
					AV27SysConnCfgJsonStructureProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
					AV27SysConnCfgJsonStructureProperty.gxTpr_Id = AV26ConnectionProperty.gxTpr_Id;
					AV27SysConnCfgJsonStructureProperty.gxTpr_Value = AV26ConnectionProperty.gxTpr_Value;
					AV29SysConnCfgJsonStructure.gxTpr_Properties.Add(AV27SysConnCfgJsonStructureProperty, 0);
					AV42GXV3 = (int)(AV42GXV3+1);
				}
				AV25SysConnectionConfigSDT.gxTpr_Sysconncfgjson = AV29SysConnCfgJsonStructure.ToJSonString(false, true);
				AV31SysConnectionConfigSDTColl.Add(AV25SysConnectionConfigSDT, 0);
				AV41GXV2 = (int)(AV41GXV2+1);
			}
			// AV30CountConn ends equal to the number of connections in the file, so 0 means the
			// collection was empty.
			if ( AV30CountConn > 0 )
			{
				AV21ReadFileOK = true;
			}
			else
			{
				AV16Message = "Not found";
				S131 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Stores the connection's repository in the DefaultRepositoryGUID row of SysPar. This
		/// happens only when the repository is not blank, differs from the fixed GUID literal in
		/// the condition, and the row currently holds no value.
		/// </summary>
		protected void S121( )
		{
			/* 'REPOSITORIES' Routine */
			returnInSub = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24Connection.gxTpr_Repository)) && ( StringUtil.StrCmp(AV24Connection.gxTpr_Repository, StringUtil.Trim( "92b783a2-2a50-4261-8ba7-684fb780967d")) != 0 ) )
			{
				AV28SysParVal = "";
				/* Using cursor P00PL2 */
				pr_default.execute(0);
				// Only the first row is taken. Status 101 ends the loop when no row is returned,
				// leaving AV28SysParVal empty.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A36SysParId = P00PL2_A36SysParId[0];
					A37SysParVal = P00PL2_A37SysParVal[0];
					AV28SysParVal = A37SysParVal;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// An existing non-blank value is left untouched. With two connections carrying
				// different repositories, the first one's GUID is kept, because S121 commits
				// before returning and the second call then finds the row filled.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28SysParVal)) )
				{
					AV44GXLvl91 = 0;
					/* Using cursor P00PL3 */
					pr_default.execute(1, new Object[] {AV24Connection.gxTpr_Repository});
					if ( (pr_default.getStatus(1) != 101) )
					{
						AV44GXLvl91 = 1;
					}
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("SysPar");
					if ( AV44GXLvl91 == 0 )
					{
						// When no row was updated, a new DefaultRepositoryGUID row is inserted
						// holding the trimmed repository.
						A36SysParId = "DefaultRepositoryGUID";
						A37SysParVal = StringUtil.Trim( AV24Connection.gxTpr_Repository);
						/* Using cursor P00PL4 */
						pr_default.execute(2, new Object[] {A36SysParId, A37SysParVal});
						pr_default.close(2);
						pr_default.SmartCacheProvider.SetUpdated("SysPar");
						// A status of 1 from the insert is recorded as Gx_err 1 with the
						// GXM_noupdate message, and any other status clears the error state.
						if ( (pr_default.getStatus(2) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
				}
				// The commit happens here, so repository changes are committed before
				// savesysconnectionconfigs runs and before its result is known.
				context.CommitDataStores("migraconnectiongamfileto405", pr_default);
			}
		}

		/// <summary>
		/// The general settings are reloaded before each trace, so the current tracing flag decides
		/// whether AV16Message is shown as a status message.
		/// </summary>
		protected void S131( )
		{
			/* 'TRACE' Routine */
			returnInSub = false;
			new getgeneralsettingenabletracing(context ).execute( ref  AV15GAMGeneralSettingSDT) ;
			if ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				AV35Text = StringUtil.Format( "GAMTrace-Read old connection.gam file (%1).", StringUtil.Trim( AV16Message), "", "", "", "", "", "", "", "");
				context.StatusMessage(AV35Text);
			}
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
			AV19SysConnCfgKey = "";
			AV11FileName = "";
			AV15GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV16Message = "";
			AV18XMLReader = new GXXMLReader(context.GetPhysicalPath());
			AV22RawXml = "";
			AV23Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			AV31SysConnectionConfigSDTColl = new GXBaseCollection<SdtSysConnectionConfigSDT>( context, "SysConnectionConfigSDT", "genexus.security");
			AV33Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV34FileXML = "";
			AV36DirectoryPath = "";
			AV37Error = new SdtErrorSDT(context);
			GXt_char1 = "";
			AV24Connection = new SdtConnection(context);
			AV25SysConnectionConfigSDT = new SdtSysConnectionConfigSDT(context);
			AV29SysConnCfgJsonStructure = new SdtSysConnCfgJsonStructureSDT(context);
			AV26ConnectionProperty = new SdtConnection_Property(context);
			AV27SysConnCfgJsonStructureProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
			AV28SysParVal = "";
			scmdbuf = "";
			P00PL2_A36SysParId = new string[] {""} ;
			P00PL2_A37SysParVal = new string[] {""} ;
			A36SysParId = "";
			A37SysParVal = "";
			Gx_emsg = "";
			AV35Text = "";
			pr_gam = new DataStoreProvider(context, new migraconnectiongamfileto405__gam(),
				new Object[][] {
				}
			);
			// The buffer lists follow the cursor order of the __default helper: P00PL2 fills the
			// two single-element arrays, while the update and insert cursors return nothing.
			pr_default = new DataStoreProvider(context, new migraconnectiongamfileto405__default(),
				new Object[][] {
					new Object[] {
					P00PL2_A36SysParId, P00PL2_A37SysParVal
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV30CountConn ;
		private short AV44GXLvl91 ;
		private int AV40GXV1 ;
		private int AV41GXV2 ;
		private int AV42GXV3 ;
		private int GX_INS6 ;
		private string AV19SysConnCfgKey ;
		private string AV16Message ;
		private string AV22RawXml ;
		private string GXt_char1 ;
		private string AV28SysParVal ;
		private string scmdbuf ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private string Gx_emsg ;
		private string AV35Text ;
		private bool returnInSub ;
		private bool AV21ReadFileOK ;
		private bool AV32IsOk ;
		private string AV11FileName ;
		private string AV34FileXML ;
		private string AV36DirectoryPath ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00PL2_A36SysParId ;
		private string[] P00PL2_A37SysParVal ;
		private string aP0_SysConnCfgKey ;
		private IDataStoreProvider pr_gam ;
		private GXXMLReader AV18XMLReader ;
		private GXBaseCollection<SdtConnection> AV23Connections ;
		private GXBaseCollection<SdtErrorSDT> AV33Errors ;
		private GXBaseCollection<SdtSysConnectionConfigSDT> AV31SysConnectionConfigSDTColl ;
		private SdtConnection AV24Connection ;
		private SdtConnection_Property AV26ConnectionProperty ;
		private SdtErrorSDT AV37Error ;
		private SdtGAMGeneralSettingSDT AV15GAMGeneralSettingSDT ;
		private SdtSysConnCfgJsonStructureSDT AV29SysConnCfgJsonStructure ;
		private SdtSysConnCfgJsonStructureSDT_Property AV27SysConnCfgJsonStructureProperty ;
		private SdtSysConnectionConfigSDT AV25SysConnectionConfigSDT ;
	}

	/// <summary>
	/// This helper for the GAM data store defines no cursors, so pr_gam is created from it but runs
	/// no statements.
	/// </summary>
	public class migraconnectiongamfileto405__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

	/// <summary>
	/// The cursor indexes 0 to 2 are the numbers passed to pr_default.execute: 0 reads the
	/// DefaultRepositoryGUID row, 1 updates it and 2 inserts it.
	/// </summary>
	public class migraconnectiongamfileto405__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// The definitions are built once and cached in a static array shared by all instances of
		/// this helper.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00PL2;
				prmP00PL2 = new Object[] {
				};
				Object[] prmP00PL3;
				// The repository is bound as a 40-character value, and the UPDATE statement trims
				// it before storing it.
				prmP00PL3 = new Object[] {
				new ParDef("@AV24Connection__Repository",GXType.Char,40,0)
				};
				Object[] prmP00PL4;
				prmP00PL4 = new Object[] {
				new ParDef("@SysParId",GXType.NChar,30,0) ,
				new ParDef("@SysParVal",GXType.NChar,254,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00PL2", "SELECT [SysParId], [SysParVal] FROM gam.[SysPar] WITH (NOLOCK) WHERE [SysParId] = 'DefaultRepositoryGUID' ORDER BY [SysParId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PL2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00PL3", "UPDATE gam.[SysPar] SET [SysParVal]=RTRIM(LTRIM(@AV24Connection__Repository))  WHERE [SysParId] = 'DefaultRepositoryGUID'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PL3)
					,new CursorDef("P00PL4", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK,prmP00PL4)
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Copies the id (up to 30 characters) and the value (up to 254) into the first
					// slot of the buffers registered in initialize, which the loop in S121 then
					// reads.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						return;
			}
		}

		/// <summary>
		/// Both helpers report GAM as their data store name.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
