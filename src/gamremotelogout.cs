/*
 * Ends sessions for a remote-authentication logout and works out the URL the caller is sent to
 * afterwards. execute copies its arguments into fields, and executePrivate asks
 * gamspecialtokenisssorest whether the received token is an SSO REST token before running S111.
 * S111 splits on whether this is the server side (Parm_isserverip 1) or a client. Depending on
 * Parm_firstcall, the server side ends the received session, its parent, and the sessions under
 * that parent, passing through S121, S141 and then S151 or S161 to choose the next application to
 * sign out of. The client side checks the client id, ends the local session and builds a signout
 * URL to the remote server. The subroutines share state only through fields and signal early exit
 * through returnInSub, and the results are copied back to the ref and out parameters at the end.
 */
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Subroutines take no parameters and exchange values through the fields below, so the order in
	/// which S111 calls them decides which values each one sees.
	/// </summary>
	public class gamremotelogout : GXProcedure
	{
		/// <summary>
		/// Sent as server_ip in the signout URL built by S151: 0 when the caller is redirected to
		/// another application's callback, 1 when a client is redirected to its remote server.
		/// </summary>
		private short AV34isServerIP ;
		/// <summary>
		/// Set to 1 by S121 when cursor 7 reports a row for the parent token; while it stays 0,
		/// AV30hasSessionTofinish is cleared.
		/// </summary>
		private short AV71GXLvl277 ;
		/// <summary>
		/// Sent as first_call in the signout URL; S151 sets it to 0 each time before formatting.
		/// </summary>
		private short AV22FirstCall ;
		private int A1RepId ;
		/// <summary>
		/// The repository id and token for cursors 1, 2, 3, 4 and 9 are copied into this field and
		/// AV64Sessions_2_token just before each call, and the cursor reads them from there.
		/// </summary>
		private int AV63Sessions_1_repositoryid ;
		private int AV47RepositoryId ;
		private long A1031SesAppId ;
		private long AV40SesAppId ;
		private String AV53TokenSSORest ;
		/// <summary>
		/// Parent token whose sessions S121 and S141 look up. Depending on the path, it comes from
		/// the session's SesExtToken, from the loaded session's Parenttoken, or from the finished
		/// token itself.
		/// </summary>
		private String AV43TokenParentIP ;
		private String scmdbuf ;
		private String A534SesExtToken ;
		private String A286UserGUID ;
		private String A276SesToken ;
		private String AV42SessionUserGUID ;
		private String AV64Sessions_2_token ;
		private String AV37RedirectRepositoryGUID ;
		private String AV19EventOutput ;
		private String AV16CurrentSessionUserGUID ;
		private String A82SesSts ;
		private String AV70Pgmname ;
		private String AV12ApplicationCliId ;
		private String AV9AppCliEncKey ;
		private String AV56ParentToken ;
		private String GXt_char2 ;
		private DateTime AV36Now ;
		private DateTime A94SesEndDate ;
		private bool AV51isSSORest ;
		private bool GXt_boolean1 ;
		/// <summary>
		/// Early-exit flag: each subroutine clears it on entry, and each caller checks it right
		/// after the call and returns at once when it is set.
		/// </summary>
		private bool returnInSub ;
		private bool n1031SesAppId ;
		private bool n286UserGUID ;
		/// <summary>
		/// True only after S121 has run under the all behavior and cursor 7 has reported a row; it
		/// decides whether S121 calls S141.
		/// </summary>
		private bool AV30hasSessionTofinish ;
		private bool n1030SesRefreshToken ;
		private bool AV33isEventOK ;
		private bool AV32isAppOK ;
		private bool n1067SesExtToken2 ;
		/// <summary>
		/// Loop guard for S141. It is set once a session with a usable callback application is
		/// found, or once no session remains.
		/// </summary>
		private bool AV21Exit ;
		private bool n1138SesJson ;
		/// <summary>
		/// Starts as the received Parm_token. S141 replaces it with each session token it ends, or
		/// with a generated SSO REST token, and S151 sends the final value as the token parameter.
		/// </summary>
		private String AV44TokenToFinish ;
		/// <summary>
		/// Token returned by gamspecialtokenisssorest. On the firstcall 1 server path it is used as
		/// the session token when the received token is an SSO REST token.
		/// </summary>
		private String AV52ServerToken ;
		/// <summary>
		/// Token handed to S131 and to the session-ending cursors; S131 overwrites it with the
		/// token of the session it loaded.
		/// </summary>
		private String AV48Token ;
		private String A1138SesJson ;
		private String AV57SesJson ;
		private String AV39RedirToURL ;
		private String AV38RedirectToURL ;
		private String AV8AppCliCallbackURL ;
		private String A1067SesExtToken2 ;
		private String AV28GAMRemoteParam ;
		private String AV31IPServerURL ;
		private String A83SesURL ;
		private String AV49SesURL ;
		private String AV58SSORestToken ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtLoginGAMRemoteSDT aP2_WSGAMRemote ;
		private SdtLoginTmpParSDT aP3_LoginTmpPar ;
		private SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ;
		private SdtUserSDT aP5_User ;
		private SdtSessionSDT aP6_Session ;
		/// <summary>
		/// Provider for the ten session cursors, numbered 0 to 9 in the order of the buffer groups
		/// registered in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the provider fills with the current row of cursor 0 (P00MM2);
		/// after each execute the row is read from index 0.
		/// </summary>
		private long[] P00MM2_A1031SesAppId ;
		private bool[] P00MM2_n1031SesAppId ;
		private String[] P00MM2_A534SesExtToken ;
		private int[] P00MM2_A1RepId ;
		private String[] P00MM2_A286UserGUID ;
		private bool[] P00MM2_n286UserGUID ;
		private String[] P00MM2_A276SesToken ;
		/// <summary>
		/// Buffers for cursor 1 (P00MM3), the lookup used on the firstcall 2 path when the token is
		/// not an SSO REST token.
		/// </summary>
		private long[] P00MM3_A1031SesAppId ;
		private bool[] P00MM3_n1031SesAppId ;
		private String[] P00MM3_A276SesToken ;
		private int[] P00MM3_A1RepId ;
		private String[] P00MM3_A534SesExtToken ;
		private String[] P00MM3_A286UserGUID ;
		private bool[] P00MM3_n286UserGUID ;
		/// <summary>
		/// Buffers for cursor 4 (P00MM6), which reads the parent token on the server path taken for
		/// any other Parm_firstcall.
		/// </summary>
		private String[] P00MM6_A82SesSts ;
		private String[] P00MM6_A276SesToken ;
		private int[] P00MM6_A1RepId ;
		private String[] P00MM6_A534SesExtToken ;
		/// <summary>
		/// Buffers for cursor 5 (P00MM7), which maps an SSO REST token to the local session token
		/// on the client path.
		/// </summary>
		private String[] P00MM7_A1067SesExtToken2 ;
		private bool[] P00MM7_n1067SesExtToken2 ;
		private String[] P00MM7_A82SesSts ;
		private int[] P00MM7_A1RepId ;
		private String[] P00MM7_A276SesToken ;
		/// <summary>
		/// Buffers for cursor 8 (P00MM10), the per-iteration read in S141 that fetches the next
		/// session under the parent token.
		/// </summary>
		private DateTime[] P00MM10_A94SesEndDate ;
		private String[] P00MM10_A82SesSts ;
		private String[] P00MM10_A534SesExtToken ;
		private int[] P00MM10_A1RepId ;
		private String[] P00MM10_A276SesToken ;
		private long[] P00MM10_A1031SesAppId ;
		private bool[] P00MM10_n1031SesAppId ;
		private String[] P00MM10_A83SesURL ;
		private String[] P00MM10_A1138SesJson ;
		private bool[] P00MM10_n1138SesJson ;
		/// <summary>
		/// Provider built with no cursors; every query in this class goes through pr_default.
		/// </summary>
		private IDataStoreProvider pr_gam ;
		private GxSimpleCollection<String> AV54GAMArraySpecialToken ;
		/// <summary>
		/// Errors returned to the caller. S131 replaces the collection with the one returned by
		/// gamgetsessionfromdbandcompletews, and the client path adds error 236 to it.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV18Errors ;
		private SdtApplicationSDT AV11Application ;
		private SdtApplicationSDT GXt_SdtApplicationSDT3 ;
		private SdtCacheRepository AV15CacheRepository ;
		private SdtCacheRepository_Authentication AV14AuthenticationType ;
		private SdtErrorSDT AV17Error ;
		private SdtExecuteEventSubscriptions_IN AV20ExecuteEventSubscriptions_IN ;
		private SdtGAMExternalAuthenticatinInputSDT AV23GAMExternalAuthenticatinInputSDT ;
		private SdtGAMExternalAuthenticationOutputSDT AV24GAMExternalAuthenticationOutputSDT ;
		private SdtGAMGetSessionFromDBForeach_SDT AV25GAMGetSessionFromDBForeach_SDT ;
		private SdtGAMGetSessionFromDBOutput_SDT AV26GAMGetSessionFromDBOutput_SDT ;
		private SdtGAMGetSessionFromDBValid_SDT AV27GAMGetSessionFromDBValid_SDT ;
		private SdtGAMSessionJSON_SDT AV55GAMSessionJSON_SDT ;
		private SdtLoginTmpParSDT AV35LoginTmpPar ;
		private SdtSessionSDT AV41Session ;
		private SdtUserSDT AV45User ;
		private SdtLoginGAMRemoteSDT AV46WSGAMRemote ;
		private String aP7_RedirToURL ;
		private SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutputSDT ;
		private GXBaseCollection<SdtErrorSDT> aP9_Errors ;
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores, and IsMain true
		/// makes cleanup close the connections at the end.
		/// </summary>
		public gamremotelogout( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context, and IsMain false leaves the connections open
		/// for the caller when cleanup runs.
		/// </summary>
		public gamremotelogout( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Copies the arguments into fields, runs the logout and copies the fields back. The ref
		/// objects can come back changed: S131 passes AV45User and AV41Session on by ref, and S151
		/// may rewrite AV46WSGAMRemote's Clienturl.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtCacheRepository_Authentication aP1_AuthenticationType ,
							 ref SdtLoginGAMRemoteSDT aP2_WSGAMRemote ,
							 ref SdtLoginTmpParSDT aP3_LoginTmpPar ,
							 ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
							 ref SdtUserSDT aP5_User ,
							 ref SdtSessionSDT aP6_Session ,
							 out String aP7_RedirToURL ,
							 out SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutputSDT ,
							 out GXBaseCollection<SdtErrorSDT> aP9_Errors )
		{
			this.AV15CacheRepository = aP0_CacheRepository;
			this.AV14AuthenticationType = aP1_AuthenticationType;
			this.AV46WSGAMRemote = aP2_WSGAMRemote;
			this.AV35LoginTmpPar = aP3_LoginTmpPar;
			this.AV23GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			this.AV45User = aP5_User;
			this.AV41Session = aP6_Session;
			this.AV39RedirToURL = "" ;
			this.AV24GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize also builds the cursor buffers and providers, so it has to run before
			// executePrivate.
			initialize();
			executePrivate();
			aP2_WSGAMRemote=this.AV46WSGAMRemote;
			aP3_LoginTmpPar=this.AV35LoginTmpPar;
			aP4_GAMExternalAuthenticatinInputSDT=this.AV23GAMExternalAuthenticatinInputSDT;
			aP5_User=this.AV45User;
			aP6_Session=this.AV41Session;
			aP7_RedirToURL=this.AV39RedirToURL;
			aP8_GAMExternalAuthenticationOutputSDT=this.AV24GAMExternalAuthenticationOutputSDT;
			aP9_Errors=this.AV18Errors;
		}

		/// <summary>
		/// Same as execute, but it also returns the error collection; the returned value and
		/// aP9_Errors are the same collection.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 SdtCacheRepository_Authentication aP1_AuthenticationType ,
														 ref SdtLoginGAMRemoteSDT aP2_WSGAMRemote ,
														 ref SdtLoginTmpParSDT aP3_LoginTmpPar ,
														 ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
														 ref SdtUserSDT aP5_User ,
														 ref SdtSessionSDT aP6_Session ,
														 out String aP7_RedirToURL ,
														 out SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutputSDT )
		{
			execute(aP0_CacheRepository, aP1_AuthenticationType, ref aP2_WSGAMRemote, ref aP3_LoginTmpPar, ref aP4_GAMExternalAuthenticatinInputSDT, ref aP5_User, ref aP6_Session, out aP7_RedirToURL, out aP8_GAMExternalAuthenticationOutputSDT, out aP9_Errors);
			return AV18Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtCacheRepository_Authentication aP1_AuthenticationType ,
								   ref SdtLoginGAMRemoteSDT aP2_WSGAMRemote ,
								   ref SdtLoginTmpParSDT aP3_LoginTmpPar ,
								   ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
								   ref SdtUserSDT aP5_User ,
								   ref SdtSessionSDT aP6_Session ,
								   out String aP7_RedirToURL ,
								   out SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutputSDT ,
								   out GXBaseCollection<SdtErrorSDT> aP9_Errors )
		{
			// The work runs on a separate instance through Submit. The by-reference values are read
			// back from it, so the caller keeps its own; the out values assigned below are read
			// from this instance's fields, not from the submitted object.
			gamremotelogout objgamremotelogout;
			objgamremotelogout = new gamremotelogout();
			objgamremotelogout.AV15CacheRepository = aP0_CacheRepository;
			objgamremotelogout.AV14AuthenticationType = aP1_AuthenticationType;
			objgamremotelogout.AV46WSGAMRemote = aP2_WSGAMRemote;
			objgamremotelogout.AV35LoginTmpPar = aP3_LoginTmpPar;
			objgamremotelogout.AV23GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			objgamremotelogout.AV45User = aP5_User;
			objgamremotelogout.AV41Session = aP6_Session;
			objgamremotelogout.AV39RedirToURL = "" ;
			objgamremotelogout.AV24GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			objgamremotelogout.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// The submitted instance takes its initial configuration from this context, and
			// initialize has to run before Submit so that its cursors exist.
			objgamremotelogout.context.SetSubmitInitialConfig(context);
			objgamremotelogout.initialize();
			Submit( executePrivateCatch,objgamremotelogout);
			aP2_WSGAMRemote=objgamremotelogout.AV46WSGAMRemote;
			aP3_LoginTmpPar=objgamremotelogout.AV35LoginTmpPar;
			aP4_GAMExternalAuthenticatinInputSDT=objgamremotelogout.AV23GAMExternalAuthenticatinInputSDT;
			aP5_User=objgamremotelogout.AV45User;
			aP6_Session=objgamremotelogout.AV41Session;
			aP7_RedirToURL=this.AV39RedirToURL;
			aP8_GAMExternalAuthenticationOutputSDT=this.AV24GAMExternalAuthenticationOutputSDT;
			aP9_Errors=this.AV18Errors;
		}

		/// <summary>
		/// Runs the logout of the submitted instance. Any exception is written to the event log and
		/// rethrown with throw, which keeps its original stack.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamremotelogout)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// With tracing enabled, every input object is written as JSON through StatusMessage
			// before anything is changed.
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMRemoteLogout ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV15CacheRepository.ToJSonString(false,true));
				context.StatusMessage( "GAMTrace-Parm2:"+AV14AuthenticationType.ToJSonString(false,true));
				context.StatusMessage( "GAMTrace-Parm3:"+AV46WSGAMRemote.ToJSonString(false,true));
				context.StatusMessage( "GAMTrace-Parm4:"+AV35LoginTmpPar.ToJSonString(false,true));
				context.StatusMessage( "GAMTrace-Parm5:"+AV23GAMExternalAuthenticatinInputSDT.ToJSonString(false,true));
				context.StatusMessage( "GAMTrace-Parm6:"+AV45User.ToJSonString(false,true));
				context.StatusMessage( "GAMTrace-Parm7:"+AV41Session.ToJSonString(false,true));
			}
			// Taken once and passed to cursors 2, 3, 6 and 9, so every session this call ends gets
			// the same time.
			AV36Now = DateTimeUtil.Now( context);
			AV44TokenToFinish = AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemoteLogout &TokenToFinish:"+AV44TokenToFinish);
			}
			// isSSORest decides which lookup cursors run and which token S131 and the ending
			// cursors use.
			GXt_boolean1 = AV51isSSORest;
			new gamspecialtokenisssorest(context ).execute(  AV44TokenToFinish, out  AV52ServerToken, out  AV53TokenSSORest, out  AV54GAMArraySpecialToken, out  GXt_boolean1) ;
			AV51isSSORest = GXt_boolean1;
			/* Execute user subroutine: 'MANAGELOGOUT' */
			S111 ();
			// When S111 signals an early return, cleanup runs here and the closing trace is
			// skipped.
			if ( returnInSub )
			{
				cleanup();
				if (returnInSub) return;
			}
			// The closing trace logs the output object, the chosen redirect and the errors.
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemoteLogout GAMExternalAuthenticationOutput:"+AV24GAMExternalAuthenticationOutputSDT.ToJSonString(false,true));
				context.StatusMessage( "GAMTrace-GAMRemoteLogout Redirect:"+AV39RedirToURL);
				context.StatusMessage( "GAMTrace-GAMRemoteLogout &Errors.:"+AV18Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMRemoteLogout ====== END !!!");
			}
			// cleanup commits pending changes, closes the connections for a standalone run, and
			// exits.
			cleanup();
		}

		/// <summary>
		/// Chooses between the server-side and client-side logout and fills AV39RedirToURL; each
		/// session update it triggers is committed as soon as it happens.
		/// </summary>
		protected void S111( )
		{
			/* 'MANAGELOGOUT' Routine */
			returnInSub = false;
			// Parm_isserverip 1 marks the server side; any other value takes the client branch at
			// the end.
			if ( AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip == 1 )
			{
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMRemoteLogout Server Logout - &GAMExternalAuthenticatinInputSDT.Parm_FirstCall:"+StringUtil.Str( (decimal)(AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_firstcall), 4, 0));
				}
				// When errors are present, S161 sends the caller straight back to
				// Parm_redirecturi.
				if ( AV18Errors.Count == 0 )
				{
					// Parm_firstcall 2 ends no session here. It only looks up the parent token and
					// user of the received session, and then S121 ends the sessions under that
					// parent.
					if ( AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_firstcall == 2 )
					{
						AV43TokenParentIP = "";
						/* Using cursor P00MM2 */
						if ( AV51isSSORest )
						{
							// Cursor 0 (SSO REST) and cursor 1 each read at most one session for
							// repository, token and application, because of the break after the
							// first row. When no row is found, AV43TokenParentIP stays empty.
							pr_default.execute(0, new Object[] {AV15CacheRepository.gxTpr_Id, AV44TokenToFinish, AV23GAMExternalAuthenticatinInputSDT.gxTpr_Application.gxTpr_Id});
							while ( (pr_default.getStatus(0) != 101) )
							{
								A1031SesAppId = P00MM2_A1031SesAppId[0];
								n1031SesAppId = P00MM2_n1031SesAppId[0];
								A534SesExtToken = P00MM2_A534SesExtToken[0];
								A1RepId = P00MM2_A1RepId[0];
								A286UserGUID = P00MM2_A286UserGUID[0];
								n286UserGUID = P00MM2_n286UserGUID[0];
								A276SesToken = P00MM2_A276SesToken[0];
								AV43TokenParentIP = A534SesExtToken;
								AV42SessionUserGUID = A286UserGUID;
								/* Exiting from a For First loop. */
								if (true) break;
							}
							pr_default.close(0);
						}
						else
						{
							AV63Sessions_1_repositoryid = AV15CacheRepository.gxTpr_Id;
							AV64Sessions_2_token = AV44TokenToFinish;
							pr_default.execute(1, new Object[] {AV63Sessions_1_repositoryid, AV64Sessions_2_token, AV23GAMExternalAuthenticatinInputSDT.gxTpr_Application.gxTpr_Id});
							while ( (pr_default.getStatus(1) != 101) )
							{
								A1031SesAppId = P00MM3_A1031SesAppId[0];
								n1031SesAppId = P00MM3_n1031SesAppId[0];
								A276SesToken = P00MM3_A276SesToken[0];
								A1RepId = P00MM3_A1RepId[0];
								A534SesExtToken = P00MM3_A534SesExtToken[0];
								A286UserGUID = P00MM3_A286UserGUID[0];
								n286UserGUID = P00MM3_n286UserGUID[0];
								AV43TokenParentIP = A534SesExtToken;
								AV42SessionUserGUID = A286UserGUID;
								/* Exiting from a For First loop. */
								if (true) break;
							}
							pr_default.close(1);
						}
						AV37RedirectRepositoryGUID = AV23GAMExternalAuthenticatinInputSDT.gxTpr_Application.gxTpr_Clientrepositoryguid;
						/* Execute user subroutine: 'S121' */
						S121 ();
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
					}
					else if ( AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_firstcall == 1 )
					{
						AV30hasSessionTofinish = false;
						AV47RepositoryId = AV15CacheRepository.gxTpr_Id;
						// For an SSO REST token, the session is looked up by the server token from
						// gamspecialtokenisssorest instead of by the received token.
						if ( AV51isSSORest )
						{
							AV48Token = AV52ServerToken;
						}
						else
						{
							AV48Token = AV44TokenToFinish;
						}
						/* Execute user subroutine: 'S131' */
						S131 ();
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
						// S131 has just reloaded AV41Session, so the parent token and user GUID
						// are taken from the loaded session rather than from a query.
						AV43TokenParentIP = AV41Session.gxTpr_Parenttoken;
						AV42SessionUserGUID = AV41Session.gxTpr_User.gxTpr_Guid;
						AV63Sessions_1_repositoryid = AV47RepositoryId;
						AV64Sessions_2_token = AV48Token;
						n1030SesRefreshToken = false;
						// Cursor 2 ends the received session with AV36Now. The Session cache entry
						// is marked updated, and the change is committed before the event is
						// raised and the parent is handled.
						pr_default.execute(2, new Object[] {AV36Now, AV63Sessions_1_repositoryid, AV64Sessions_2_token});
						pr_default.close(2);
						pr_default.SmartCacheProvider.SetUpdated("Session") ;
						context.CommitDataStores("gamremotelogout",pr_default);
						if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-GAMRemoteLogout Finish received token:"+AV48Token);
						}
						// Subscribers receive a repository-logout event with the session as JSON,
						// and their work is committed only when they report success.
						AV20ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
						AV20ExecuteEventSubscriptions_IN.gxTpr_Event = "repository-logout";
						AV20ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV41Session.ToJSonString(false, true);
						new executeeventsubscriptions(context ).execute(  AV15CacheRepository,  AV20ExecuteEventSubscriptions_IN, out  AV19EventOutput, out  AV33isEventOK) ;
						if ( AV33isEventOK )
						{
							context.CommitDataStores("gamremotelogout",pr_default);
						}
						// Under all or cliip the parent session is ended too. When there is no
						// parent token, the session's own token becomes AV43TokenParentIP, so S121
						// looks for sessions under it.
						if ( StringUtil.StrCmp(AV15CacheRepository.gxTpr_Gamremotelogoutbehavior, "all") == 0 || StringUtil.StrCmp(AV15CacheRepository.gxTpr_Gamremotelogoutbehavior, "cliip") == 0 )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43TokenParentIP)) )
							{
								AV63Sessions_1_repositoryid = AV15CacheRepository.gxTpr_Id;
								AV64Sessions_2_token = AV43TokenParentIP;
								n1030SesRefreshToken = false;
								pr_default.execute(3, new Object[] {AV36Now, AV63Sessions_1_repositoryid, AV64Sessions_2_token});
								pr_default.close(3);
								pr_default.SmartCacheProvider.SetUpdated("Session") ;
								context.CommitDataStores("gamremotelogout",pr_default);
								if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
								{
									context.StatusMessage( "GAMTrace-GAMRemoteLogout Finish parent token:"+AV43TokenParentIP);
								}
							}
							else
							{
								AV43TokenParentIP = AV48Token;
							}
							// The web session and cookie are removed only when the current web
							// session's user GUID equals that of the ended session, so a different
							// user's browser state is left in place.
							new getuserguidloged(context ).execute( out  AV16CurrentSessionUserGUID) ;
							if ( StringUtil.StrCmp(AV16CurrentSessionUserGUID, AV42SessionUserGUID) == 0 )
							{
								new gamdeletewebsessionandcookie(context ).execute(  AV15CacheRepository,  false) ;
							}
						}
						/* Execute user subroutine: 'S121' */
						S121 ();
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
					}
					else
					{
						// For any other Parm_firstcall, cursor 4 reads the parent token of the
						// received session. S141 then ends the sessions under it until one belongs
						// to an application with a callback URL.
						AV63Sessions_1_repositoryid = AV15CacheRepository.gxTpr_Id;
						AV64Sessions_2_token = AV44TokenToFinish;
						/* Using cursor P00MM6 */
						pr_default.execute(4, new Object[] {AV63Sessions_1_repositoryid, AV64Sessions_2_token});
						while ( (pr_default.getStatus(4) != 101) )
						{
							A82SesSts = P00MM6_A82SesSts[0];
							A276SesToken = P00MM6_A276SesToken[0];
							A1RepId = P00MM6_A1RepId[0];
							A534SesExtToken = P00MM6_A534SesExtToken[0];
							AV43TokenParentIP = A534SesExtToken;
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(4);
						/* Execute user subroutine: 'GETSESSIONTOFINISH' */
						S141 ();
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
						// AV9AppCliEncKey is not set on this path, so S151 sends the parameters
						// unencrypted; without such an application, S161 sends the caller back to
						// Parm_redirecturi.
						if ( AV32isAppOK )
						{
							AV38RedirectToURL = AV8AppCliCallbackURL;
							AV34isServerIP = 0;
							/* Execute user subroutine: 'REDIRECTLOGOUTIP' */
							S151 ();
							if ( returnInSub )
							{
								returnInSub = true;
								if (true) return;
							}
						}
						else
						{
							/* Execute user subroutine: 'REDIRECTTOINITIALLOGOUT' */
							S161 ();
							if ( returnInSub )
							{
								returnInSub = true;
								if (true) return;
							}
						}
					}
				}
				else
				{
					/* Execute user subroutine: 'REDIRECTTOINITIALLOGOUT' */
					S161 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
			else
			{
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMRemoteLogout Client Logout");
				}
				// When no token was received on the client side, nothing is done and
				// AV39RedirToURL stays empty.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44TokenToFinish)) )
				{
					// The configured client id comes from the GAMRemoteRest settings when the
					// authentication type is GAMRemoteRest, and from the GAMRemote settings
					// otherwise. A mismatch with the caller's client id adds error 236, formatted
					// with that client id.
					if ( StringUtil.StrCmp((StringUtil.StrCmp(AV14AuthenticationType.gxTpr_Type, "GAMRemoteRest") == 0 ? AV14AuthenticationType.gxTpr_Gamremoterest.gxTpr_Clientid : AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Clientid), AV46WSGAMRemote.gxTpr_Clientid) != 0 )
					{
						AV17Error = new SdtErrorSDT(context);
						AV17Error.gxTpr_Code = 236;
						AV17Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV17Error.gxTpr_Code)), AV46WSGAMRemote.gxTpr_Clientid, "", "", "", "", "", "", "", "");
						AV18Errors.Add(AV17Error, 0);
					}
					if ( AV18Errors.Count == 0 )
					{
						// For an SSO REST token, cursor 5 maps it to the local session token in
						// AV48Token; with no row, AV48Token keeps the empty value set by
						// initialize.
						if ( AV51isSSORest )
						{
							/* Using cursor P00MM7 */
							pr_default.execute(5, new Object[] {AV15CacheRepository.gxTpr_Id, AV44TokenToFinish});
							while ( (pr_default.getStatus(5) != 101) )
							{
								A1067SesExtToken2 = P00MM7_A1067SesExtToken2[0];
								n1067SesExtToken2 = P00MM7_n1067SesExtToken2[0];
								A82SesSts = P00MM7_A82SesSts[0];
								A1RepId = P00MM7_A1RepId[0];
								A276SesToken = P00MM7_A276SesToken[0];
								AV48Token = A276SesToken;
								/* Exiting from a For First loop. */
								if (true) break;
							}
							pr_default.close(5);
						}
						// Ends the local session whose token is the received one (for an SSO REST
						// token, the session token read above), then commits before the web session
						// and cookie are removed.
						n1030SesRefreshToken = false;
						pr_default.execute(6, new Object[] {AV36Now, AV15CacheRepository.gxTpr_Id, (AV51isSSORest ? AV48Token : AV44TokenToFinish)});
						pr_default.close(6);
						pr_default.SmartCacheProvider.SetUpdated("Session") ;
						context.CommitDataStores("gamremotelogout",pr_default);
						if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-GAMRemoteLogout Finish client token:"+AV44TokenToFinish);
						}
						new gamdeletewebsessionandcookie(context ).execute(  AV15CacheRepository,  false) ;
						// S131 is given the local token in both cases. For SSO REST,
						// AV44TokenToFinish is aligned to it so that the signout URL carries the
						// local token.
						AV47RepositoryId = AV15CacheRepository.gxTpr_Id;
						if ( AV51isSSORest )
						{
							AV44TokenToFinish = AV48Token;
						}
						else
						{
							AV48Token = AV44TokenToFinish;
						}
						/* Execute user subroutine: 'S131' */
						S131 ();
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
						// The repository-logout event is raised here, after the session has been
						// ended and then reloaded by S131.
						AV43TokenParentIP = AV41Session.gxTpr_Parenttoken;
						AV42SessionUserGUID = AV41Session.gxTpr_User.gxTpr_Guid;
						AV20ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
						AV20ExecuteEventSubscriptions_IN.gxTpr_Event = "repository-logout";
						AV20ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV41Session.ToJSonString(false, true);
						new executeeventsubscriptions(context ).execute(  AV15CacheRepository,  AV20ExecuteEventSubscriptions_IN, out  AV19EventOutput, out  AV33isEventOK) ;
						if ( AV33isEventOK )
						{
							context.CommitDataStores("gamremotelogout",pr_default);
						}
					}
					else
					{
						// On a client id mismatch no session is touched and the errors are written
						// to the general log under AV70Pgmname, but the redirect below is still
						// built.
						new gamgenerategenerallog(context ).execute(  AV70Pgmname,  "Logout - ClientId:"+StringUtil.Trim( AV46WSGAMRemote.gxTpr_Clientid)+" Errors:"+AV18Errors.ToJSonString(false)) ;
					}
					// The signout target is the trimmed remote server URL plus /oauth/gam/signout,
					// for example srv becomes srv/oauth/gam/signout. The client id and remote
					// repository GUID come from the same settings block, and server_ip is sent as
					// 1.
					AV38RedirectToURL = StringUtil.Trim( (StringUtil.StrCmp(AV14AuthenticationType.gxTpr_Type, "GAMRemoteRest") == 0 ? AV14AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteserverurl : AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverurl));
					AV12ApplicationCliId = (StringUtil.StrCmp(AV14AuthenticationType.gxTpr_Type, "GAMRemoteRest") == 0 ? AV14AuthenticationType.gxTpr_Gamremoterest.gxTpr_Clientid : AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Clientid);
					AV37RedirectRepositoryGUID = (StringUtil.StrCmp(AV14AuthenticationType.gxTpr_Type, "GAMRemoteRest") == 0 ? AV14AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoterepositoryguid : AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoterepositoryguid);
					AV38RedirectToURL += "/oauth/gam/signout";
					AV34isServerIP = 1;
					/* Execute user subroutine: 'REDIRECTLOGOUTIP' */
					S151 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
		}

		/// <summary>
		/// Loads the session and user for AV48Token through gamgetsessionfromdbandcompletews with
		/// every validation flag off, which fills AV45User and AV41Session. The errors it returns
		/// replace AV18Errors, and AV48Token becomes the loaded session's token.
		/// </summary>
		protected void S131( )
		{
			/* 'USERVALIDLOAD' Routine */
			returnInSub = false;
			AV27GAMGetSessionFromDBValid_SDT.gxTpr_Sessionstatus = false;
			AV27GAMGetSessionFromDBValid_SDT.gxTpr_Sessionexpired = false;
			AV27GAMGetSessionFromDBValid_SDT.gxTpr_Updatesession = false;
			AV27GAMGetSessionFromDBValid_SDT.gxTpr_Savewebsession = false;
			AV27GAMGetSessionFromDBValid_SDT.gxTpr_Uservalid = false;
			AV27GAMGetSessionFromDBValid_SDT.gxTpr_Loaduserroles = false;
			// On the server side with an SSO REST token, mode 2 passes AV48Token as the parent
			// token together with the input application id. Otherwise mode 1 passes it as the
			// token with application id 0.
			if ( AV51isSSORest && AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip == 1 )
			{
				AV25GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 2;
				AV25GAMGetSessionFromDBForeach_SDT.gxTpr_Token = "";
				AV25GAMGetSessionFromDBForeach_SDT.gxTpr_Parenttoken = AV48Token;
				AV25GAMGetSessionFromDBForeach_SDT.gxTpr_Applicationid = AV23GAMExternalAuthenticatinInputSDT.gxTpr_Application.gxTpr_Id;
			}
			else
			{
				AV25GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 1;
				AV25GAMGetSessionFromDBForeach_SDT.gxTpr_Token = AV48Token;
				AV25GAMGetSessionFromDBForeach_SDT.gxTpr_Parenttoken = "";
				AV25GAMGetSessionFromDBForeach_SDT.gxTpr_Applicationid = 0;
			}
			AV25GAMGetSessionFromDBForeach_SDT.gxTpr_Usethisrepositoryid = AV47RepositoryId;
			new gamgetsessionfromdbandcompletews(context ).execute(  AV15CacheRepository,  AV25GAMGetSessionFromDBForeach_SDT,  AV27GAMGetSessionFromDBValid_SDT, ref  AV45User, ref  AV41Session, out  AV26GAMGetSessionFromDBOutput_SDT, out  AV18Errors) ;
			AV48Token = AV41Session.gxTpr_Token;
		}

		/// <summary>
		/// Ends the sessions under AV43TokenParentIP and decides where the caller goes next:
		/// another application's signout callback, or the initial redirect URI.
		/// </summary>
		protected void S121( )
		{
			/* 'ENDDAUGHTERSESSIONS' Routine */
			returnInSub = false;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemoteLogout ==EndDaughtersSessions ++++++");
			}
			// Only the all behavior runs cursor 7 for the parent token; any other behavior leaves
			// AV30hasSessionTofinish unchanged.
			if ( StringUtil.StrCmp(AV15CacheRepository.gxTpr_Gamremotelogoutbehavior, "all") == 0 )
			{
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMRemoteLogout &TokenParentIP:"+StringUtil.Trim( AV43TokenParentIP));
				}
				AV30hasSessionTofinish = true;
				AV71GXLvl277 = 0;
				pr_default.execute(7, new Object[] {AV15CacheRepository.gxTpr_Id, AV43TokenParentIP});
				// A status other than 101, the value the read loops above stop on, means cursor 7
				// found a row for the parent token.
				if ( (pr_default.getStatus(7) != 101) )
				{
					AV71GXLvl277 = 1;
				}
				pr_default.close(7);
				pr_default.SmartCacheProvider.SetUpdated("Session") ;
				if ( AV71GXLvl277 == 0 )
				{
					AV30hasSessionTofinish = false;
				}
				context.CommitDataStores("gamremotelogout",pr_default);
			}
			// isAppOK is cleared before S141, so only an application chosen during this call can
			// send the caller to a callback.
			AV32isAppOK = false;
			if ( AV30hasSessionTofinish )
			{
				/* Execute user subroutine: 'GETSESSIONTOFINISH' */
				S141 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			// When an application was found, the parameters are encrypted with the remote server
			// key from the active settings block and server_ip 0 is sent. Otherwise the caller
			// goes back to Parm_redirecturi.
			if ( AV32isAppOK )
			{
				AV38RedirectToURL = AV8AppCliCallbackURL;
				AV34isServerIP = 0;
				AV9AppCliEncKey = (StringUtil.StrCmp(AV14AuthenticationType.gxTpr_Type, "GAMRemoteRest") == 0 ? AV14AuthenticationType.gxTpr_Gamremoterest.gxTpr_Remoteserverkey : AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey);
				/* Execute user subroutine: 'REDIRECTLOGOUTIP' */
				S151 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else
			{
				/* Execute user subroutine: 'REDIRECTTOINITIALLOGOUT' */
				S161 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Builds the signout URL into AV39RedirToURL from AV38RedirectToURL, AV12ApplicationCliId,
		/// AV37RedirectRepositoryGUID, AV34isServerIP and the token in AV44TokenToFinish.
		/// </summary>
		protected void S151( )
		{
			/* 'REDIRECTLOGOUTIP' Routine */
			returnInSub = false;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemoteLogout -==RedirectLogoutIP ++++++");
			}
			AV22FirstCall = 0;
			// Without a key, the client URL is URL-encoded in place on AV46WSGAMRemote, and the
			// caller gets the encoded value back through the ref parameter. With a key it stays
			// raw, because the whole parameter string is encrypted and encoded instead.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9AppCliEncKey)) )
			{
				GXt_char2 = "";
				new gamurlencode(context ).execute(  AV46WSGAMRemote.gxTpr_Clienturl, out  GXt_char2) ;
				AV46WSGAMRemote.gxTpr_Clienturl = GXt_char2;
			}
			// For client URL u, token t and state s, the string is
			// redirect_uri=u&token=t&first_call=0&state=s; first_call is 0 because AV22FirstCall
			// was just set.
			AV28GAMRemoteParam = StringUtil.Format( "redirect_uri=%1&token=%2&first_call=%3&state=%4", StringUtil.Trim( AV46WSGAMRemote.gxTpr_Clienturl), StringUtil.Trim( AV44TokenToFinish), StringUtil.LTrimStr( (decimal)(AV22FirstCall), 4, 0), AV46WSGAMRemote.gxTpr_State, "", "", "", "", "");
			// With a key, the string becomes key= followed by the URL-encoded result of Encrypt64,
			// so the plain token does not appear in the URL.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AppCliEncKey)) )
			{
				AV28GAMRemoteParam = Encrypt64( AV28GAMRemoteParam, AV9AppCliEncKey);
				GXt_char2 = AV28GAMRemoteParam;
				new gamurlencode(context ).execute(  AV28GAMRemoteParam, out  GXt_char2) ;
				AV28GAMRemoteParam = GXt_char2;
				AV28GAMRemoteParam = "key=" + AV28GAMRemoteParam;
			}
			// Without a repository GUID, target srv/oauth/gam/signout, client id abc and server_ip
			// 1 give
			// srv/oauth/gam/signout?oauth=signout&client_id=abc&server_ip=1&redirect_uri=u&token=t&first_call=0&state=s.
			// With a GUID g, repository=g is inserted before client_id.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37RedirectRepositoryGUID)) )
			{
				AV31IPServerURL = StringUtil.Format( "%1?oauth=signout&client_id=%2&server_ip=%3&%4", StringUtil.Trim( AV38RedirectToURL), StringUtil.Trim( AV12ApplicationCliId), StringUtil.LTrimStr( (decimal)(AV34isServerIP), 4, 0), AV28GAMRemoteParam, "", "", "", "", "");
			}
			else
			{
				AV31IPServerURL = StringUtil.Format( "%1?oauth=signout&repository=%2&client_id=%3&server_ip=%4&%5", StringUtil.Trim( AV38RedirectToURL), StringUtil.Trim( AV37RedirectRepositoryGUID), StringUtil.Trim( AV12ApplicationCliId), StringUtil.LTrimStr( (decimal)(AV34isServerIP), 4, 0), AV28GAMRemoteParam, "", "", "", "");
			}
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				if ( AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip == 1 )
				{
					context.StatusMessage( "GAMTrace-GAMRemoteLogout Server Logout URL:"+AV31IPServerURL);
				}
				else
				{
					context.StatusMessage( "GAMTrace-GAMRemoteLogout Client Logout URL:"+AV31IPServerURL);
				}
			}
			// Session type 3 appends display=touch after all other parameters, including an
			// encrypted key.
			if ( AV35LoginTmpPar.gxTpr_Sessiontype == 3 )
			{
				AV31IPServerURL = AV31IPServerURL + "&display=touch";
			}
			AV39RedirToURL = AV31IPServerURL;
		}

		/// <summary>
		/// Sends the caller back to the redirect URI given in the input, with no signout parameters
		/// added.
		/// </summary>
		protected void S161( )
		{
			/* 'REDIRECTTOINITIALLOGOUT' Routine */
			returnInSub = false;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemoteLogout ==RedirectToInitialLogout ++++++");
				context.StatusMessage( "GAMTrace-GAMRemoteLogout &RedirToURL:"+AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi);
			}
			AV39RedirToURL = AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi;
		}

		/// <summary>
		/// Ends the sessions under AV43TokenParentIP one at a time until it reaches one whose
		/// application differs from the input one and has a callback URL. That application then
		/// sets AV12ApplicationCliId, AV8AppCliCallbackURL, AV37RedirectRepositoryGUID and
		/// AV44TokenToFinish, and AV32isAppOK becomes true.
		/// </summary>
		protected void S141( )
		{
			/* 'GETSESSIONTOFINISH' Routine */
			returnInSub = false;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemoteLogout ==GetSessionToFinish ++++++");
			}
			AV21Exit = false;
			while ( ! AV21Exit )
			{
				// Clearing AV44TokenToFinish before the read is what ends the loop: if cursor 8
				// returns no row, it stays empty and the else branch sets AV21Exit.
				AV44TokenToFinish = "";
				AV40SesAppId = 0;
				/* Using cursor P00MM10 */
				pr_default.execute(8, new Object[] {AV15CacheRepository.gxTpr_Id, AV43TokenParentIP});
				while ( (pr_default.getStatus(8) != 101) )
				{
					A94SesEndDate = P00MM10_A94SesEndDate[0];
					A82SesSts = P00MM10_A82SesSts[0];
					A534SesExtToken = P00MM10_A534SesExtToken[0];
					A1RepId = P00MM10_A1RepId[0];
					A276SesToken = P00MM10_A276SesToken[0];
					A1031SesAppId = P00MM10_A1031SesAppId[0];
					n1031SesAppId = P00MM10_n1031SesAppId[0];
					A83SesURL = P00MM10_A83SesURL[0];
					A1138SesJson = P00MM10_A1138SesJson[0];
					n1138SesJson = P00MM10_n1138SesJson[0];
					AV44TokenToFinish = A276SesToken;
					AV40SesAppId = A1031SesAppId;
					AV49SesURL = A83SesURL;
					AV56ParentToken = A534SesExtToken;
					AV57SesJson = A1138SesJson;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(8);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44TokenToFinish)) )
				{
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMRemoteLogout Get &TokenToFinish:"+AV44TokenToFinish);
					}
					AV63Sessions_1_repositoryid = AV15CacheRepository.gxTpr_Id;
					AV64Sessions_2_token = AV44TokenToFinish;
					// Cursor 9 ends the session with AV36Now and commits at once, so the session
					// stays ended even when its application is not chosen.
					pr_default.execute(9, new Object[] {AV36Now, AV63Sessions_1_repositoryid, AV64Sessions_2_token});
					pr_default.close(9);
					pr_default.SmartCacheProvider.SetUpdated("Session") ;
					context.CommitDataStores("gamremotelogout",pr_default);
					// A session with application id 0 is ended but not chosen, and the loop moves
					// on to the next one.
					if ( AV40SesAppId != 0 )
					{
						GXt_SdtApplicationSDT3 = AV11Application;
						new gamgetcacheapplicationdata(context ).execute(  AV15CacheRepository,  AV40SesAppId, "", "", ref  GXt_SdtApplicationSDT3) ;
						AV11Application = GXt_SdtApplicationSDT3;
						// A session of the input application is ended but not chosen, and the loop
						// continues.
						if ( StringUtil.StrCmp(AV23GAMExternalAuthenticatinInputSDT.gxTpr_Application.gxTpr_Clientid, AV11Application.gxTpr_Clientid) == 0 )
						{
							AV32isAppOK = false;
						}
						else
						{
							AV12ApplicationCliId = AV11Application.gxTpr_Clientid;
							GXt_char2 = AV8AppCliCallbackURL;
							new gamremotlogoutdetectappcallbackurl(context ).execute(  AV15CacheRepository,  AV11Application,  AV49SesURL, out  GXt_char2) ;
							AV8AppCliCallbackURL = GXt_char2;
							// An empty callback URL from gamremotlogoutdetectappcallbackurl
							// likewise leaves the session ended but not chosen.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8AppCliCallbackURL)) )
							{
								// When the stored session JSON carries Tokenssorest, a token
								// generated from it, the session token and its parent replaces
								// AV44TokenToFinish, unless generation returns empty.
								AV55GAMSessionJSON_SDT.FromJSonString(AV57SesJson, null);
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55GAMSessionJSON_SDT.gxTpr_Tokenssorest)) )
								{
									GXt_char2 = AV58SSORestToken;
									new gamgenerateexternaltokenssorestserver(context ).execute(  AV15CacheRepository,  AV44TokenToFinish,  AV56ParentToken,  AV55GAMSessionJSON_SDT.gxTpr_Tokenssorest, out  GXt_char2) ;
									AV58SSORestToken = GXt_char2;
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58SSORestToken)) )
									{
										AV44TokenToFinish = AV58SSORestToken;
									}
								}
								// For example, callback cb becomes cb/oauth/gam/signout, which is
								// the target S151 formats.
								AV8AppCliCallbackURL += "/oauth/gam/signout";
								AV37RedirectRepositoryGUID = AV11Application.gxTpr_Clientrepositoryguid;
								AV32isAppOK = true;
								AV21Exit = true;
							}
						}
					}
				}
				else
				{
					AV21Exit = true;
				}
			}
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemoteLogout &AppCliCallbackURL:"+StringUtil.Trim( AV8AppCliCallbackURL));
				context.StatusMessage( "GAMTrace-GAMRemoteLogout &isAppOK:"+StringUtil.BoolToStr( AV32isAppOK));
			}
		}

		/// <summary>
		/// Commits before closing, so changes not yet committed by the subroutines are kept;
		/// connections are closed only for a standalone run.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("gamremotelogout",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Nothing to close here: each cursor is closed right after use in the subroutines.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the per-call values and creates the cursor buffers and providers; execute and
		/// executeSubmit call it before the logout runs.
		/// </summary>
		public override void initialize( )
		{
			AV39RedirToURL = "";
			AV24GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context);
			AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV36Now = (DateTime)(DateTime.MinValue);
			AV44TokenToFinish = "";
			AV52ServerToken = "";
			AV53TokenSSORest = "";
			AV54GAMArraySpecialToken = new GxSimpleCollection<String>();
			AV43TokenParentIP = "";
			scmdbuf = "";
			// Each buffer is a one-element array because every read takes only the first row.
			P00MM2_A1031SesAppId = new long[1] ;
			P00MM2_n1031SesAppId = new bool[] {false} ;
			P00MM2_A534SesExtToken = new String[] {""} ;
			P00MM2_A1RepId = new int[1] ;
			P00MM2_A286UserGUID = new String[] {""} ;
			P00MM2_n286UserGUID = new bool[] {false} ;
			P00MM2_A276SesToken = new String[] {""} ;
			A534SesExtToken = "";
			A286UserGUID = "";
			A276SesToken = "";
			AV42SessionUserGUID = "";
			AV64Sessions_2_token = "";
			P00MM3_A1031SesAppId = new long[1] ;
			P00MM3_n1031SesAppId = new bool[] {false} ;
			P00MM3_A276SesToken = new String[] {""} ;
			P00MM3_A1RepId = new int[1] ;
			P00MM3_A534SesExtToken = new String[] {""} ;
			P00MM3_A286UserGUID = new String[] {""} ;
			P00MM3_n286UserGUID = new bool[] {false} ;
			AV37RedirectRepositoryGUID = "";
			AV48Token = "";
			A94SesEndDate = (DateTime)(DateTime.MinValue);
			AV20ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
			AV19EventOutput = "";
			AV16CurrentSessionUserGUID = "";
			P00MM6_A82SesSts = new String[] {""} ;
			P00MM6_A276SesToken = new String[] {""} ;
			P00MM6_A1RepId = new int[1] ;
			P00MM6_A534SesExtToken = new String[] {""} ;
			A82SesSts = "";
			AV38RedirectToURL = "";
			AV8AppCliCallbackURL = "";
			AV17Error = new SdtErrorSDT(context);
			P00MM7_A1067SesExtToken2 = new String[] {""} ;
			P00MM7_n1067SesExtToken2 = new bool[] {false} ;
			P00MM7_A82SesSts = new String[] {""} ;
			P00MM7_A1RepId = new int[1] ;
			P00MM7_A276SesToken = new String[] {""} ;
			A1067SesExtToken2 = "";
			AV70Pgmname = "";
			AV12ApplicationCliId = "";
			AV27GAMGetSessionFromDBValid_SDT = new SdtGAMGetSessionFromDBValid_SDT(context);
			AV25GAMGetSessionFromDBForeach_SDT = new SdtGAMGetSessionFromDBForeach_SDT(context);
			AV26GAMGetSessionFromDBOutput_SDT = new SdtGAMGetSessionFromDBOutput_SDT(context);
			AV9AppCliEncKey = "";
			AV28GAMRemoteParam = "";
			AV31IPServerURL = "";
			P00MM10_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
			P00MM10_A82SesSts = new String[] {""} ;
			P00MM10_A534SesExtToken = new String[] {""} ;
			P00MM10_A1RepId = new int[1] ;
			P00MM10_A276SesToken = new String[] {""} ;
			P00MM10_A1031SesAppId = new long[1] ;
			P00MM10_n1031SesAppId = new bool[] {false} ;
			P00MM10_A83SesURL = new String[] {""} ;
			P00MM10_A1138SesJson = new String[] {""} ;
			P00MM10_n1138SesJson = new bool[] {false} ;
			A83SesURL = "";
			A1138SesJson = "";
			AV49SesURL = "";
			AV56ParentToken = "";
			AV57SesJson = "";
			AV11Application = new SdtApplicationSDT(context);
			GXt_SdtApplicationSDT3 = new SdtApplicationSDT(context);
			AV55GAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
			AV58SSORestToken = "";
			GXt_char2 = "";
			pr_gam = new DataStoreProvider(context, new gamremotelogout__gam(),
				new Object[][] {
				}
			);
			// Buffer groups are matched to cursors by position: 0 is P00MM2, 1 is P00MM3, 4 is
			// P00MM6, 5 is P00MM7 and 8 is P00MM10. The empty groups 2, 3, 6, 7 and 9 belong to
			// cursors that run for their effect and read no columns.
			pr_default = new DataStoreProvider(context, new gamremotelogout__default(),
				new Object[][] {
					new Object[] {
					P00MM2_A1031SesAppId, P00MM2_n1031SesAppId, P00MM2_A534SesExtToken, P00MM2_A1RepId, P00MM2_A286UserGUID, P00MM2_n286UserGUID, P00MM2_A276SesToken
					}
					, new Object[] {
					P00MM3_A1031SesAppId, P00MM3_n1031SesAppId, P00MM3_A276SesToken, P00MM3_A1RepId, P00MM3_A534SesExtToken, P00MM3_A286UserGUID, P00MM3_n286UserGUID
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00MM6_A82SesSts, P00MM6_A276SesToken, P00MM6_A1RepId, P00MM6_A534SesExtToken
					}
					, new Object[] {
					P00MM7_A1067SesExtToken2, P00MM7_n1067SesExtToken2, P00MM7_A82SesSts, P00MM7_A1RepId, P00MM7_A276SesToken
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00MM10_A94SesEndDate, P00MM10_A82SesSts, P00MM10_A534SesExtToken, P00MM10_A1RepId, P00MM10_A276SesToken, P00MM10_A1031SesAppId, P00MM10_n1031SesAppId, P00MM10_A83SesURL, P00MM10_A1138SesJson, P00MM10_n1138SesJson
					}
					, new Object[] {
					}
				}
			);
			// Program name used as the source of the general log entry written on a client id
			// mismatch.
			AV70Pgmname = "GAMRemoteLogout";
			/* GeneXus formulas. */
			AV70Pgmname = "GAMRemoteLogout";
			context.Gx_err = 0;
		}

	}

}
