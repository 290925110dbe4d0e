/*
 * Checks a session found by its access token in the session tables and brings it up to date.
 * execute copies the arguments into fields, initialize resets the working state, and
 * executePrivate runs the check. The check loads the session through
 * gamgetsessionfromdbandcompletews and tests its status, type and IP address, adding error codes
 * to the error collection. Then it either stamps the last access with the update cursor or ends
 * the session through gamendsessionsbytoken. If any error remains, the caller gets a blank
 * session, and cleanup commits the data stores.
 */
using System;
using GeneXus.Data.GenericSql;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Programs.genexussecuritycommon;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Every value the procedure works on lives in fields, shared by execute, initialize,
	/// executePrivate and cleanup during a call, so one instance carries the state of the call that
	/// is running on it.
	/// </summary>
	public class gamvalidalivesessionbytokenindb : GXProcedure
	{
		/// <summary>
		/// Creates and owns a fresh context and loads its data stores; IsMain set to true makes
		/// cleanup close the connections at the end.
		/// </summary>
		public gamvalidalivesessionbytokenindb( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain set to false keeps cleanup from closing
		/// connections the caller still uses.
		/// </summary>
		public gamvalidalivesessionbytokenindb( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

      /// <summary>
      /// Resets every working field and builds the data store provider around the single update
      /// cursor of the helper class; the inner array is empty because that cursor fills no result
      /// buffers.
      /// </summary>
      public override void initialize()
		{
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV22Now = (DateTime)(DateTime.MinValue);
         AV16IPAddress = "";
         GXt_char1 = "";
         AV21NEW_SesSts = "";
         AV15GAMGetSessionFromDBValid_SDT = new SdtGAMGetSessionFromDBValid_SDT(context);
         AV13GAMGetSessionFromDBForeach_SDT = new SdtGAMGetSessionFromDBForeach_SDT(context);
         GXt_SdtUserSDT2 = new SdtUserSDT(context);
         AV14GAMGetSessionFromDBOutput_SDT = new SdtGAMGetSessionFromDBOutput_SDT(context);
         AV10Error = new SdtErrorSDT(context);
         A84SesIPAdd = "";
         AV26UserGUID = "";
         AV35Sessions_2_token = "";
         A87SesLastAcc = (DateTime)(DateTime.MinValue);
         AV28BlankSession = new SdtSessionSDT(context);
         pr_default = new DataStoreProvider(context, new gamvalidalivesessionbytokenindb__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

		/// <summary>
		/// Session, CacheRepository and doCommit are ref parameters copied back after the run, so
		/// the caller sees the updated or blanked session and whether a commit was asked for;
		/// Errors is always a new collection.
		/// </summary>
		public void execute( ref SdtCacheRepository aP0_CacheRepository ,
                                 bool aP1_isLoadUserRoles ,
                                 bool aP2_isSaveWebSession ,
                                 bool aP3_CheckAllSessionType ,
                                 string aP4_AccessToken ,
                                 ref bool aP5_doCommit ,
                                 ref SdtSessionSDT aP6_Session ,
                                 out GXBaseCollection<SdtErrorSDT> aP7_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV29isLoadUserRoles = aP1_isLoadUserRoles;
			this.AV18isSaveWebSession = aP2_isSaveWebSession;
			this.AV9CheckAllSessionType = aP3_CheckAllSessionType;
			this.AV30AccessToken = aP4_AccessToken;
			this.AV27doCommit = aP5_doCommit;
			this.AV23Session = aP6_Session;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize runs after the inputs are copied; it leaves the input fields alone but
			// replaces the error collection and the work objects.
			initialize();
			executePrivate();
			aP0_CacheRepository=this.AV8CacheRepository;
			aP5_doCommit=this.AV27doCommit;
			aP6_Session=this.AV23Session;
			aP7_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Same as execute, but the error collection is also the return value; the out target is
		/// the aP7_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( ref SdtCacheRepository aP0_CacheRepository,
                                                       bool aP1_isLoadUserRoles,
                                                       bool aP2_isSaveWebSession,
                                                       bool aP3_CheckAllSessionType,
                                                       string aP4_AccessToken,
                                                       ref bool aP5_doCommit,
                                                       ref SdtSessionSDT aP6_Session )
		{
			this.execute(ref aP0_CacheRepository, aP1_isLoadUserRoles, aP2_isSaveWebSession, aP3_CheckAllSessionType, aP4_AccessToken, ref aP5_doCommit, ref aP6_Session, out aP7_Errors);
			return AV11Errors ;
		}

		/// <summary>
		/// Runs the check on a new instance with its own context, started through Submit with
		/// executePrivateCatch, and then reads the ref values back from that instance.
		/// </summary>
		public void executeSubmit( ref SdtCacheRepository aP0_CacheRepository ,
                                 bool aP1_isLoadUserRoles ,
                                 bool aP2_isSaveWebSession ,
                                 bool aP3_CheckAllSessionType ,
                                 string aP4_AccessToken ,
                                 ref bool aP5_doCommit ,
                                 ref SdtSessionSDT aP6_Session ,
                                 out GXBaseCollection<SdtErrorSDT> aP7_Errors )
		{
			gamvalidalivesessionbytokenindb objgamvalidalivesessionbytokenindb;
			objgamvalidalivesessionbytokenindb = new gamvalidalivesessionbytokenindb();
			objgamvalidalivesessionbytokenindb.AV8CacheRepository = aP0_CacheRepository;
			objgamvalidalivesessionbytokenindb.AV29isLoadUserRoles = aP1_isLoadUserRoles;
			objgamvalidalivesessionbytokenindb.AV18isSaveWebSession = aP2_isSaveWebSession;
			objgamvalidalivesessionbytokenindb.AV9CheckAllSessionType = aP3_CheckAllSessionType;
			objgamvalidalivesessionbytokenindb.AV30AccessToken = aP4_AccessToken;
			objgamvalidalivesessionbytokenindb.AV27doCommit = aP5_doCommit;
			objgamvalidalivesessionbytokenindb.AV23Session = aP6_Session;
			objgamvalidalivesessionbytokenindb.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamvalidalivesessionbytokenindb.context.SetSubmitInitialConfig(context);
			objgamvalidalivesessionbytokenindb.initialize();
			Submit( executePrivateCatch,objgamvalidalivesessionbytokenindb);
			aP0_CacheRepository=objgamvalidalivesessionbytokenindb.AV8CacheRepository;
			aP5_doCommit=objgamvalidalivesessionbytokenindb.AV27doCommit;
			aP6_Session=objgamvalidalivesessionbytokenindb.AV23Session;
			aP7_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Callback for Submit; it logs any exception to the event log and rethrows it, so the
		/// failure is not swallowed.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamvalidalivesessionbytokenindb)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Main flow: look up the session, validate it, then refresh or end it, and blank it if
		/// errors remain; it ends by calling cleanup.
		/// </summary>
		void executePrivate( )
		{
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMValidAliveSessionByTokenInDB ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:" + StringUtil.BoolToStr( AV29isLoadUserRoles));
				context.StatusMessage( "GAMTrace-Parm3:" + StringUtil.BoolToStr( AV18isSaveWebSession));
				context.StatusMessage( "GAMTrace-Parm4:" + StringUtil.Trim( AV9CheckAllSessionType.ToString()));
				// The token itself never reaches the trace; a non-empty token shows as asterisks
				// and an empty one as nothing.
				context.StatusMessage( "GAMTrace-Parm5:" + (String.IsNullOrEmpty(AV30AccessToken) ? "" : "********"));
			}
			// Now is read once, so the in-memory last access, the stored last access and the end
			// time passed to gamendsessionsbytoken all share one timestamp.
			AV22Now = DateTimeUtil.Now( context);
			GXt_char1 = AV16IPAddress ;
			// The current client IP is fetched here for the IP-change test on type 1 sessions
			// further down.
			new gamreturncurrentipaddress(context ).execute( out  GXt_char1) ;
			AV16IPAddress = GXt_char1 ;
			AV21NEW_SesSts = "";
			AV19isSessionExist = false;
			// Start flags handed to the lookup: status false, expired true, no session update, no
			// web-session save, user valid, and role loading as the caller asked.
			AV15GAMGetSessionFromDBValid_SDT = new SdtGAMGetSessionFromDBValid_SDT(context);
			AV15GAMGetSessionFromDBValid_SDT.gxTpr_Sessionstatus = false;
			AV15GAMGetSessionFromDBValid_SDT.gxTpr_Sessionexpired = true;
			AV15GAMGetSessionFromDBValid_SDT.gxTpr_Updatesession = false;
			AV15GAMGetSessionFromDBValid_SDT.gxTpr_Savewebsession = false;
			AV15GAMGetSessionFromDBValid_SDT.gxTpr_Uservalid = true;
			AV15GAMGetSessionFromDBValid_SDT.gxTpr_Loaduserroles = AV29isLoadUserRoles;
			// With external tokens enabled, a token that isgamstandartoken accepts is looked up as
			// Token in mode 1 and any other as Externaltoken in mode 3; with the setting off, the
			// token always goes in as Token in mode 1.
			if ( AV8CacheRepository.gxTpr_Useexternaltokeninmobileapps )
			{
				if ( new isgamstandartoken(context).executeUdp(  AV30AccessToken) )
				{
					AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 1;
					AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Token = AV30AccessToken;
				}
				else
				{
					if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMValidAliveSessionByTokenInDB: It is NOT a standard GAM Token");
					}
					AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 3;
					AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Externaltoken = AV30AccessToken;
				}
			}
			else
			{
				AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 1;
				AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Token = AV30AccessToken;
			}
			// The lookup is held to the current repository and asked to report whether the session
			// has just expired.
			AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Usecurrentrepository = true;
			AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Returnsessionisexpired = true;
			// The user travels by ref through a temporary variable and is written back into the
			// session after the lookup.
			GXt_SdtUserSDT2 = AV23Session.gxTpr_User;
			new gamgetsessionfromdbandcompletews(context ).execute(  AV8CacheRepository,  AV13GAMGetSessionFromDBForeach_SDT,  AV15GAMGetSessionFromDBValid_SDT, ref  GXt_SdtUserSDT2, ref  AV23Session, out  AV14GAMGetSessionFromDBOutput_SDT, out  AV11Errors) ;
			AV23Session.gxTpr_User = GXt_SdtUserSDT2;
			// A session that expired on this lookup counts as existing, is marked for a commit and
			// gets the new status "E"; that status is only put into the session at the end if no
			// error was added.
			if ( AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Isexpirednow )
			{
				AV21NEW_SesSts = "E";
				AV19isSessionExist = true;
				AV27doCommit = true;
			}
			// The status and type checks run only when the lookup raised no errors and the session
			// has a non-blank token; otherwise the session is only treated as existing if it
			// expired.
			if ( ( AV11Errors.Count == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV23Session.gxTpr_Token)) )
			{
				AV19isSessionExist = true;
				// Each status outside "A" and "T" adds one error: "F" gives 21, "R" 102, "D" 161,
				// "P" 23 and any other value 16. Errors 161 and 23 are added with 1 as the second
				// argument, the rest with 0.
				if ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "F") == 0 )
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 21;
					AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
					AV11Errors.Add(AV10Error, 0);
				}
				else if ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "R") == 0 )
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 102;
					AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
					AV11Errors.Add(AV10Error, 0);
				}
				else if ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "D") == 0 )
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 161;
					AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
					AV11Errors.Add(AV10Error, 1);
				}
				else if ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "P") == 0 )
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 23;
					AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
					AV11Errors.Add(AV10Error, 1);
				}
				else if ( ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "A") != 0 ) && ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "T") != 0 ) )
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 16;
					AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
					AV11Errors.Add(AV10Error, 0);
				}
				// Status "T" is rejected with 16 when all session types are checked and for every
				// session type other than 1. A type 1 session with status "T" and
				// CheckAllSessionType false passes, but may fail on 119 if the repository ends
				// sessions on IP change and the initial IP differs from the current one.
				if ( AV9CheckAllSessionType )
				{
					if ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "T") == 0 )
					{
						AV10Error = new SdtErrorSDT(context);
						AV10Error.gxTpr_Code = 16;
						AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
						AV11Errors.Add(AV10Error, 0);
					}
				}
				else if ( AV23Session.gxTpr_Type == 1 )
				{
					if ( AV8CacheRepository.gxTpr_Sessionexpiresonipchange && ( StringUtil.StrCmp(AV23Session.gxTpr_Initialipaddress, AV16IPAddress) != 0 ) )
					{
						AV10Error = new SdtErrorSDT(context);
						AV10Error.gxTpr_Code = 119;
						AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
						AV11Errors.Add(AV10Error, 0);
					}
				}
				else if ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "T") == 0 )
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 16;
					AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
					AV11Errors.Add(AV10Error, 0);
				}
				// With no errors, the pending status is applied and both last-access fields are
				// set to Now; the user GUID is kept only for the trace.
				if ( AV11Errors.Count == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21NEW_SesSts)) )
					{
						AV23Session.gxTpr_Status = AV21NEW_SesSts;
					}
					AV23Session.gxTpr_Lastaccess = AV22Now;
					AV23Session.gxTpr_Sessionindb = true;
					AV23Session.gxTpr_Lastaccessdb = AV22Now;
					AV26UserGUID = AV23Session.gxTpr_User.gxTpr_Guid;
				}
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-ValidDBSession - Errors:" + AV11Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-ValidDBSession - Session: " + AV23Session.ToJSonString(false,true));
				context.StatusMessage( "GAMTrace-ValidDBSession - UserGUID: " + StringUtil.Trim( AV26UserGUID));
				context.StatusMessage( "GAMTrace-ValidDBSession - NEW_SesSts: " + AV21NEW_SesSts);
				context.StatusMessage( "GAMTrace-ValidDBSession - isSessionExist: " + AV19isSessionExist.ToString());
			}
			// The session exists when it expired on this lookup or was found with a token;
			// otherwise nothing is written or ended.
			if ( AV19isSessionExist )
			{
				if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-ValidDBSession 1- &Session.Type: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV23Session.gxTpr_Type), 2, 0)) + context.GetMessage( "   &NEW_SesSts: ", "")+AV21NEW_SesSts+context.GetMessage( "   Current_Status: ", "")+AV23Session.gxTpr_Status);
				}
				// An active session with no errors gets its stored last access updated, its reload
				// flag cleared and the "Session" cache entry marked updated. The web session is
				// then saved, and its errors replace the collection.
				if ( ( AV11Errors.Count == 0 ) && ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "A") == 0 ) )
				{
					AV27doCommit = true;
					AV34Sessions_1_repositoryid = AV8CacheRepository.gxTpr_Id;
					AV35Sessions_2_token = AV23Session.gxTpr_Token;
					/* Using cursor P00L82 */
					pr_default.execute(0, new Object[] {AV23Session.gxTpr_Lastaccess, AV34Sessions_1_repositoryid, AV35Sessions_2_token});
					pr_default.close(0);
					pr_default.SmartCacheProvider.SetUpdated("Session") ;
					new gamsavewebsessionsession(context ).execute(  AV8CacheRepository,  AV18isSaveWebSession,  AV23Session, out  AV11Errors) ;
				}
				else
				{
					// Runs when a new status was set and the current status is "A", "T" or "E".
					// For type 1 any status other than "E" becomes "R". For other types an expiry
					// with a blank refresh token becomes "R", so a type 2 session that can be
					// refreshed ends as "E" and one that can't ends as "R".
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21NEW_SesSts)) && ( ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "A") == 0 ) || ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "T") == 0 ) || ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "E") == 0 ) ) )
					{
						if ( AV23Session.gxTpr_Type == 1 )
						{
							if ( StringUtil.StrCmp(AV21NEW_SesSts, "E") != 0 )
							{
								AV21NEW_SesSts = "R";
							}
						}
						else
						{
							if ( ( StringUtil.StrCmp(AV21NEW_SesSts, "E") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV23Session.gxTpr_Refreshtoken)) )
							{
								AV21NEW_SesSts = "R";
							}
						}
						// The web session and cookie are removed, then the sessions are ended
						// using the repository, token, parent token and user GUID the lookup
						// returned.
						AV27doCommit = true;
						new gamdeletewebsessionandcookie(context ).execute(  AV8CacheRepository, false) ;
						new gamendsessionsbytoken(context ).execute(  AV8CacheRepository,  AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Repositoryid,  AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Sessiontoken,  AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Sessionparenttoken,  AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Userguid,  AV21NEW_SesSts,  AV22Now,  true) ;
					}
					else if ( ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "D") != 0 ) && ( StringUtil.StrCmp(AV23Session.gxTpr_Status, "P") != 0 ) )
					{
						AV27doCommit = true;
						new gamdeletewebsessionandcookie(context ).execute(  AV8CacheRepository, false) ;
						new gamendsessionsbytoken(context ).execute(  AV8CacheRepository,  AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Repositoryid,  AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Sessiontoken,  AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Sessionparenttoken,  AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Userguid, "R", AV22Now, true) ;
					}
				}
			}
			// On any error the session is replaced by the blank one built in initialize, so the
			// caller never gets a session that failed the check.
			if ( AV11Errors.Count > 0 )
			{
				if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-Error validating alive session");
				}
				AV23Session = AV28BlankSession;
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Session:" + AV23Session.ToJSonString(false,true));
				context.StatusMessage( "GAMTrace-&Errors.:" + AV11Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMValidAliveSessionByTokenInDB ====== END !!!");
			}
			this.cleanup();
		}

		/// <summary>
		/// Commits the data stores, including the update from the cursor, and closes connections
		/// only when this instance owns its context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("gamvalidalivesessionbytokenindb",pr_default);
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
		/// AV34 and AV35 copy the repository id and token so they can be passed to the update
		/// cursor as parameters.
		/// </summary>
		private int AV34Sessions_1_repositoryid ;
		private String AV16IPAddress ;
		private String GXt_char1 ;
		private String AV21NEW_SesSts ;
		private String A84SesIPAdd ;
		private String AV26UserGUID ;
		private String AV35Sessions_2_token ;
		private DateTime AV22Now ;
		private DateTime A87SesLastAcc ;
		private bool AV29isLoadUserRoles ;
		private bool AV18isSaveWebSession ;
		private bool AV9CheckAllSessionType ;
		private bool AV27doCommit ;
		private bool AV19isSessionExist ;
		private String AV30AccessToken ;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
		private SdtCacheRepository aP0_CacheRepository ;
		private bool aP5_doCommit ;
		private SdtSessionSDT aP6_Session ;
		private IDataStoreProvider pr_default ;
		private GXBaseCollection<SdtErrorSDT> aP7_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtSessionSDT AV23Session ;
		private SdtSessionSDT AV28BlankSession ;
		private SdtUserSDT GXt_SdtUserSDT2 ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtErrorSDT AV10Error ;
		private SdtGAMGetSessionFromDBForeach_SDT AV13GAMGetSessionFromDBForeach_SDT ;
		private SdtGAMGetSessionFromDBOutput_SDT AV14GAMGetSessionFromDBOutput_SDT ;
		private SdtGAMGetSessionFromDBValid_SDT AV15GAMGetSessionFromDBValid_SDT ;
	}

   /// <summary>
   /// Supplies the single update cursor on the "GAM" data store that stamps a session's last
   /// access.
   /// </summary>
   public class gamvalidalivesessionbytokenindb__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definition is built on the first getCursors call and reused by every
      /// later instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP00L82;
          // Parameter order matches the statement: last access as a DateTime, repository id as
          // Int32, and token as a VarChar of up to 120 characters.
          prmP00L82 = new Object[] {
          new ParDef("@SesLastAcc",GXType.DateTime,10,5) ,
          new ParDef("@AV34Sessions_1_repositoryid",GXType.Int32,9,0) ,
          new ParDef("@AV35Sessions_2_token",GXType.VarChar,120,0)
          };
          // Clears SesReload and sets SesLastAcc only on the row whose repository and token both
          // match.
          def = new CursorDef[] {
              new CursorDef("P00L82", "UPDATE gam.[Session] SET [SesReload]=CONVERT(BIT, 0), [SesLastAcc]=@SesLastAcc  WHERE [RepId] = @AV34Sessions_1_repositoryid and [SesToken] = @AV35Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00L82)
          };
       }
    }

    /// <summary>
    /// Empty, since the update returns no rows to read.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    public override String getDataStoreName()
    {
       return "GAM";
    }
  }
}
