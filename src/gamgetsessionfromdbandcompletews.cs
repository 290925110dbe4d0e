/*
 * Loads a GAM session from the database and completes it with its user, roles and status checks,
 * reporting problems as an error collection. A caller enters through execute, executeUdp or
 * executeSubmit; each copies its arguments into fields, runs executePrivate and hands the updated
 * user, session, output and errors back. executePrivate calls gamgetsessionfromdb first, then
 * optionally gamgetuserdata, then applies the checks the Valid SDT asks for, each gated on the
 * running isSessionOK flag. It may also refresh the session's last-access time through the UPDATE
 * cursor defined in the helper class. The helper class is wired in by initialize.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Security.API;
using System;
using com.genexus.diagnostics.core;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure object whose fields carry the call's inputs and outputs between the public entry
	/// points and executePrivate.
	/// </summary>
	public class gamgetsessionfromdbandcompletews : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and marks itself main, so cleanup also closes the
		/// database connections.
		/// </summary>
		public gamgetsessionfromdbandcompletews( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves its connections open, since IsMain is
		/// false.
		/// </summary>
		public gamgetsessionfromdbandcompletews( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// User and session are passed by ref because executePrivate may replace them, for example
		/// with a blank session on error.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtGAMGetSessionFromDBForeach_SDT aP1_GAMGetSessionFromDBForeach_SDT ,
							 SdtGAMGetSessionFromDBValid_SDT aP2_GAMGetSessionFromDBValid_SDT ,
							 ref SdtUserSDT aP3_User ,
							 ref SdtSessionSDT aP4_Session ,
							 out SdtGAMGetSessionFromDBOutput_SDT aP5_GAMGetSessionFromDBOutput_SDT ,
							 out GXBaseCollection<SdtErrorSDT> aP6_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV21GAMGetSessionFromDBForeach_SDT = aP1_GAMGetSessionFromDBForeach_SDT;
			this.AV23GAMGetSessionFromDBValid_SDT = aP2_GAMGetSessionFromDBValid_SDT;
			this.AV12User = aP3_User;
			this.AV9Session = aP4_Session;
			// Fresh output and error objects are created per call; initialize, called next, builds
			// them again before the run.
			this.AV22GAMGetSessionFromDBOutput_SDT = new SdtGAMGetSessionFromDBOutput_SDT(context) ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			initialize();
			executePrivate();
			aP3_User=this.AV12User;
			aP4_Session=this.AV9Session;
			aP5_GAMGetSessionFromDBOutput_SDT=this.AV22GAMGetSessionFromDBOutput_SDT;
			aP6_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Same as execute, but returns the error collection instead of passing it out.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 SdtGAMGetSessionFromDBForeach_SDT aP1_GAMGetSessionFromDBForeach_SDT ,
														 SdtGAMGetSessionFromDBValid_SDT aP2_GAMGetSessionFromDBValid_SDT ,
														 ref SdtUserSDT aP3_User ,
														 ref SdtSessionSDT aP4_Session ,
														 out SdtGAMGetSessionFromDBOutput_SDT aP5_GAMGetSessionFromDBOutput_SDT )
		{
			execute(aP0_CacheRepository, aP1_GAMGetSessionFromDBForeach_SDT, aP2_GAMGetSessionFromDBValid_SDT, ref aP3_User, ref aP4_Session, out aP5_GAMGetSessionFromDBOutput_SDT, out aP6_Errors);
			return AV10Errors ;
		}

		/// <summary>
		/// Runs the work on a separate instance through Submit, with executePrivateCatch as the
		/// callback, after copying every argument into that instance.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtGAMGetSessionFromDBForeach_SDT aP1_GAMGetSessionFromDBForeach_SDT ,
								   SdtGAMGetSessionFromDBValid_SDT aP2_GAMGetSessionFromDBValid_SDT ,
								   ref SdtUserSDT aP3_User ,
								   ref SdtSessionSDT aP4_Session ,
								   out SdtGAMGetSessionFromDBOutput_SDT aP5_GAMGetSessionFromDBOutput_SDT ,
								   out GXBaseCollection<SdtErrorSDT> aP6_Errors )
		{
			gamgetsessionfromdbandcompletews objgamgetsessionfromdbandcompletews;
			objgamgetsessionfromdbandcompletews = new gamgetsessionfromdbandcompletews();
			objgamgetsessionfromdbandcompletews.AV8CacheRepository = aP0_CacheRepository;
			objgamgetsessionfromdbandcompletews.AV21GAMGetSessionFromDBForeach_SDT = aP1_GAMGetSessionFromDBForeach_SDT;
			objgamgetsessionfromdbandcompletews.AV23GAMGetSessionFromDBValid_SDT = aP2_GAMGetSessionFromDBValid_SDT;
			objgamgetsessionfromdbandcompletews.AV12User = aP3_User;
			objgamgetsessionfromdbandcompletews.AV9Session = aP4_Session;
			objgamgetsessionfromdbandcompletews.AV22GAMGetSessionFromDBOutput_SDT = new SdtGAMGetSessionFromDBOutput_SDT(context) ;
			objgamgetsessionfromdbandcompletews.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			// The new instance takes the submit configuration from this instance's context before
			// initialize builds its data store provider.
			objgamgetsessionfromdbandcompletews.context.SetSubmitInitialConfig(context);
			objgamgetsessionfromdbandcompletews.initialize();
			Submit( executePrivateCatch,objgamgetsessionfromdbandcompletews);
			aP3_User=objgamgetsessionfromdbandcompletews.AV12User;
			aP4_Session=objgamgetsessionfromdbandcompletews.AV9Session;
			aP5_GAMGetSessionFromDBOutput_SDT=this.AV22GAMGetSessionFromDBOutput_SDT;
			aP6_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Callback for Submit: runs executePrivate on the instance passed as state, logs any
		/// exception to the event log and rethrows it unchanged.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamgetsessionfromdbandcompletews)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Trace messages are written only when the repository's tracing level is above zero;
			// they change no state.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==+++"+"GAMGetSessionFromDBAndCompleteWS"+" "+"======"+" "+"START"+" "+"---");
				context.StatusMessage( "GAMTrace-"+"Parm1:"+StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-"+"Parm2:"+AV21GAMGetSessionFromDBForeach_SDT.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+"Parm3:"+AV12User.ToJSonString(false, true));
			}
			AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Isexpirednow = false;
			// The status is saved before gamgetsessionfromdb can overwrite the session, because
			// the expiry check further down needs the value the caller passed in.
			AV31OLDSessionStatus = AV9Session.gxTpr_Status;
			// Captured once so the session object and the database row get the same last-access
			// time.
			AV15Now = DateTimeUtil.Now( context);
			// Fills the session and the output SDT and replaces the error collection with its own;
			// everything after this depends on that collection being empty.
			new gamgetsessionfromdb(context ).execute( AV8CacheRepository, AV21GAMGetSessionFromDBForeach_SDT, ref  AV9Session, out  AV22GAMGetSessionFromDBOutput_SDT, out  AV10Errors) ;
			if ( AV10Errors.Count == 0 )
			{
				// User data is loaded if the user has no GUID yet (blank after trimming), if the
				// caller asked for user validation, or if the session is marked for reload.
				if ( ! ( StringUtil.RTrim( AV12User.gxTpr_Guid) != "" ) || AV23GAMGetSessionFromDBValid_SDT.gxTpr_Uservalid || AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Sessionreload )
				{
					// When the caller asked for user validation or the session needs reloading,
					// these flags are set on the validation SDT before the user lookup.
					if ( AV23GAMGetSessionFromDBValid_SDT.gxTpr_Uservalid || AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Sessionreload )
					{
						AV24GAMGetUserDataValid_SDT.gxTpr_Isdeleted = true;
						AV24GAMGetUserDataValid_SDT.gxTpr_Isactive = true;
						AV24GAMGetUserDataValid_SDT.gxTpr_Isblocked = false;
					}
					// Whether gamgetuserdata checks the user's namespace is the inverse of the
					// caller's ignore flag.
					if ( AV23GAMGetSessionFromDBValid_SDT.gxTpr_Ignorevalidusernamespace )
					{
						AV24GAMGetUserDataValid_SDT.gxTpr_Issamenamespace = false;
					}
					else
					{
						AV24GAMGetUserDataValid_SDT.gxTpr_Issamenamespace = true;
					}
					new gamgetuserdata(context ).execute(  AV8CacheRepository,  AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Userguid,  AV24GAMGetUserDataValid_SDT, ref  AV12User, out  AV10Errors) ;
				}
				// The session counts as anonymous if the user's or the session's user GUID equals
				// the repository's anonymous GUID, if the user is auto-registered, or if the
				// session's user GUID is blank.
				if ( ( StringUtil.StrCmp(AV12User.gxTpr_Guid, AV8CacheRepository.gxTpr_Anonymoususerguid) == 0 ) || ( StringUtil.StrCmp(AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Userguid, AV8CacheRepository.gxTpr_Anonymoususerguid) == 0 ) || AV12User.gxTpr_Isautoregistereduser || ( StringUtil.RTrim( AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Userguid) == "" ) )
				{
					AV9Session.gxTpr_Isanonymous = true;
				}
				else
				{
					AV9Session.gxTpr_Isanonymous = false;
				}
				// This count includes any errors from gamgetuserdata, which replaces the
				// collection when it runs.
				if ( AV10Errors.Count == 0 )
				{
					// Each check below runs only while this flag is still true, so at most one of
					// errors 121 and 122 is added.
					AV28isSessionOK = true;
					// Error 121 is added when the session's user GUID differs from the trimmed
					// GUID of the loaded user.
					if ( AV28isSessionOK && ( StringUtil.StrCmp(AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Userguid, StringUtil.Trim( AV12User.gxTpr_Guid)) != 0 ) )
					{
						AV28isSessionOK = false;
						AV14Error = new SdtErrorSDT(context);
						AV14Error.gxTpr_Code = 121;
						AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
						AV10Errors.Add(AV14Error, 0);
					}
					if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+"&isSessionOK:"+AV28isSessionOK.ToString());
						context.StatusMessage( "GAMTrace-"+"&GAMGetSessionFromDBValid_SDT.SessionStatus:"+StringUtil.BoolToStr( AV23GAMGetSessionFromDBValid_SDT.gxTpr_Sessionstatus));
						context.StatusMessage( "GAMTrace-"+"&Session.Status:"+AV9Session.gxTpr_Status);
					}
					// Error 122 is added only if the caller asked for a status check and the
					// status is anything other than "A".
					if ( AV28isSessionOK && AV23GAMGetSessionFromDBValid_SDT.gxTpr_Sessionstatus && ( StringUtil.StrCmp(AV9Session.gxTpr_Status, "A") != 0 ) )
					{
						AV28isSessionOK = false;
						AV14Error = new SdtErrorSDT(context);
						AV14Error.gxTpr_Code = 122;
						AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
						AV10Errors.Add(AV14Error, 0);
					}
					if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+"&isSessionOK:"+AV28isSessionOK.ToString());
						context.StatusMessage( "GAMTrace-"+"&GAMGetSessionFromDBValid_SDT.SessionExpired:"+StringUtil.BoolToStr( AV23GAMGetSessionFromDBValid_SDT.gxTpr_Sessionexpired));
					}
					// When the caller asked for an expiry check, gamvalidsessionexpired uses the
					// saved old status and may update the session and replace the errors.
					if ( AV28isSessionOK && AV23GAMGetSessionFromDBValid_SDT.gxTpr_Sessionexpired )
					{
						new gamvalidsessionexpired(context ).execute(  AV8CacheRepository,  false,  false,  AV31OLDSessionStatus, ref  AV9Session, out  AV27isExternalTokenUpdated, out  AV25isExpired, out  AV26isExpiredNow, out  AV10Errors) ;
						AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Isexpirednow = AV26isExpiredNow;
						if ( AV25isExpired )
						{
							AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Isexpired = AV25isExpired;
							// An expired session stays usable only if the Foreach SDT asks for
							// expired sessions to be returned.
							if ( ! AV21GAMGetSessionFromDBForeach_SDT.gxTpr_Returnsessionisexpired )
							{
								AV28isSessionOK = false;
							}
						}
					}
					if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+"&isSessionOK:"+AV28isSessionOK.ToString());
						context.StatusMessage( "GAMTrace-"+"&GAMGetSessionFromDBValid_SDT.UpdateSession:"+StringUtil.BoolToStr( AV23GAMGetSessionFromDBValid_SDT.gxTpr_Updatesession));
					}
					if ( AV28isSessionOK && AV23GAMGetSessionFromDBValid_SDT.gxTpr_Updatesession )
					{
						// The row is touched unless the session was already expired before this
						// call. With isExpired true and isExpiredNow true it still updates; with
						// isExpired true and isExpiredNow false it skips.
						if ( ! AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Isexpired || AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Isexpirednow )
						{
							AV9Session.gxTpr_Lastaccessdb = AV15Now;
							AV9Session.gxTpr_Lastaccess = AV15Now;
							// Copied into dedicated fields so they can be passed as the cursor's
							// WHERE parameters.
							AV35Sessions_1_repositoryid = AV8CacheRepository.gxTpr_Id;
							AV36Sessions_2_token = AV9Session.gxTpr_Token;
							/* Using cursor P00IC2 */
							pr_default.execute(0, new Object[] {AV15Now, AV35Sessions_1_repositoryid, AV36Sessions_2_token});
							pr_default.close(0);
							// Marks the Session table as changed for the smart cache after the
							// UPDATE.
							pr_default.SmartCacheProvider.SetUpdated("Session") ;
						}
					}
					// The user and, on request or reload, the roles are attached both for a valid
					// session and for an expired one the caller wants back.
					if ( AV28isSessionOK )
					{
						AV9Session.gxTpr_User = AV12User;
						if ( AV23GAMGetSessionFromDBValid_SDT.gxTpr_Loaduserroles || AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Sessionreload )
						{
							new gamgetuserroles(context ).execute(  AV8CacheRepository,  AV12User, out  AV17Roles) ;
							new gamassignuserrolestosession(context ).execute(  AV8CacheRepository,  AV17Roles, ref  AV9Session) ;
						}
					}
					else if ( AV25isExpired && AV21GAMGetSessionFromDBForeach_SDT.gxTpr_Returnsessionisexpired )
					{
						AV9Session.gxTpr_User = AV12User;
						if ( AV23GAMGetSessionFromDBValid_SDT.gxTpr_Loaduserroles || AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Sessionreload )
						{
							new gamgetuserroles(context ).execute(  AV8CacheRepository,  AV12User, out  AV17Roles) ;
							new gamassignuserrolestosession(context ).execute(  AV8CacheRepository,  AV17Roles, ref  AV9Session) ;
						}
					}
					// When requested, the session is saved to the web session, and any errors from
					// that step are appended to the main collection rather than replacing it.
					if ( AV23GAMGetSessionFromDBValid_SDT.gxTpr_Savewebsession )
					{
						new gamsavewebsessionsession(context ).execute(  AV8CacheRepository,  AV23GAMGetSessionFromDBValid_SDT.gxTpr_Savewebsession,  AV9Session, out  AV30AuxErrors) ;
						new gamconcaterrors(context ).execute( ref  AV10Errors,  AV30AuxErrors ) ;
					}
				}
				else
				{
					// Error 16 is added when user data loading left errors in the collection.
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 16;
					AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
					AV10Errors.Add(AV14Error, 1);
				}
				// On any error the session is replaced with a blank one, unless it expired and the
				// caller asked to get expired sessions back, in which case it is kept and only
				// flagged not OK.
				if ( AV10Errors.Count > 0 )
				{
					if ( AV25isExpired )
					{
						if ( AV21GAMGetSessionFromDBForeach_SDT.gxTpr_Returnsessionisexpired )
						{
							AV28isSessionOK = false;
						}
						else
						{
							AV9Session = AV20BlankSession;
						}
					}
					else
					{
						AV9Session = AV20BlankSession;
					}
				}
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&GAMGetSessionFromDBOutput_SDT:"+AV22GAMGetSessionFromDBOutput_SDT.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+"&isSessionOK:"+AV28isSessionOK.ToString());
				context.StatusMessage( "GAMTrace-"+"&Session:"+AV9Session.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+"&Errors:"+AV10Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-"+"="+"="+"-"+"GAMGetSessionFromDBAndCompleteWS"+" "+"======"+" "+"END"+" "+"!"+"!"+"!");
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a standalone instance, then exits the
		/// application context.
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the working fields and builds the data store provider that runs the UPDATE cursor
		/// through the helper class.
		/// </summary>
		public override void initialize( )
		{
			AV22GAMGetSessionFromDBOutput_SDT = new SdtGAMGetSessionFromDBOutput_SDT(context);
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV31OLDSessionStatus = "";
			AV15Now = (DateTime)(DateTime.MinValue);
			AV24GAMGetUserDataValid_SDT = new SdtGAMGetUserDataValid_SDT(context);
			AV14Error = new SdtErrorSDT(context);
			AV36Sessions_2_token = "";
			AV11Token = "";
			A87SesLastAcc = (DateTime)(DateTime.MinValue);
			AV17Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
			AV30AuxErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV20BlankSession = new SdtSessionSDT(context);
			// The single empty buffer matches the helper's single cursor, which is an UPDATE and
			// returns no rows.
			pr_default = new DataStoreProvider(context, new gamgetsessionfromdbandcompletews__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV35Sessions_1_repositoryid ;
		/// <summary>
		/// Session status as it was on entry, before the database load.
		/// </summary>
		private string AV31OLDSessionStatus ;
		private string AV36Sessions_2_token ;
		private string AV11Token ;
		private DateTime AV15Now ;
		private DateTime A87SesLastAcc ;
		/// <summary>
		/// Running result of the session checks; each failed check clears it, and later steps only
		/// run while it is true.
		/// </summary>
		private bool AV28isSessionOK ;
		private bool AV27isExternalTokenUpdated ;
		/// <summary>
		/// Set only by the expiry check, so it stays false when that check is not requested.
		/// </summary>
		private bool AV25isExpired ;
		private bool AV26isExpiredNow ;
		private IGxDataStore dsDefault ;
		private IGxDataStore dsGAM ;
		private SdtUserSDT aP3_User ;
		private SdtSessionSDT aP4_Session ;
		private IDataStoreProvider pr_default ;
		private SdtGAMGetSessionFromDBOutput_SDT aP5_GAMGetSessionFromDBOutput_SDT ;
		private GXBaseCollection<SdtErrorSDT> aP6_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private GXBaseCollection<SdtErrorSDT> AV30AuxErrors ;
		private GXBaseCollection<SdtRoleSDT> AV17Roles ;
		private SdtSessionSDT AV9Session ;
		/// <summary>
		/// Empty session assigned to the ref output when the call ends with errors.
		/// </summary>
		private SdtSessionSDT AV20BlankSession ;
		private SdtUserSDT AV12User ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtErrorSDT AV14Error ;
		private SdtGAMGetSessionFromDBForeach_SDT AV21GAMGetSessionFromDBForeach_SDT ;
		private SdtGAMGetSessionFromDBOutput_SDT AV22GAMGetSessionFromDBOutput_SDT ;
		private SdtGAMGetSessionFromDBValid_SDT AV23GAMGetSessionFromDBValid_SDT ;
		private SdtGAMGetUserDataValid_SDT AV24GAMGetUserDataValid_SDT ;
	}

	/// <summary>
	/// Supplies the SQL cursor definitions and parameter binding for the procedure's data store
	/// provider.
	/// </summary>
	public class gamgetsessionfromdbandcompletews__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// Lazy build on first use; later calls reuse the existing array.
			if ( def == null )
			 {
				 Object[] prmP00IC2;
				 // Parameters are bound in this order: the new last-access time, the repository id
				 // (up to 9 digits) and the token (fixed-width, 120 characters).
				 prmP00IC2 = new Object[] {
				 new ParDef("@SesLastAcc",GXType.DateTime,10,5) ,
				 new ParDef("@AV35Sessions_1_repositoryid",GXType.Int32,9,0) ,
				 new ParDef("@AV36Sessions_2_token",GXType.NChar,120,0)
				 };
				 // Clears the reload flag and sets the last-access time for the one session row
				 // matching repository and token.
				 def = new CursorDef[] {
					 new CursorDef("P00IC2", "UPDATE gam.[Session] SET [SesReload]=CONVERT(BIT, 0), [SesLastAcc]=@SesLastAcc  WHERE [RepId] = @AV35Sessions_1_repositoryid and [SesToken] = @AV36Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IC2)
				 };
			 }
		}

		/// <summary>
		/// Routes the cursor to the GAM data store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Left empty because the only cursor is an UPDATE with no result set.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// Binding is left to the base class, which uses the parameter definitions above.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			base.setParameters( cursor , stmt, parms);
		}
	}

}
