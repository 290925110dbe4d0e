/*
 * Stores, reads back or removes a temporary login string in the LoginTmp table, under a key built
 * from a state and a child name. Callers enter through execute, executeUdp or executeSubmit. Each
 * copies its arguments into fields, calls initialize to build the cursor providers, then calls
 * executePrivate, which branches on the mode. "set" writes the string with the current time, while
 * "rem" and "get" first copy the first matching row's data into the string and then run the
 * removal cursor on the same key. Errors are collected in an ErrorSDT collection rather than
 * thrown, and executePrivate finishes by calling cleanup.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs.genexussecuritycommon;

namespace GeneXus.Security.API
{
	public class gamlogintmpapichild : GXProcedure
	{
		/// <summary>
		/// Runs as a standalone program: it builds its own context and sets IsMain, so cleanup also
		/// closes the connections.
		/// </summary>
		public gamlogintmpapichild( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain stays false, so cleanup leaves the shared
		/// connections open.
		/// </summary>
		public gamlogintmpapichild( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The string is both input and output. For "set" it is the data written. For "get" and
		/// "rem" it is overwritten with the stored data when a row is found, and otherwise it comes
		/// back unchanged. Errors come back in a new collection, which is empty when nothing
		/// failed.
		/// </summary>
		public void execute( string aP0_WSMode ,
							 SdtCacheRepository aP1_CacheRepository ,
							 string aP2_State ,
							 string aP3_ChildName ,
							 ref string aP4_String ,
							 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV20WSMode = aP0_WSMode;
			this.AV10CacheRepository = aP1_CacheRepository;
			this.AV22State = aP2_State;
			this.AV21ChildName = aP3_ChildName;
			this.AV18String = aP4_String;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP4_String=this.AV18String;
			aP5_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Same as execute, but it returns the error collection instead of using an out parameter;
		/// the string still comes back through ref.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_WSMode ,
														 SdtCacheRepository aP1_CacheRepository ,
														 string aP2_State ,
														 string aP3_ChildName ,
														 ref string aP4_String )
		{
			execute(aP0_WSMode, aP1_CacheRepository, aP2_State, aP3_ChildName, ref aP4_String, out aP5_Errors);
			return AV12Errors ;
		}

		/// <summary>
		/// Runs the work on a separate instance handed to Submit, whose context is seeded from this
		/// one through SetSubmitInitialConfig.
		/// </summary>
		public void executeSubmit( string aP0_WSMode ,
								   SdtCacheRepository aP1_CacheRepository ,
								   string aP2_State ,
								   string aP3_ChildName ,
								   ref string aP4_String ,
								   out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			gamlogintmpapichild objgamlogintmpapichild;
			objgamlogintmpapichild = new gamlogintmpapichild();
			objgamlogintmpapichild.AV20WSMode = aP0_WSMode;
			objgamlogintmpapichild.AV10CacheRepository = aP1_CacheRepository;
			objgamlogintmpapichild.AV22State = aP2_State;
			objgamlogintmpapichild.AV21ChildName = aP3_ChildName;
			objgamlogintmpapichild.AV18String = aP4_String;
			objgamlogintmpapichild.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamlogintmpapichild.context.SetSubmitInitialConfig(context);
			objgamlogintmpapichild.initialize();
			Submit( executePrivateCatch,objgamlogintmpapichild);
			// The string is read back from the submitted object, so the caller keeps its own; the
			// errors are this instance's field, so the caller does not get the background result.
			aP4_String=objgamlogintmpapichild.AV18String;
			aP5_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Writes any exception to the event log and rethrows it, so a failure in the submitted run
		/// is still raised.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamlogintmpapichild)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Tracing is on when Enabletracing is above zero; the same check guards every status
			// message in this method.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMLoginTmpAPIChild ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:" + AV20WSMode);
				context.StatusMessage( "GAMTrace-Parm2:" + ((SdtCacheRepository)AV10CacheRepository).ToJSonString(false,true));
				context.StatusMessage( "GAMTrace-Parm3:" + AV22State);
				context.StatusMessage( "GAMTrace-Parm4:" + AV21ChildName);
				context.StatusMessage( "GAMTrace-Parm5:" + (AV18String));
			}
			AV17Now = DateTimeUtil.Now( context);
			// Both parts are trimmed before joining, so State " abc " and ChildName "x" give the
			// key "abc-x". The same key is used by all three cursors.
			AV24ChildState = StringUtil.Trim( AV22State) + "-" + StringUtil.Trim( AV21ChildName);
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMLoginTmpAPIChild &ChildState:" + AV24ChildState);
			}
			// Any mode other than "set", "rem" or "get" matches neither branch, so the run only
			// traces and cleans up.
			if ( StringUtil.StrCmp(AV20WSMode, "set") == 0 )
			{
				// A blank or all-space state skips the write, leaving no errors and the string
				// untouched.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22State)) == false )
				{
					/*
						INSERT RECORD ON TABLE LoginTmp

					*/
					A1113LoginTmpTokenState = AV24ChildState;
					// The row's time is read from the clock again here rather than reusing
					// AV17Now.
					A1120LoginTmpDateTime = DateTimeUtil.Now( context);
					A1121LoginTmpData = (String)(AV18String);
					/* Using cursor P00KJ2 */
					pr_default.execute(0, new Object[] {A1113LoginTmpTokenState, A1120LoginTmpDateTime, A1121LoginTmpData});
					pr_default.close(0);
					// Marks LoginTmp as changed so the smart cache does not serve stale reads of
					// it.
					pr_default.SmartCacheProvider.SetUpdated("LoginTmp");
					// Status 1 from the write counts as failure: Gx_err is set, and error 122 is
					// added with its message looked up from the GAM error-message domain.
					if ( (pr_default.getStatus(0) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 122;
						AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
						AV12Errors.Add(AV11Error, 0);
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// This commit runs only when the write added no error; cleanup commits again
					// at the end in either case.
					if ( AV12Errors.Count == 0 )
					{
						context.CommitDataStores("gamlogintmpapichild",pr_default);
						if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-GAMLoginTmpAPIChild Commit");
						}
					}
				}
			}
			else if ( ( StringUtil.StrCmp(AV20WSMode, "rem") == 0 ) || ( StringUtil.StrCmp(AV20WSMode, "get") == 0 ) )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22State)) == false )
				{
					/*
						REMOVE RECORD ON TABLE LoginTmp

					*/
					/* Using cursor P00KJ3 */
					pr_default.execute(1, new Object[] {AV24ChildState});
					// Found flag: it stays 0 unless the loop below reads a row.
					AV27GXLvl38 = 0;
					// Status 101 means the cursor has no more rows. The loop takes only the first
					// row and breaks, so any further matches are ignored.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A1113LoginTmpTokenState = P00KJ3_A1113LoginTmpTokenState[0];
						A1121LoginTmpData = P00KJ3_A1121LoginTmpData[0];
						AV27GXLvl38 = 1;
						// The stored data replaces the caller's string, which is how "get" and
						// "rem" return their result.
						AV18String = (String)(A1121LoginTmpData);
						if (true) break;
						/* Exiting from a For First loop. */
					}
					pr_default.close(1);
					// When no row matched, error 13 is added, but the removal cursor below still
					// runs.
					if ( AV27GXLvl38 == 0 )
					{
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 13;
						AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
						AV12Errors.Add(AV11Error, 0);
					}
					/* Using cursor P00KJ4 */
					pr_default.execute(2, new Object[] {AV24ChildState});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("LoginTmp");
				}
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMLoginTmpAPIChild - &Errors:" + ((GXBaseCollection<SdtErrorSDT>)AV12Errors).ToJSonString(false));
				context.StatusMessage( "GAMTrace-==+++GAMLoginTmpAPIChild - &String:" + AV18String);
				context.StatusMessage( "GAMTrace-==++-GAMLoginTmpAPIChild ====== END !!!");
			}
			// cleanup is reached only when nothing above throws.
			cleanup();
		}

		/// <summary>
		/// Commits the default data store regardless of any collected errors, then closes
		/// connections only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("gamlogintmpapichild",pr_default);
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
		/// Resets every working field, so each run starts from empty values and a new error
		/// collection.
		/// </summary>
		public override void initialize( )
		{
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV17Now = (DateTime)(DateTime.MinValue);
			AV24ChildState = "";
			A1113LoginTmpTokenState = "";
			A1120LoginTmpDateTime = (DateTime)(DateTime.MinValue);
			A1121LoginTmpData = "";
			Gx_emsg = "";
			AV11Error = new SdtErrorSDT(context);
			scmdbuf = "";
			P00KJ3_A1113LoginTmpTokenState = new string[] {""} ;
			P00KJ3_A1121LoginTmpData = new string[] {""} ;
			// Provider for the GAM store, defined with no cursors.
			pr_gam = new DataStoreProvider(context, new gamlogintmpapichild__gam(),
				 new Object[][] {
				}
			);
			// Each inner array lists the output buffers for one cursor, by index. Cursors 0 and 2
			// return nothing, while cursor 1 fills the two P00KJ3 arrays that executePrivate
			// reads.
			pr_default = new DataStoreProvider(context, new gamlogintmpapichild__default(),
				 new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P00KJ3_A1113LoginTmpTokenState, P00KJ3_A1121LoginTmpData
					}
					, new Object[] {
					}
				}
			);
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		private short AV27GXLvl38 ;
		private int GX_INS192 ;
		private string AV20WSMode ;
		private string AV22State ;
		private string AV21ChildName ;
		private string AV18String ;
		private string AV24ChildState ;
		private string A1113LoginTmpTokenState ;
		private string Gx_emsg ;
		private string scmdbuf ;
		private DateTime AV17Now ;
		private DateTime A1120LoginTmpDateTime ;
		private string A1121LoginTmpData ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string aP4_String ;
		private IDataStoreProvider pr_default ;
		private string[] P00KJ3_A1113LoginTmpTokenState ;
		private string[] P00KJ3_A1121LoginTmpData ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtErrorSDT AV11Error ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Cursor helper for the GAM data store. It defines no cursors, so getCursors returns an empty
	/// array and getResults has nothing to map.
	/// </summary>
	public class gamlogintmpapichild__gam : DataStoreHelperBase, IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[0];
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def    = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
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

}
