/*
 * Builds the GAM connection configuration XML for a list of repositories. It logs in as
 * administrator with the given credentials and rejects the request if two filter entries share a
 * name. It then reuses the stored connection key, deleting that key's rows, or obtains a new key,
 * and collects a configuration per repository, saves them and returns the XML. The outcome is
 * reported through isOK, the error collection and TextXML, which stays empty whenever isOK ends
 * false. initialize must run before executePrivate, which reads the select cursor's row through
 * the P00CM2 buffers filled by the __default helper's getResults.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using System;
using System.Data.SqlTypes;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Repositories Connection File
	/// </summary>
	public class gamrepositoriesconnectionfile : GXProcedure
	{
		/// <summary>
		/// Stand-alone use creates and owns its own context and data stores, so setting IsMain
		/// makes cleanup close their connections.
		/// </summary>
		public gamrepositoriesconnectionfile( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use shares the caller's context, and IsMain false makes cleanup leave that
		/// context's connections open.
		/// </summary>
		public gamrepositoriesconnectionfile( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
				dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Inputs are copied to fields, initialize resets the working state, and the outputs are
		/// read back from the fields once executePrivate has finished.
		/// </summary>
		public void execute( string aP0_UserName ,
							 string aP1_UserPassword ,
							 GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> aP2_RepositoryConnectionFileFilter ,
							 out string aP3_TextXML ,
							 out bool aP4_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV8UserName = aP0_UserName;
			this.AV34UserPassword = aP1_UserPassword;
			this.AV33RepositoryConnectionFileFilter = aP2_RepositoryConnectionFileFilter;
			this.AV27TextXML = "" ;
			this.AV22isOK = false ;
			this.AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP3_TextXML=this.AV27TextXML;
			aP4_isOK=this.AV22isOK;
			aP5_Errors=this.AV20Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_UserName ,
														 string aP1_UserPassword ,
														 GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> aP2_RepositoryConnectionFileFilter ,
														 out string aP3_TextXML ,
														 out bool aP4_isOK )
		{
			// Same run as execute, but the error collection comes back as the return value; the
			// aP5_Errors field only receives the out value.
			execute(aP0_UserName, aP1_UserPassword, aP2_RepositoryConnectionFileFilter, out aP3_TextXML, out aP4_isOK, out aP5_Errors);
			return AV20Errors ;
		}

		public void executeSubmit( string aP0_UserName ,
								   string aP1_UserPassword ,
								   GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> aP2_RepositoryConnectionFileFilter ,
								   out string aP3_TextXML ,
								   out bool aP4_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			gamrepositoriesconnectionfile objgamrepositoriesconnectionfile;
			// The submitted work runs on a fresh instance that carries its own copies of the input
			// references and the caller's submit configuration.
			objgamrepositoriesconnectionfile = new gamrepositoriesconnectionfile();
			objgamrepositoriesconnectionfile.AV8UserName = aP0_UserName;
			objgamrepositoriesconnectionfile.AV34UserPassword = aP1_UserPassword;
			objgamrepositoriesconnectionfile.AV33RepositoryConnectionFileFilter = aP2_RepositoryConnectionFileFilter;
			objgamrepositoriesconnectionfile.AV27TextXML = "" ;
			objgamrepositoriesconnectionfile.AV22isOK = false ;
			objgamrepositoriesconnectionfile.AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamrepositoriesconnectionfile.context.SetSubmitInitialConfig(context);
			objgamrepositoriesconnectionfile.initialize();
			Submit( executePrivateCatch,objgamrepositoriesconnectionfile);
			aP3_TextXML=this.AV27TextXML;
			aP4_isOK=this.AV22isOK;
			aP5_Errors=this.AV20Errors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamrepositoriesconnectionfile)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged to the event log and then rethrown unchanged.
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV22isOK = false;
			AV27TextXML = "";
			AV35AdminRepGUID = "92b783a2-2a50-4261-8ba7-684fb780967d";
			// On a failed login, or if the login reports any error, those login errors are
			// returned as they are, with isOK false and no XML.
			new gamconnectasadministrator(context ).execute(  AV8UserName,  AV34UserPassword, out  AV22isOK, out  AV20Errors ) ;
			if ( ( ! AV22isOK ) || ( AV20Errors.Count > 0 ) )
			{
				cleanup();
				return  ;
			}
			AV38IsConnectionRepated = false;
			AV40RepeatedRepConName = "";
			// Pairwise name check over the 1-based collection. The outer index runs to Count-1 and
			// the inner index from Ind+1 to Count, stopping at the first match. For names A, B, A:
			// Ind 1 checks j 2 (no match) and j 3 (match), so RepeatedRepConName becomes A. With
			// zero or one entry no comparison runs.
			AV36Ind = 1;
			while ( ( AV36Ind <= AV33RepositoryConnectionFileFilter.Count - 1 ) && ! ( AV38IsConnectionRepated ) )
			{
				AV39j = (short)(AV36Ind+1);
				while ( AV39j <= AV33RepositoryConnectionFileFilter.Count )
				{
					if ( StringUtil.StrCmp(((SdtRepositoryConnectionFileFilterSDT)AV33RepositoryConnectionFileFilter.Item(AV36Ind)).gxTpr_Name, ((SdtRepositoryConnectionFileFilterSDT)AV33RepositoryConnectionFileFilter.Item(AV39j)).gxTpr_Name) == 0 )
					{
						AV40RepeatedRepConName = ((SdtRepositoryConnectionFileFilterSDT)AV33RepositoryConnectionFileFilter.Item(AV36Ind)).gxTpr_Name;
						AV38IsConnectionRepated = true;
						// This leaves only the inner loop; the outer loop then stops because of
						// the flag.
						if (true) break;
					}
					AV39j = (short)(AV39j+1);
				}
				AV36Ind = (short)(AV36Ind+1);
			}
			if ( AV38IsConnectionRepated )
			{
				AV22isOK = false;
				AV19Error = new SdtErrorSDT(context);
				AV19Error.gxTpr_Code = 171;
				// The message registered for this code is formatted with the repeated name as its
				// first argument.
				AV19Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV19Error.gxTpr_Code), AV40RepeatedRepConName, "", "", "", "", "", "", "", "");
				AV20Errors.Add(AV19Error, 0);
				cleanup();
				return  ;
			}
			/* Using cursor P00CM2 */
			pr_default.execute(0);
			// Cursor 0 selects at most one row, the one with the lowest key, and the break keeps
			// only its key. If the table has no rows, the body never runs and the key stays empty
			// from initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1144SysConnCfgKey = P00CM2_A1144SysConnCfgKey[0];
				A1145SysConnCfgRep = P00CM2_A1145SysConnCfgRep[0];
				A1146SysConnCfgName = P00CM2_A1146SysConnCfgName[0];
				AV41SysConnCfgKey = A1144SysConnCfgKey;
				if (true) break;
				/* Exiting from a For First loop. */
			}
			pr_default.close(0);
			// If no key is stored, the key from getfileconnectionkey is tried first, then a newly
			// generated GUID. Because of RTrim, a key made only of blanks counts as empty.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV41SysConnCfgKey), "") == 0 )
			{
				new getfileconnectionkey(context ).execute( out  AV41SysConnCfgKey) ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV41SysConnCfgKey), "") == 0 )
				{
					GXt_char1 = AV41SysConnCfgKey;
					new gamgenerateguid(context ).execute( out  GXt_char1) ;
					AV41SysConnCfgKey = GXt_char1;
				}
			}
			else
			{
				// The work before the deletion is committed here; the deletion itself is committed
				// only with the save below, so a failed lookup or save leaves the old rows.
				context.CommitDataStores("gamrepositoriesconnectionfile", pr_default);
				/* Using cursor P00CM3 */
				pr_default.execute(1, new Object[] {AV41SysConnCfgKey});
				pr_default.close(1);
				// Marks cached SysConnectionConfig data as changed after the delete.
				pr_default.SmartCacheProvider.SetUpdated("SysConnectionConfig") ;
			}
			// Each filter entry adds its configuration to the shared collection passed by ref,
			// using the chosen key and the entry's Guid and Name. The error collection is an out
			// parameter, so each call replaces it.
			AV47GXV1 = 1;
			while ( AV47GXV1 <= AV33RepositoryConnectionFileFilter.Count )
			{
				AV32RepositoryConnectionFile = (SdtRepositoryConnectionFileFilterSDT)AV33RepositoryConnectionFileFilter.Item(AV47GXV1);
				new gamgivenrepconngetconnectionconfig(context ).execute(  AV10CacheRepository,  AV41SysConnCfgKey,  AV32RepositoryConnectionFile.gxTpr_Guid,  AV32RepositoryConnectionFile.gxTpr_Name, ref  AV42SysConnectionConfigSDTColl, out  AV20Errors ) ;
				AV47GXV1 = (int)(AV47GXV1+1);
			}
			// Nothing is saved, and the result is not OK, unless the last lookup reported no errors.
			if ( AV20Errors.Count == 0 )
			{
				// The save sets isOK. Only when the save succeeds are the delete and the new rows
				// committed and the XML generated from the same key.
				new savesysconnectionconfigs(context ).execute(  AV42SysConnectionConfigSDTColl, out  AV22isOK, out  AV20Errors ) ;
				if ( AV22isOK )
				{
					context.CommitDataStores("gamrepositoriesconnectionfile", pr_default);
					GXt_char1 = AV27TextXML;
					new generateconnectiongamxml(context ).execute(  AV41SysConnCfgKey, out  GXt_char1) ;
					AV27TextXML = GXt_char1;
				}
			}
			else
			{
				AV22isOK = false;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// CloseOpenCursors does nothing here; only a main instance closes connections before
			// ExitApp.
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
		/// Resets all working state and builds both data store providers. The P00CM2 arrays are
		/// one-element buffers that cursor 0 fills, and the empty second entry belongs to the
		/// delete cursor, which returns no columns.
		/// </summary>
		public override void initialize( )
		{
			AV27TextXML = "";
			AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV35AdminRepGUID = "";
			AV40RepeatedRepConName = "";
			AV19Error = new SdtErrorSDT(context);
			scmdbuf = "";
			P00CM2_A1144SysConnCfgKey = new string[] {""} ;
			P00CM2_A1145SysConnCfgRep = new string[] {""} ;
			P00CM2_A1146SysConnCfgName = new string[] {""} ;
			A1144SysConnCfgKey = "";
			A1145SysConnCfgRep = "";
			A1146SysConnCfgName = "";
			AV41SysConnCfgKey = "";
			AV32RepositoryConnectionFile = new SdtRepositoryConnectionFileFilterSDT(context);
			AV10CacheRepository = new SdtCacheRepository(context);
			AV42SysConnectionConfigSDTColl = new GXBaseCollection<SdtSysConnectionConfigSDT>( context, "SysConnectionConfigSDT", "genexus.security");
			GXt_char1 = "";
			pr_gam = new DataStoreProvider(context, new gamrepositoriesconnectionfile__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new gamrepositoriesconnectionfile__default(),
				new Object[][] {
					new Object[] {
					P00CM2_A1144SysConnCfgKey, P00CM2_A1145SysConnCfgRep, P00CM2_A1146SysConnCfgName
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// 1-based loop indexes for the duplicate check; each increment is cast back to short.
		/// </summary>
		private short AV36Ind ;
		private short AV39j ;
		private int AV47GXV1 ;
		private string AV34UserPassword ;
		private string AV35AdminRepGUID ;
		private string AV40RepeatedRepConName ;
		private string scmdbuf ;
		private string A1144SysConnCfgKey ;
		private string A1145SysConnCfgRep ;
		/// <summary>
		/// The connection key shared by the delete, the per-repository lookups and the XML output.
		/// </summary>
		private string AV41SysConnCfgKey ;
		private string GXt_char1 ;
		private bool AV22isOK ;
		private bool AV38IsConnectionRepated ;
		private string AV8UserName ;
		private string AV27TextXML ;
		private string A1146SysConnCfgName ;
		private IDataStoreProvider pr_gam ;
		private IDataStoreProvider pr_default ;
		private string[] P00CM2_A1144SysConnCfgKey ;
		private string[] P00CM2_A1145SysConnCfgRep ;
		private string[] P00CM2_A1146SysConnCfgName ;
		private string aP3_TextXML ;
		private bool aP4_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV20Errors ;
		private GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> AV33RepositoryConnectionFileFilter ;
		/// <summary>
		/// Collects the configuration of every repository entry so all of them are saved in one
		/// call.
		/// </summary>
		private GXBaseCollection<SdtSysConnectionConfigSDT> AV42SysConnectionConfigSDTColl ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtErrorSDT AV19Error ;
		private SdtRepositoryConnectionFileFilterSDT AV32RepositoryConnectionFile ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
	}

	/// <summary>
	/// Helper for the pr_gam provider; it defines no cursors.
	/// </summary>
	public class gamrepositoriesconnectionfile__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// The definitions are static, so they are built on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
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

	}

	/// <summary>
	/// Helper for pr_default. The position of each cursor in getCursors is the index that execute
	/// uses: 0 reads the first stored configuration and 1 deletes by key.
	/// </summary>
	public class gamrepositoriesconnectionfile__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			 ,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The select reads with NOLOCK, and the delete takes the key as an NVarChar
				 // parameter of length 40.
				 def = new CursorDef[] {
					 new CursorDef("P00CM2", "SELECT TOP 1 [SysConnCfgKey], [SysConnCfgRep], [SysConnCfgName] FROM gam.[SysConnectionConfig] WITH (NOLOCK) ORDER BY [SysConnCfgKey], [SysConnCfgRep], [SysConnCfgName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 1, GxCacheFrequency.OFF ,false, true )
					,new CursorDef("P00CM3", "DELETE FROM gam.[SysConnectionConfig]  WHERE [SysConnCfgKey] = @AV41SysConnCfgKey", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV41SysConnCfgKey",GXType.NVarChar,40,0)})
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Copies the row into the buffers in column order: key and repository as
					// 40-character strings, and name as varchar.
					case 0 :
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
