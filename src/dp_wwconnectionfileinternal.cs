/*
 * Three GAM procedures: one lists repositories and their connections or writes a connection file
 * to directories, one runs a user-role business component action chosen by a mode string, and one
 * flags active sessions for reload. Each procedure starts through execute, which stores its
 * arguments in fields, calls initialize to build working objects and the data store provider, then
 * runs executePrivate, which ends in cleanup. executeSubmit does the same on a fresh instance
 * handed to Submit. The __default helper classes hold the SQL cursor definitions, and their index
 * order must match the buffer groups passed to DataStoreProvider in initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Security.API {
	/// <summary>
	/// Parses a JSON request and acts on its mode. It either lists every repository with its
	/// connections, or builds connection file XML for filtered repositories and saves it to each
	/// target directory. The outcome is reported as status code 0 or 1, with any errors copied into
	/// the result.
	/// </summary>
	public class dp_wwconnectionfileinternal : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Row value from the repository cursor, passed as the parameter of the per-repository
		/// connection cursor.
		/// </summary>
		private int A1RepId;
		/// <summary>
		/// 1-based loop counters: this one walks the filters, the next the target directories, the
		/// next the errors.
		/// </summary>
		private int AV34GXV1;
		private int AV35GXV2;
		private int AV36GXV3;
		private string AV19InputJson;
		private string AV9AdminPass;
		private string scmdbuf;
		private string A285RepGUID;
		private string A446RepName;
		private string A261RepConName;
		private string A777RepConType;
		private string AV12DirPath;
		private bool AV20IsOK;
		/// <summary>
		/// Each S routine sets this to false at its start, and callers check it after the call to
		/// decide whether to leave early.
		/// </summary>
		private bool returnInSub;
		/// <summary>
		/// When true, the result JSON and a Success or Error line are printed at the end; mode 3
		/// turns it off.
		/// </summary>
		private bool AV29isVerbose;
		private string AV8AdminName;
		private string AV27TextXML;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// Single-element buffers that getResults fills with the current row of cursor 0 (P00JB2)
		/// and cursor 1 (P00JB3); initialize binds them to the provider.
		/// </summary>
		private int[] P00JB2_A1RepId;
		private string[] P00JB2_A285RepGUID;
		private string[] P00JB2_A446RepName;
		private int[] P00JB3_A1RepId;
		private string[] P00JB3_A261RepConName;
		private string[] P00JB3_A777RepConType;
		private SdtDP_WWConnectionFileOutputSDT aP1_Result;
		/// <summary>
		/// Errors returned by the GAM calls; FILLERRORS copies them into the result status.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV14Errors;
		/// <summary>
		/// Filters handed to the connection file generator, one per input filter.
		/// </summary>
		private GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> AV24RepositoryConnectionFileFilers;
		private SdtDP_WWConnectionFileOutputSDT AV25Result;
		private SdtDP_WWConnectionFileOutputSDT_Status_Error AV26ResultError;
		private SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem AV22RepConnection;
		private SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection AV10Connection;
		private SdtErrorSDT AV13Error;
		private SdtDP_WWConnectionFileInputSDT AV18Input;
		private SdtDP_WWConnectionFileInputSDT_Filter AV15Filter;
		private SdtRepositoryConnectionFileFilterSDT AV23RepositoryConnectionFileFiler;
		/// <summary>
		/// Standalone constructor: owns a new context, so IsMain is true and cleanup closes its
		/// connections.
		/// </summary>
		public dp_wwconnectionfileinternal()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the connections open.
		/// </summary>
		public dp_wwconnectionfileinternal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Blocking entry point: executePrivate fills the result, which is returned through the out
		/// parameter.
		/// </summary>
		public void execute( string aP0_InputJson ,
                           out SdtDP_WWConnectionFileOutputSDT aP1_Result )
		{
			this.AV19InputJson = aP0_InputJson;
			this.AV25Result = new SdtDP_WWConnectionFileOutputSDT(context) ;
			initialize();
			executePrivate();
			aP1_Result=this.AV25Result;
		}

		/// <summary>
		/// Same as execute, but returns the result instead of using an out parameter.
		/// </summary>
		public SdtDP_WWConnectionFileOutputSDT executeUdp( string aP0_InputJson )
		{
			execute(aP0_InputJson, out aP1_Result);
			return AV25Result ;
		}

		/// <summary>
		/// The work runs on a new instance through Submit; the out value is read from this
		/// instance's own result field, not from that instance.
		/// </summary>
		public void executeSubmit( string aP0_InputJson ,
                                   out SdtDP_WWConnectionFileOutputSDT aP1_Result )
		{
			dp_wwconnectionfileinternal objdp_wwconnectionfileinternal;
			objdp_wwconnectionfileinternal = new dp_wwconnectionfileinternal();
			objdp_wwconnectionfileinternal.AV19InputJson = aP0_InputJson;
			objdp_wwconnectionfileinternal.AV25Result = new SdtDP_WWConnectionFileOutputSDT(context) ;
			objdp_wwconnectionfileinternal.context.SetSubmitInitialConfig(context);
			objdp_wwconnectionfileinternal.initialize();
			Submit( executePrivateCatch,objdp_wwconnectionfileinternal);
			aP1_Result=this.AV25Result;
		}

		/// <summary>
		/// Submit callback: logs any exception to the event log and rethrows it with its stack
		/// intact.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dp_wwconnectionfileinternal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw ;
			}
		}

		/// <summary>
		/// Chooses the routine by Input.Mode: 1 lists repositories with output, 2 builds and saves
		/// the connection file, 3 lists without output. Any other mode runs nothing, so IsOK stays
		/// false and the verbose output ends with "&gt;&gt;&gt; Error".
		/// </summary>
		private void executePrivate( )
		{
			AV20IsOK = false;
			// Empty or blank input adds error code 60 with a formatted message and sets status
			// code 1. The error is then printed and the procedure returns.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19InputJson)) )
			{
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 60;
				AV13Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code), context.GetMessage( "no input arguments received", ""), "", "", "", "", "", "", "", "");
				AV14Errors.Add(AV13Error, 0);
				AV25Result.gxTpr_Status.gxTpr_Code = 1;
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				context.StatusMessage( AV25Result.ToJSonString(false, true));
				context.StatusMessage( ">>> Error");
				cleanup();
				if (true) return;
			}
			// Decodes spaces before parsing. A double "%20%20" is parked as a placeholder, each
			// single "%20" becomes a space, then the placeholder turns back into one "%20". For
			// example, "a%20b%20%20c" becomes "a b%20c". The admin name and password go through
			// the same steps.
			AV18Input.FromJSonString(StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV19InputJson, "%20%20", "__#|#__#|#__#|#__"), "%20", " "), "__#|#__#|#__#|#__", "%20"), null);
			AV8AdminName = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV18Input.gxTpr_Adminusername, "%20%20", "__#|#__#|#__#|#__"), "%20", " "), "__#|#__#|#__#|#__", "%20");
			AV9AdminPass = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV18Input.gxTpr_Adminuserpass, "%20%20", "__#|#__#|#__#|#__"), "%20", " "), "__#|#__#|#__#|#__", "%20");
			AV29isVerbose = true;
			if ( AV18Input.gxTpr_Mode == 1 )
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( AV18Input.gxTpr_Mode == 2 )
			{
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( AV18Input.gxTpr_Mode == 3 )
			{
				AV29isVerbose = false;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			if ( AV29isVerbose )
			{
				context.StatusMessage( AV25Result.ToJSonString(false, true));
				if ( AV20IsOK )
				{
					context.StatusMessage( ">>> Success");
				}
				else
				{
					context.StatusMessage( ">>> Error");
				}
			}
			cleanup();
		}

		/// <summary>
		/// Connects as administrator, then reads each repository ordered by RepId and, for each
		/// one, its connections, adding trimmed names and types to the result. After each
		/// repository, CLEANERRORS sets status 0 and clears the errors. A failed connect sets
		/// status 1 and copies the GAM errors.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			new gamconnectasadministrator(context ).execute( AV8AdminName, AV9AdminPass, out  AV20IsOK, out  AV14Errors) ;
			if ( AV20IsOK )
			{
				/* Using cursor P00JB2 */
				pr_default.execute(0);
				// Reads rows until the cursor status is 101, which ends the loop.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1RepId = P00JB2_A1RepId[0];
					A285RepGUID = P00JB2_A285RepGUID[0];
					A446RepName = P00JB2_A446RepName[0];
					AV22RepConnection = new SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem(context);
					AV22RepConnection.gxTpr_Repository = StringUtil.Trim( A285RepGUID);
					AV22RepConnection.gxTpr_Repositoryname = StringUtil.Trim( A446RepName);
					/* Using cursor P00JB3 */
					pr_default.execute(1, new Object[] {A1RepId});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A261RepConName = P00JB3_A261RepConName[0];
						A777RepConType = P00JB3_A777RepConType[0];
						AV10Connection = new SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection(context);
						AV10Connection.gxTpr_Connectionname = StringUtil.Trim( A261RepConName);
						AV10Connection.gxTpr_Connectiontype = StringUtil.Trim( A777RepConType);
						AV22RepConnection.gxTpr_Connections.Add(AV10Connection, 0);
						pr_default.readNext(1);
					}
					pr_default.close(1);
					AV25Result.gxTpr_Repconnections.Add(AV22RepConnection, 0);
					// Runs once per repository, so the status is reset after every repository;
					// with no repositories it never runs.
					S122 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						returnInSub = true;
						if (true) return;
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			else
			{
				AV25Result.gxTpr_Status.gxTpr_Code = 1;
				S131 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Turns each input filter into a filter holding the repository GUID and connection name,
		/// then asks GAM for the connection file XML. The XML is saved to each target directory in
		/// order. A save failure marks IsOK false and appends that directory's errors, and the loop
		/// still goes on to the remaining directories.
		/// </summary>
		protected void S141( )
		{
			returnInSub = false;
			AV34GXV1 = 1;
			// The filters collection is 1-based: items 1 to Count.
			while ( AV34GXV1 <= AV18Input.gxTpr_Filters.Count )
			{
				AV15Filter = ((SdtDP_WWConnectionFileInputSDT_Filter)AV18Input.gxTpr_Filters.Item(AV34GXV1));
				AV23RepositoryConnectionFileFiler = new SdtRepositoryConnectionFileFilterSDT(context);
				AV23RepositoryConnectionFileFiler.gxTpr_Guid = AV15Filter.gxTpr_Repository;
				AV23RepositoryConnectionFileFiler.gxTpr_Name = AV15Filter.gxTpr_Connectionname;
				AV24RepositoryConnectionFileFilers.Add(AV23RepositoryConnectionFileFiler, 0);
				AV34GXV1 = (int)(AV34GXV1+1);
			}
			// If generation fails, every save is skipped and status 1 is set with the returned
			// errors.
			new gamrepositoriesconnectionfile(context ).execute( AV8AdminName, AV9AdminPass, AV24RepositoryConnectionFileFilers, out  AV27TextXML, out  AV20IsOK, out  AV14Errors) ;
			if ( AV20IsOK )
			{
				AV35GXV2 = 1;
				while ( AV35GXV2 <= AV18Input.gxTpr_Targetdirectories.Count )
				{
					AV12DirPath = AV18Input.gxTpr_Targetdirectories.GetString(AV35GXV2);
					// Each save overwrites AV14Errors, so the check below sees only the errors
					// from this directory. Their errors are copied into the result, and the status
					// code is set to 1.
					new gamsaveconnectiongamtodir(context ).execute( AV12DirPath, AV27TextXML, out  AV14Errors) ;
					if ( AV14Errors.Count > 0 )
					{
						AV20IsOK = false;
						AV25Result.gxTpr_Status.gxTpr_Code = 1;
						S131 ();
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
					}
					AV35GXV2 = (int)(AV35GXV2+1);
				}
				// CLEANERRORS runs after all directories are tried, and only when no directory
				// reported errors, so the status ends at 0 only on success. With no
				// target directories the XML is built but never written.
				if ( AV25Result.gxTpr_Status.gxTpr_Errors.Count == 0 )
				{
					S122 ();
				}
			}
			else
			{
				AV25Result.gxTpr_Status.gxTpr_Code = 1;
				S131 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// FILLERRORS: appends each error in AV14Errors to the result status, narrowing its code to
		/// short. Earlier entries are kept, so calls for several failing directories add up their
		/// errors.
		/// </summary>
		protected void S131( )
		{
			/* 'FILLERRORS' Routine */
			returnInSub = false;
			AV36GXV3 = 1;
			while ( AV36GXV3 <= AV14Errors.Count )
			{
				AV13Error = ((SdtErrorSDT)AV14Errors.Item(AV36GXV3));
				AV26ResultError = new SdtDP_WWConnectionFileOutputSDT_Status_Error(context);
				AV26ResultError.gxTpr_Code = (short)(AV13Error.gxTpr_Code);
				AV26ResultError.gxTpr_Message = AV13Error.gxTpr_Message;
				AV25Result.gxTpr_Status.gxTpr_Errors.Add(AV26ResultError, 0);
				AV36GXV3 = (int)(AV36GXV3+1);
			}
		}

		/// <summary>
		/// CLEANERRORS: marks the result as successful by setting code 0 and removing all collected
		/// errors.
		/// </summary>
		protected void S122( )
		{
			/* 'CLEANERRORS' Routine */
			returnInSub = false;
			AV25Result.gxTpr_Status.gxTpr_Code = 0;
			AV25Result.gxTpr_Status.gxTpr_Errors.Clear();
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then exits the procedure.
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
		/// Creates fresh working objects for each run, including a new result object that replaces
		/// any set before the call. It also binds the buffer arrays to the provider: the first
		/// group to cursor 0, the second to cursor 1, in the same order as the helper's
		/// definitions.
		/// </summary>
		public override void initialize( )
		{
			AV25Result = new SdtDP_WWConnectionFileOutputSDT(context);
			AV13Error = new SdtErrorSDT(context);
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV18Input = new SdtDP_WWConnectionFileInputSDT(context);
			AV8AdminName = "";
			AV9AdminPass = "";
			scmdbuf = "";
			P00JB2_A1RepId = new int[1] ;
			P00JB2_A285RepGUID = new string[] {""} ;
			P00JB2_A446RepName = new string[] {""} ;
			A285RepGUID = "";
			A446RepName = "";
			AV22RepConnection = new SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem(context);
			P00JB3_A1RepId = new int[1] ;
			P00JB3_A261RepConName = new string[] {""} ;
			P00JB3_A777RepConType = new string[] {""} ;
			A261RepConName = "";
			A777RepConType = "";
			AV10Connection = new SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection(context);
			AV15Filter = new SdtDP_WWConnectionFileInputSDT_Filter(context);
			AV23RepositoryConnectionFileFiler = new SdtRepositoryConnectionFileFilterSDT(context);
			AV24RepositoryConnectionFileFilers = new GXBaseCollection<SdtRepositoryConnectionFileFilterSDT>( context, "RepositoryConnectionFileFilterSDT", "genexus.security");
			AV27TextXML = "";
			AV12DirPath = "";
			AV26ResultError = new SdtDP_WWConnectionFileOutputSDT_Status_Error(context);
			pr_default = new DataStoreProvider(context, new dp_wwconnectionfileinternal__default(),
				new Object[][] {
					new Object[] {
					P00JB2_A1RepId, P00JB2_A285RepGUID, P00JB2_A446RepName
					}
					, new Object[] {
					P00JB3_A1RepId, P00JB3_A261RepConName, P00JB3_A777RepConType
					}
				}
			);
			// Clears the context error code before the run.
			context.Gx_err = 0;
		}

		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
	}

	/// <summary>
	/// Cursor definitions and row reader for the GAM data store used by the procedure above.
	/// </summary>
	public class dp_wwconnectionfileinternal__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so all instances share it; built on the first call to cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00JB2;
				prmP00JB2 = new Object[] {
				};
				Object[] prmP00JB3;
				prmP00JB3 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// Index 0 reads every repository; index 1 reads the connections of one RepId
				// through its @RepId parameter. Both use WITH (NOLOCK), so they read without
				// waiting on other transactions' locks.
				def= new CursorDef[] {
					new CursorDef("P00JB2", "SELECT [RepId], [RepGUID], [RepName] FROM gam.[Repository] WITH (NOLOCK) ORDER BY [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this, prmP00JB2, 100,GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("P00JB3", "SELECT [RepId], [RepConName], [RepConType] FROM gam.[RepositoryConnection] WITH (NOLOCK) WHERE [RepId] = @RepId ORDER BY [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this, prmP00JB3, 100,GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into element 0 of the buffers bound to that cursor. Strings are
		/// read at fixed lengths: GUID 40 and name 60 for repositories, name 120 and type 30 for
		/// connections. A cursor number other than 0 or 1 writes nothing.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					break;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 120);
					((string[]) buf[2])[0] = rslt.getString(3, 30);
					break;
			}
		}

		/// <summary>
		/// Names the data store these cursors run against.
		/// </summary>
		public override string getDataStoreName()
		{
			return "GAM";
		}
	}

	/// <summary>
	/// Runs one business component action on a user role membership, chosen by the mode string, and
	/// returns its success flag and messages.
	/// </summary>
	public class usermemrolebc : GXProcedure
	{
		private string AV9APIMode;
		private bool AV8Return;
		private SdtUserMemRole aP0_UserMemRoleBC;
		private string aP1_APIMode;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages;
		private bool aP3_Return;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages;
		private GeneXus.Utils.SdtMessages_Message AV10Message;
		private SdtUserMemRole AV12UserMemRoleBC;
		private SdtUserMemRole GXt_SdtUserMemRole1;

		/// <summary>
		/// Standalone constructor: owns its context, so cleanup closes the connections.
		/// </summary>
		public usermemrolebc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; cleanup leaves its connections open.
		/// </summary>
		public usermemrolebc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The role, mode and messages go in and come back by reference. The caller therefore sees
		/// the reloaded or replaced role and the messages from the last operation.
		/// </summary>
		public void execute( ref SdtUserMemRole aP0_UserMemRoleBC ,
                           ref string aP1_APIMode ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Return )
		{
			this.AV12UserMemRoleBC = aP0_UserMemRoleBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			initialize();
			executePrivate();
			aP0_UserMemRoleBC=this.AV12UserMemRoleBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		/// <summary>
		/// Same as execute, with Return as the result value.
		/// </summary>
		public bool executeUdp( ref SdtUserMemRole aP0_UserMemRoleBC ,
                                ref string aP1_APIMode ,
                                ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(ref aP0_UserMemRoleBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
			return AV8Return ;
		}

		public void executeSubmit( ref SdtUserMemRole aP0_UserMemRoleBC ,
                                   ref string aP1_APIMode ,
                                   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                   out bool aP3_Return )
		{
			usermemrolebc objusermemrolebc;
			objusermemrolebc = new usermemrolebc();
			objusermemrolebc.AV12UserMemRoleBC = aP0_UserMemRoleBC;
			objusermemrolebc.AV9APIMode = aP1_APIMode;
			objusermemrolebc.AV11Messages = aP2_Messages;
			objusermemrolebc.AV8Return = false ;
			objusermemrolebc.context.SetSubmitInitialConfig(context);
			objusermemrolebc.initialize();
			Submit( executePrivateCatch,objusermemrolebc);
			// The submitted call runs on its own object. The by-reference values are read back from
			// it, so the caller keeps its own inputs; Return is this instance's field, not the
			// result of the background run.
			aP0_UserMemRoleBC=objusermemrolebc.AV12UserMemRoleBC;
			aP1_APIMode=objusermemrolebc.AV9APIMode;
			aP2_Messages=objusermemrolebc.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		/// <summary>
		/// Submit callback: logs the exception to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((usermemrolebc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw ;
			}
		}

		/// <summary>
		/// Insert and Update both call Save. Delete and Display first Load by user GUID, repository
		/// id and role id. Delete only deletes when that load succeeded, and Return reflects the
		/// last step taken.
		/// </summary>
		private void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
			{
				AV12UserMemRoleBC.Save();
				AV8Return = AV12UserMemRoleBC.Success();
				AV11Messages = AV12UserMemRoleBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
			{
				AV12UserMemRoleBC.Save();
				AV8Return = AV12UserMemRoleBC.Success();
				AV11Messages = AV12UserMemRoleBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
			{
				AV12UserMemRoleBC.Load((string)(AV12UserMemRoleBC.gxTpr_Userguid), (int)(AV12UserMemRoleBC.gxTpr_Repid), (long)(AV12UserMemRoleBC.gxTpr_Usermemroleroleid));
				if ( AV12UserMemRoleBC.Success() )
				{
					AV12UserMemRoleBC.Delete();
				}
				AV8Return = AV12UserMemRoleBC.Success();
				AV11Messages = AV12UserMemRoleBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
			{
				AV12UserMemRoleBC.Load((string)(AV12UserMemRoleBC.gxTpr_Userguid), (int)(AV12UserMemRoleBC.gxTpr_Repid), (long)(AV12UserMemRoleBC.gxTpr_Usermemroleroleid));
				AV8Return = AV12UserMemRoleBC.Success();
				AV11Messages = AV12UserMemRoleBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
			{
				// Clone loads the stored role through usermemroleloader, zeroes the role id on the
				// loaded object and saves it. The loaded object replaces the caller's role in the
				// by-reference result.
				GXt_SdtUserMemRole1 = AV12UserMemRoleBC;
				new usermemroleloader(context ).execute( AV12UserMemRoleBC.gxTpr_Userguid, AV12UserMemRoleBC.gxTpr_Repid, AV12UserMemRoleBC.gxTpr_Usermemroleroleid, out  GXt_SdtUserMemRole1) ;
				AV12UserMemRoleBC = GXt_SdtUserMemRole1;
				AV12UserMemRoleBC.gxTpr_Usermemroleroleid = 0;
				AV12UserMemRoleBC.Save();
				AV8Return = AV12UserMemRoleBC.Success();
				AV11Messages = AV12UserMemRoleBC.GetMessages();
			}
			else
			{
				// Unknown mode: Return is false, and a type 1 "Action not supported." message is
				// added to the caller's message collection.
				AV8Return = false;
				AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV10Message.gxTpr_Type = 1;
				AV10Message.gxTpr_Description =  context.GetMessage( "Action not supported.", "");
				AV11Messages.Add(AV10Message, 0);
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then exits.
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
		/// Only prepares scratch objects; the role and the messages come from the caller.
		/// </summary>
		public override void initialize( )
		{
			GXt_SdtUserMemRole1 = new SdtUserMemRole(context);
			AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
			context.Gx_err = 0;
		}
	}

	/// <summary>
	/// Sets the reload flag on active sessions of one repository, either for a single user or for
	/// all users, and commits the change in cleanup.
	/// </summary>
	public class gamsetusersessionasreload : GXProcedure
	{
		private int AV11RepId;
		private string AV9UserGUID;
		private bool AV12SesReload;
		private bool A287SesReload;
		private IDataStoreProvider pr_default;
		private SdtCacheRepository AV8CacheRepository;

		public gamsetusersessionasreload( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Works on a clone of the caller's context rather than the context itself; IsMain is
		/// false, so cleanup doesn't close connections.
		/// </summary>
		public gamsetusersessionasreload( IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Has no output; the update is committed in cleanup.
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
			gamsetusersessionasreload objgamsetusersessionasreload;
			objgamsetusersessionasreload = new gamsetusersessionasreload();
			objgamsetusersessionasreload.AV8CacheRepository = aP0_CacheRepository;
			objgamsetusersessionasreload.AV9UserGUID = aP1_UserGUID;
			objgamsetusersessionasreload.context.SetSubmitInitialConfig(context);
			objgamsetusersessionasreload.initialize();
			Submit( executePrivateCatch,objgamsetusersessionasreload);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamsetusersessionasreload)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw ;
			}
		}

		/// <summary>
		/// A blank or empty user GUID updates every active session of the repository; otherwise
		/// only that user's active sessions there. Either way, the Session table is reported to the
		/// smart cache as updated.
		/// </summary>
		private void executePrivate( )
		{
			// When Enabletracing is above zero, tracing writes a start line, both parameters and
			// an end line.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+GAMSetUserSessionAsReload ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV8CacheRepository.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm2:"+AV9UserGUID);
			}
			AV12SesReload = true;
			AV11RepId = AV8CacheRepository.gxTpr_Id;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9UserGUID)) )
			{
				/* Using cursor P009Y2 */
				pr_default.execute(0, new Object[] {AV12SesReload, AV9UserGUID, AV11RepId});
				pr_default.close(0);
				pr_default.SmartCacheProvider.SetUpdated("Session");
			}
			else
			{
				/* Using cursor P009Y3 */
				pr_default.execute(1, new Object[] {AV12SesReload, AV11RepId});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("Session");
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==-GAMSetUserSessionAsReload ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Commits the pending update before closing cursors and connections.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "gamsetusersessionasreload", pr_default);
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
		/// The update cursors return no rows, so both buffer groups are empty; the flag is set to
		/// true before use in executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV12SesReload = false;
			pr_default = new DataStoreProvider(context, new gamsetusersessionasreload__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
	}

	/// <summary>
	/// Update statements for session reload. Each ParDef list follows the order of the values
	/// passed in execute: the flag, then the user GUID where present, then RepId.
	/// </summary>
	public class gamsetusersessionasreload__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP009Y2;
				prmP009Y2 = new Object[] {
				new ParDef("@SesReload",GXType.Boolean,4,0) ,
				new ParDef("@AV9UserGUID",GXType.Char,40,0) ,
				new ParDef("@AV11RepId",GXType.Int32,9,0)
				};
				Object[] prmP009Y3;
				prmP009Y3 = new Object[] {
				new ParDef("@SesReload",GXType.Boolean,4,0) ,
				new ParDef("@AV11RepId",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					new CursorDef("P009Y2", "UPDATE gam.[Session] SET [SesReload]=@SesReload  WHERE ([UserGUID] = @AV9UserGUID and [RepId] = @AV11RepId) AND ([SesSts] = 'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP009Y2)
					,new CursorDef("P009Y3", "UPDATE gam.[Session] SET [SesReload]=@SesReload  WHERE ([RepId] = @AV11RepId) AND ([SesSts] = 'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP009Y3)
				};
			}
		}

		/// <summary>
		/// Nothing to read, since both cursors are updates.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override string getDataStoreName()
		{
			return "GAM";
		}
	}

}
