/*
 * Decides whether a session has expired and, unless the caller asks it not to, ends that session.
 * executePrivate checks, in order, a status already "E", the inactivity timeout of type 1
 * sessions, a set Expires on type 3 sessions and then on sessions of any type, and finally the
 * external token expiry through gamvalidexternaltokenexpires. The first expiry that the local
 * checks find calls S111, which adds one error picked from the session's fields. An expired
 * session is then marked "E" with Ended set to now, its database rows are ended if it has any and
 * updating is allowed, and the web session and cookie are deleted. The session goes back through
 * the ref parameter together with isExpired, isExpiredNow and the errors.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Security;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	public class gamvalidsessionexpired : GXProcedure
	{
		/// <summary>
		/// A standalone run owns its context, and cleanup closes that context's connections.
		/// </summary>
		public gamvalidsessionexpired( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamvalidsessionexpired( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The three output flags and the error list are reset before the run; the session, which
		/// may have been changed, goes back through the ref parameter.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           bool aP1_DoNotUpdateStatus ,
                           bool aP2_UseNewLUW ,
                           string aP3_OLDSessionStatus ,
                           ref SdtSessionSDT aP4_Session ,
                           out bool aP5_isExternalTokenUpdated ,
                           out bool aP6_isExpired ,
                           out bool aP7_isExpiredNow ,
                           out GXBaseCollection<SdtErrorSDT> aP8_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV18DoNotUpdateStatus = aP1_DoNotUpdateStatus;
			this.AV16UseNewLUW = aP2_UseNewLUW;
			this.AV22OLDSessionStatus = aP3_OLDSessionStatus;
			this.AV9Session = aP4_Session;
			this.AV12isExternalTokenUpdated = false ;
			this.AV15isExpired = false ;
			this.AV17isExpiredNow = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP4_Session=this.AV9Session;
			aP5_isExternalTokenUpdated=this.AV12isExternalTokenUpdated;
			aP6_isExpired=this.AV15isExpired;
			aP7_isExpiredNow=this.AV17isExpiredNow;
			aP8_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       bool aP1_DoNotUpdateStatus ,
                                                       bool aP2_UseNewLUW ,
                                                       string aP3_OLDSessionStatus ,
                                                       ref SdtSessionSDT aP4_Session ,
                                                       out bool aP5_isExternalTokenUpdated ,
                                                       out bool aP6_isExpired ,
                                                       out bool aP7_isExpiredNow )
		{
			// Returns the same error list that execute hands back through aP8_Errors.
			execute(aP0_CacheRepository, aP1_DoNotUpdateStatus, aP2_UseNewLUW, aP3_OLDSessionStatus, ref aP4_Session, out aP5_isExternalTokenUpdated, out aP6_isExpired, out aP7_isExpiredNow, out aP8_Errors);
			return AV10Errors ;
		}

		/// <summary>
		/// The session is read back from the submitted copy, so the caller keeps its own; the out
		/// values are read from this instance, so they hold whatever this instance already had
		/// rather than the background result.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 bool aP1_DoNotUpdateStatus ,
                                 bool aP2_UseNewLUW ,
                                 string aP3_OLDSessionStatus ,
                                 ref SdtSessionSDT aP4_Session ,
                                 out bool aP5_isExternalTokenUpdated ,
                                 out bool aP6_isExpired ,
                                 out bool aP7_isExpiredNow ,
                                 out GXBaseCollection<SdtErrorSDT> aP8_Errors )
		{
			gamvalidsessionexpired objgamvalidsessionexpired;
			objgamvalidsessionexpired = new gamvalidsessionexpired();
			objgamvalidsessionexpired.AV8CacheRepository = aP0_CacheRepository;
			objgamvalidsessionexpired.AV18DoNotUpdateStatus = aP1_DoNotUpdateStatus;
			objgamvalidsessionexpired.AV16UseNewLUW = aP2_UseNewLUW;
			objgamvalidsessionexpired.AV22OLDSessionStatus = aP3_OLDSessionStatus;
			objgamvalidsessionexpired.AV9Session = aP4_Session;
			objgamvalidsessionexpired.AV12isExternalTokenUpdated = false ;
			objgamvalidsessionexpired.AV15isExpired = false ;
			objgamvalidsessionexpired.AV17isExpiredNow = false ;
			objgamvalidsessionexpired.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamvalidsessionexpired.context.SetSubmitInitialConfig(context);
			objgamvalidsessionexpired.initialize();
			Submit( executePrivateCatch,objgamvalidsessionexpired);
			aP4_Session=objgamvalidsessionexpired.AV9Session;
			aP5_isExternalTokenUpdated=this.AV12isExternalTokenUpdated;
			aP6_isExpired=this.AV15isExpired;
			aP7_isExpiredNow=this.AV17isExpiredNow;
			aP8_Errors=this.AV10Errors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamvalidsessionexpired)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and rethrown, so the submitted run still fails visibly.
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// When tracing is enabled on the repository, the inputs are written as status messages
			// before the checks and the outcome after them.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++" + "GAMValidSessionExpired" + " ====== " + "START" + " ---");
				context.StatusMessage( "GAMTrace-" + "Parm1:" + StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-" + "Parm2:" + StringUtil.BoolToStr( AV18DoNotUpdateStatus));
				context.StatusMessage( "GAMTrace-" + "Parm3:" + StringUtil.BoolToStr( AV16UseNewLUW));
				context.StatusMessage( "GAMTrace-" + "Parm4:" + StringUtil.Trim( AV22OLDSessionStatus));
				context.StatusMessage( "GAMTrace-" + "Parm5:" + AV9Session.ToJSonString(false, true));
			}
			// Now is read once and used both for every comparison and as the Ended time, so all
			// checks in one run agree.
			AV14Now = DateTimeUtil.Now( context);
			AV15isExpired = false;
			AV17isExpiredNow = false;
			// A session whose status is already "E" is reported as expired with an error; S111
			// always adds an error, so the Count check below then skips the other checks, the
			// status change and the persistence.
			if ( StringUtil.StrCmp(AV9Session.gxTpr_Status, "E") == 0 )
			{
				AV15isExpired = true;
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// Every step in this block is skipped once an error exists, including the error added
			// by the status check above.
			if ( AV10Errors.Count == 0 )
			{
				// Type 1 sessions are checked against their inactivity timeout, and other types go
				// to the Expires check in the else branch.
				if ( AV9Session.gxTpr_Type == 1 )
				{
					// The timeout comes from the security policy of the session, and a value of 0
					// or less turns this check off.
					AV21Timeout = (int)(AV9Session.gxTpr_Securitypolicy.gxTpr_Websessiontimeout);
					AV19LastAccessTime = AV9Session.gxTpr_Lastaccess;
					if ( AV21Timeout > 0 )
					{
						// The timeout is multiplied by 60 before it is added to LastAccess, so a
						// timeout of 20 adds 1200 to the last access time.
						AV20ExpiredTime = DateTimeUtil.TAdd( AV19LastAccessTime, 60*AV21Timeout);
						// The session expires only when Now is strictly past the limit, so a
						// request made exactly at the limit is still valid.
						if ( ! ( AV14Now <= AV20ExpiredTime ) )
						{
							AV15isExpired = true;
							/* Execute user subroutine: S111 */
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
				}
				else
				{
					// A type 3 session expires once Now passes a set Expires, and
					// DateTime.MinValue means Expires is unset.
					if ( ( AV9Session.gxTpr_Type == 3 ) && ! (DateTime.MinValue==AV9Session.gxTpr_Expires) && ! (DateTime.MinValue==AV9Session.gxTpr_Expires) && ! ( AV14Now <= AV9Session.gxTpr_Expires ) )
					{
						AV15isExpired = true;
						/* Execute user subroutine: S111 */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
				// Sessions of any type that have not expired yet are also checked here against a
				// set Expires.
				if ( ! AV15isExpired && ! (DateTime.MinValue==AV9Session.gxTpr_Expires) && ( AV14Now > AV9Session.gxTpr_Expires ) )
				{
					AV15isExpired = true;
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				// Only a session that is still valid and has a set Externalexpires goes to
				// gamvalidexternaltokenexpires, which receives the session by ref and sets
				// isExpired, isExternalTokenUpdated and the error list through its out parameters.
				if ( ! AV15isExpired && ! (DateTime.MinValue==AV9Session.gxTpr_Externalexpires) && ! (DateTime.MinValue==AV9Session.gxTpr_Externalexpires) )
				{
					new gamvalidexternaltokenexpires(context ).execute( AV8CacheRepository, AV18DoNotUpdateStatus, AV16UseNewLUW, AV14Now, ref  AV9Session, out  AV15isExpired, out  AV12isExternalTokenUpdated, out  AV10Errors) ;
				}
				if ( AV15isExpired )
				{
					// isExpiredNow is false when the old status was not "E" and the session status
					// is "E"; every other combination gives true, for example when both are "E" or
					// the session status is still not "E".
					if ( ( StringUtil.StrCmp(AV22OLDSessionStatus, "E") != 0 ) && ( StringUtil.StrCmp(AV9Session.gxTpr_Status, "E") == 0 ) )
					{
						AV17isExpiredNow = false;
					}
					else
					{
						AV17isExpiredNow = true;
					}
				}
				if ( AV15isExpired )
				{
					// The session in memory is marked ended even when DoNotUpdateStatus is true,
					// because that flag only suppresses the database and web session updates
					// below.
					AV9Session.gxTpr_Status = "E";
					AV9Session.gxTpr_Ended = AV14Now;
					if ( ! AV18DoNotUpdateStatus )
					{
						// Only sessions flagged as stored in the database have their rows ended,
						// selected by token, parent token and user GUID.
						if ( AV9Session.gxTpr_Sessionindb )
						{
							// UseNewLUW picks gamendsessionsbytokennewluw over
							// gamendsessionsbytoken, and both receive the same arguments.
							if ( AV16UseNewLUW )
							{
								new gamendsessionsbytokennewluw(context ).execute(  AV8CacheRepository,  AV8CacheRepository.gxTpr_Id,  AV9Session.gxTpr_Token,  AV9Session.gxTpr_Parenttoken,  AV9Session.gxTpr_User.gxTpr_Guid,  AV9Session.gxTpr_Status,  AV14Now,  true) ;
							}
							else
							{
								new gamendsessionsbytoken(context ).execute(  AV8CacheRepository,  AV8CacheRepository.gxTpr_Id,  AV9Session.gxTpr_Token,  AV9Session.gxTpr_Parenttoken,  AV9Session.gxTpr_User.gxTpr_Guid,  AV9Session.gxTpr_Status,  AV14Now,  true) ;
							}
						}
						// The web session and the cookie are deleted whether or not the session
						// was stored in the database.
						new gamdeletewebsessionandcookie(context ).execute( AV8CacheRepository,  false) ;
					}
				}
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-" + "&isExpiredNow:" + StringUtil.BoolToStr( AV17isExpiredNow));
				context.StatusMessage( "GAMTrace-" + "&isExpired:" + StringUtil.BoolToStr( AV15isExpired));
				context.StatusMessage( "GAMTrace-" + "&Errors:" + AV10Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==-" + "GAMValidSessionExpired" + " ====== " + "END" + " !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Builds the expiry error and adds exactly one error to AV10Errors on each call.
		/// </summary>
		protected void S111( )
		{
			/* 'FILL ERROR' Routine */
			returnInSub = false;
			// Code 412 is used when both Expires and Otpexpires are set; otherwise code 13 is used
			// for a type 1 session and code 103 for any other type.
			if ( ! (DateTime.MinValue==AV9Session.gxTpr_Expires) && ! (DateTime.MinValue==AV9Session.gxTpr_Otpexpires) )
			{
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 412;
				AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code);
				/* 'ADD ERROR TO SESSION ERRORS' Routine */
				AV10Errors.Add(AV13Error, 0);
			}
			else
			{
				if ( AV9Session.gxTpr_Type == 1 )
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 13;
					AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code);
					/* 'ADD ERROR TO SESSION ERRORS' Routine */
					AV10Errors.Add(AV13Error, 0);
				}
				else
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 103;
					AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code);
					/* 'ADD ERROR TO SESSION ERRORS' Routine */
					AV10Errors.Add(AV13Error, 0);
				}
			}
		}

		/// <summary>
		/// cleanup closes the connections only when this procedure owns its context.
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

		public override void initialize( )
		{
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			// DateTime.MinValue is the unset value that the expiry checks test for.
			AV14Now = (DateTime)(DateTime.MinValue);
			AV19LastAccessTime = (DateTime)(DateTime.MinValue);
			AV20ExpiredTime = (DateTime)(DateTime.MinValue);
			AV13Error = new SdtErrorSDT(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV21Timeout ;
		private string AV22OLDSessionStatus ;
		private DateTime AV14Now ;
		private DateTime AV19LastAccessTime ;
		private DateTime AV20ExpiredTime ;
		private bool AV18DoNotUpdateStatus ;
		private bool AV16UseNewLUW ;
		private bool AV12isExternalTokenUpdated ;
		private bool AV15isExpired ;
		private bool AV17isExpiredNow ;
		private bool returnInSub ;
		private SdtSessionSDT aP4_Session ;
		private bool aP5_isExternalTokenUpdated ;
		private bool aP6_isExpired ;
		private bool aP7_isExpiredNow ;
		private GXBaseCollection<SdtErrorSDT> aP8_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSessionSDT AV9Session ;
		private SdtErrorSDT AV13Error ;
	}

}
