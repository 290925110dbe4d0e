/*
 * Checks whether a session's external token has passed its expiry time and, if it has, tries to
 * refresh it through the provider procedure matching the session's authentication type. It reports
 * whether the token ended up expired or updated, plus any errors. execute, executeUdp and
 * executeSubmit each copy their inputs into instance fields and run initialize before
 * executePrivate, which reads and writes those fields. After a successful refresh, S111 writes the
 * new token values into the session, which travels by ref and is copied back to the caller once
 * the work finishes.
 */
using System;

namespace GeneXus.Security.API
{
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.Data.Types;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Application;
	
	/// <summary>
	/// Holds call inputs, outputs and scratch objects in fields, so a single instance serves one
	/// call at a time.
	/// </summary>
	public class gamvalidexternaltokenexpires : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads data stores; IsMain true makes cleanup close that
		/// context's connections.
		/// </summary>
		public gamvalidexternaltokenexpires( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}
		
		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing connections the
		/// caller still owns.
		/// </summary>
		public gamvalidexternaltokenexpires(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}
		
		/// <summary>
		/// The outputs start false and the errors start as an empty collection; initialize then
		/// replaces AV11Errors with another empty one. The session is copied back only after
		/// executePrivate, so changes made by S111 or the provider procedures reach the caller.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                             bool aP1_DoNotUpdateStatus ,
                             bool aP2_UseNewLUW ,
                             DateTime aP3_Now ,
                             ref SdtSessionSDT aP4_Session ,
                             out bool aP5_isExternalTokenExpired ,
                             out bool aP6_isExternalTokenUpdated ,
                             out GXBaseCollection<SdtErrorSDT> aP7_Errors )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV25DoNotUpdateStatus = aP1_DoNotUpdateStatus;
			this.AV22UseNewLUW = aP2_UseNewLUW;
			this.AV18Now = aP3_Now;
			this.AV21Session = aP4_Session;
			this.AV14isExternalTokenExpired = false ;
			this.AV15isExternalTokenUpdated = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP4_Session=this.AV21Session;
			aP5_isExternalTokenExpired=this.AV14isExternalTokenExpired;
			aP6_isExternalTokenUpdated=this.AV15isExternalTokenUpdated;
			aP7_Errors=this.AV11Errors;
		}
		
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                         bool aP1_DoNotUpdateStatus ,
                                                         bool aP2_UseNewLUW ,
                                                         DateTime aP3_Now ,
                                                         ref SdtSessionSDT aP4_Session ,
                                                         out bool aP5_isExternalTokenExpired ,
                                                         out bool aP6_isExternalTokenUpdated )
		{
			// The field aP7_Errors serves only as the out target; the returned AV11Errors is the
			// collection execute just handed out.
			execute(aP0_CacheRepository, aP1_DoNotUpdateStatus, aP2_UseNewLUW, aP3_Now, ref aP4_Session, out aP5_isExternalTokenExpired, out aP6_isExternalTokenUpdated, out aP7_Errors);
			return AV11Errors ;
		}
		
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                   bool aP1_DoNotUpdateStatus ,
                                   bool aP2_UseNewLUW ,
                                   DateTime aP3_Now ,
                                   ref SdtSessionSDT aP4_Session ,
                                   out bool aP5_isExternalTokenExpired ,
                                   out bool aP6_isExternalTokenUpdated ,
                                   out GXBaseCollection<SdtErrorSDT> aP7_Errors )
		{
			gamvalidexternaltokenexpires objgamvalidexternaltokenexpires;
			// The work runs on a separate instance with its own main context, which is given the
			// current context through SetSubmitInitialConfig before initialize.
			objgamvalidexternaltokenexpires = new gamvalidexternaltokenexpires();
			objgamvalidexternaltokenexpires.AV9CacheRepository = aP0_CacheRepository;
			objgamvalidexternaltokenexpires.AV25DoNotUpdateStatus = aP1_DoNotUpdateStatus;
			objgamvalidexternaltokenexpires.AV22UseNewLUW = aP2_UseNewLUW;
			objgamvalidexternaltokenexpires.AV18Now = aP3_Now;
			objgamvalidexternaltokenexpires.AV21Session = aP4_Session;
			objgamvalidexternaltokenexpires.AV14isExternalTokenExpired = false ;
			objgamvalidexternaltokenexpires.AV15isExternalTokenUpdated = false ;
			objgamvalidexternaltokenexpires.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamvalidexternaltokenexpires.context.SetSubmitInitialConfig(context);
			objgamvalidexternaltokenexpires.initialize();
			Submit( executePrivateCatch, objgamvalidexternaltokenexpires);
			// The session is read back from the submitted object, so the caller keeps its own. The
			// other values are read from this instance: the real work runs on the submitted object,
			// so they keep what this instance already held.
			aP4_Session=objgamvalidexternaltokenexpires.AV21Session;
			aP5_isExternalTokenExpired=this.AV14isExternalTokenExpired;
			aP6_isExternalTokenUpdated=this.AV15isExternalTokenUpdated;
			aP7_Errors=this.AV11Errors;
		}
		
		/// <summary>
		/// Entry point for Submit: any exception from executePrivate is written to the event log,
		/// then rethrown with its original stack.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamvalidexternaltokenexpires)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}
		
		void executePrivate( )
		{
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==GAMValidExternalTokenExpires ++++++");
			}
			// Both outputs are reset here, so a run that skips the refresh block reports false for
			// both.
			AV14isExternalTokenExpired = false;
			AV15isExternalTokenUpdated = false;
			// The refresh block runs only when Now is later than Externalexpires and an expiry is
			// set; DateTime.MinValue means no expiry. Example: with expiry 10:00, a Now of 10:05
			// enters the block, while 09:59 skips it and returns with no errors.
			if ( ! ( ( AV18Now <= AV21Session.gxTpr_Externalexpires ) || ( DateTime.MinValue == AV21Session.gxTpr_Externalexpires ) ) )
			{
				// The name goes through a local because a property cannot be passed by ref; the
				// validated name is written back. The call also fills AV8AuthenticationType and
				// AV16isValidAuthType, which the branches below read.
				GXt_char1 = AV21Session.gxTpr_Authenticationtypename;
				new gamvalidrepositoryauthenticationtype(context ).execute(  AV9CacheRepository, true, out  AV26MasterAuthRepositoryGUID, ref  GXt_char1, out  AV8AuthenticationType, out  AV16isValidAuthType) ;
				AV21Session.gxTpr_Authenticationtypename = GXt_char1;
				// A refresh needs a refresh token that is not blank (RTrim treats all spaces as
				// empty) and a caller that allows status updates. If the type is not valid here,
				// nothing happens: no error, and the token is not reported expired.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21Session.gxTpr_Externalrefreshtoken)) && ! AV25DoNotUpdateStatus )
				{
					if ( AV16isValidAuthType )
					{
						// Each provider is called with the value 5 and the session by ref. AppleID
						// and WeChat always refresh. GAMRemote, GAMRemoteRest and Oauth20 refresh
						// only when their Autovalidateexternaltokenandrefresh setting is on;
						// otherwise the branch does nothing.
						if ( StringUtil.StrCmp(AV21Session.gxTpr_Authenticationtype, "AppleID") == 0 )
						{
							new gamexternalauthenticationapple(context ).execute(  5,  AV9CacheRepository,  AV8AuthenticationType, ref  AV17LoginTmpPar, ref  AV12GAMExternalAuthenticatinInputSDT, ref  AV24ValidRequiredDataParSDT, ref  AV23User, ref  AV21Session, out  AV19RedirIPServerOauthURL, out  AV13GAMExternalAuthenticationOutputSDT, out  AV20RefreshErrors) ;
							// An empty refresh error list counts as success and the new token is
							// stored. Any errors are appended to AV11Errors and the token is
							// reported expired.
							if ( AV20RefreshErrors.Count == 0 )
							{
								S111 ();
								// S111 sets returnInSub to false, so control goes on to the
								// closing trace.
								if (returnInSub) { cleanup(); return; }
							}
							else
							{
								new gamconcaterrors(context ).execute( ref  AV11Errors,  AV20RefreshErrors) ;
								AV14isExternalTokenExpired = true;
							}
						}
						else if ( StringUtil.StrCmp(AV21Session.gxTpr_Authenticationtype, "GAMRemote") == 0 )
						{
							if ( AV8AuthenticationType.gxTpr_Gamremote.gxTpr_Autovalidateexternaltokenandrefresh )
							{
								new gamexternalauthenticationgamremote(context ).execute(  5,  AV9CacheRepository,  AV8AuthenticationType, ref  AV17LoginTmpPar, ref  AV12GAMExternalAuthenticatinInputSDT, ref  AV24ValidRequiredDataParSDT, ref  AV23User, ref  AV21Session, out  AV19RedirIPServerOauthURL, out  AV13GAMExternalAuthenticationOutputSDT, out  AV20RefreshErrors) ;
								if ( AV20RefreshErrors.Count == 0 )
								{
									S111 ();
									if (returnInSub) { cleanup(); return; }
								}
								else
								{
									new gamconcaterrors(context ).execute( ref  AV11Errors,  AV20RefreshErrors) ;
									AV14isExternalTokenExpired = true;
								}
							}
						}
						else if ( StringUtil.StrCmp(AV21Session.gxTpr_Authenticationtype, "GAMRemoteRest") == 0 )
						{
							if ( AV8AuthenticationType.gxTpr_Gamremoterest.gxTpr_Autovalidateexternaltokenandrefresh )
							{
								new gamexternalauthenticationgamremoterest(context ).execute(  5,  AV9CacheRepository,  AV8AuthenticationType, ref  AV17LoginTmpPar, ref  AV12GAMExternalAuthenticatinInputSDT, ref  AV24ValidRequiredDataParSDT, ref  AV23User, ref  AV21Session, out  AV19RedirIPServerOauthURL, out  AV13GAMExternalAuthenticationOutputSDT, out  AV20RefreshErrors) ;
								if ( AV20RefreshErrors.Count == 0 )
								{
									S111 ();
									if (returnInSub) { cleanup(); return; }
								}
								else
								{
									new gamconcaterrors(context ).execute( ref  AV11Errors,  AV20RefreshErrors) ;
									AV14isExternalTokenExpired = true;
								}
							}
						}
						else if ( StringUtil.StrCmp(AV21Session.gxTpr_Authenticationtype, "Oauth20") == 0 )
						{
							if ( AV8AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Autovalidateexternaltokenandrefresh )
							{
								new gamexternalauthenticationoauth20(context ).execute(  5,  AV9CacheRepository,  AV8AuthenticationType, ref  AV17LoginTmpPar, ref  AV12GAMExternalAuthenticatinInputSDT, ref  AV24ValidRequiredDataParSDT, ref  AV23User, ref  AV21Session, out  AV19RedirIPServerOauthURL, out  AV13GAMExternalAuthenticationOutputSDT, out  AV20RefreshErrors) ;
								if ( AV20RefreshErrors.Count == 0 )
								{
									S111 ();
									if (returnInSub) { cleanup(); return; }
								}
								else
								{
									new gamconcaterrors(context ).execute( ref  AV11Errors,  AV20RefreshErrors) ;
									AV14isExternalTokenExpired = true;
								}
							}
						}
						else if ( StringUtil.StrCmp(AV21Session.gxTpr_Authenticationtype, "WeChat") == 0 )
						{
							new gamexternalauthenticationwechat(context ).execute(  5,  AV9CacheRepository,  AV8AuthenticationType, ref  AV17LoginTmpPar, ref  AV12GAMExternalAuthenticatinInputSDT, ref  AV24ValidRequiredDataParSDT, ref  AV23User, ref  AV21Session, out  AV19RedirIPServerOauthURL, out  AV13GAMExternalAuthenticationOutputSDT, out  AV20RefreshErrors) ;
							if ( AV20RefreshErrors.Count == 0 )
							{
								S111 ();
								if (returnInSub) { cleanup(); return; }
							}
							else
							{
								new gamconcaterrors(context ).execute( ref  AV11Errors,  AV20RefreshErrors) ;
								AV14isExternalTokenExpired = true;
							}
						}
						else
						{
							// An authentication type that matches no branch counts as expired and
							// adds error 103, whose message comes from the error-message domain.
							if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-"+"&Session.AuthenticationType:"+AV21Session.gxTpr_Authenticationtype);
							}
							AV14isExternalTokenExpired = true;
							AV10Error = new SdtErrorSDT(context);
							AV10Error.gxTpr_Code = 103;
							AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
							AV11Errors.Add(AV10Error, 0);
						}
					}
				}
				else
				{
					// Reached when there is no usable refresh token or when DoNotUpdateStatus is
					// set. GAMRemote and GAMRemoteRest with auto-validate on get a call with the
					// value 6, whose errors are not examined here. Every path through this else
					// marks the token expired and adds error 103.
					if ( AV16isValidAuthType && ! AV25DoNotUpdateStatus )
					{
						if ( StringUtil.StrCmp(AV21Session.gxTpr_Authenticationtype, "GAMRemote") == 0 )
						{
							if ( AV8AuthenticationType.gxTpr_Gamremote.gxTpr_Autovalidateexternaltokenandrefresh )
							{
								new gamexternalauthenticationgamremote(context ).execute(  6,  AV9CacheRepository,  AV8AuthenticationType, ref  AV17LoginTmpPar, ref  AV12GAMExternalAuthenticatinInputSDT, ref  AV24ValidRequiredDataParSDT, ref  AV23User, ref  AV21Session, out  AV19RedirIPServerOauthURL, out  AV13GAMExternalAuthenticationOutputSDT, out  AV20RefreshErrors) ;
							}
						}
						else if ( StringUtil.StrCmp(AV21Session.gxTpr_Authenticationtype, "GAMRemoteRest") == 0 )
						{
							if ( AV8AuthenticationType.gxTpr_Gamremoterest.gxTpr_Autovalidateexternaltokenandrefresh )
							{
								new gamexternalauthenticationgamremoterest(context ).execute(  6,  AV9CacheRepository,  AV8AuthenticationType, ref  AV17LoginTmpPar, ref  AV12GAMExternalAuthenticatinInputSDT, ref  AV24ValidRequiredDataParSDT, ref  AV23User, ref  AV21Session, out  AV19RedirIPServerOauthURL, out  AV13GAMExternalAuthenticationOutputSDT, out  AV20RefreshErrors) ;
							}
						}
					}
					if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+"&Session.ExternalRefreshToken:"+AV21Session.gxTpr_Externalrefreshtoken);
					}
					AV14isExternalTokenExpired = true;
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 103;
					AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
					AV11Errors.Add(AV10Error, 0);
				}
			}
			// Tracing logs the final expired flag and the errors as JSON, on every path that does
			// not return early.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&isExternalTokenExpired:"+StringUtil.BoolToStr( AV14isExternalTokenExpired));
				context.StatusMessage( "GAMTrace-"+"&Errors:"+AV11Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-"+"==GAMValidExternalTokenExpires ++++++");
			}
			cleanup();
		}

		/// <summary>
		/// Copies the trimmed access and refresh tokens and the expiry from the provider output
		/// into the session, and stamps Lastaccess with Now. The session is saved only when
		/// Sessionindb is set, using the new-LUW procedure when UseNewLUW is true.
		/// isExternalTokenUpdated becomes true even when nothing is saved.
		/// </summary>
		protected void S111( )
		{
			/* 'UPDATEEXTERNALTOKEN' Routine */
			returnInSub = false;
			AV21Session.gxTpr_Lastaccess = AV18Now;
			AV21Session.gxTpr_Externaltoken = StringUtil.Trim( AV13GAMExternalAuthenticationOutputSDT.gxTpr_Access_token);
			AV21Session.gxTpr_Externalexpires = AV13GAMExternalAuthenticationOutputSDT.gxTpr_Expires_in;
			AV21Session.gxTpr_Externalrefreshtoken = StringUtil.Trim( AV13GAMExternalAuthenticationOutputSDT.gxTpr_Refresh_token);
			if ( AV21Session.gxTpr_Sessionindb )
			{
				if ( AV22UseNewLUW )
				{
					// The choice between the two update procedures rests only on the caller's
					// UseNewLUW flag.
					new gamupdateexternaltokennewluw(context ).execute(  AV9CacheRepository, ref  AV21Session) ;
				}
				else
				{
					new gamupdateexternaltoken(context ).execute(  AV9CacheRepository, ref  AV21Session) ;
				}
			}
			AV15isExternalTokenUpdated = true;
		}

		/// <summary>
		/// Always calls ExitApp; connections are closed only for an instance that created its own
		/// context.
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
		/// Gives each object field a fresh empty instance, so the provider calls receive non-null
		/// ref arguments and S111 reads a defined output object. Also resets Gx_err to 0.
		/// </summary>
		public override void initialize( )
		{
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV26MasterAuthRepositoryGUID = "";
			GXt_char1 = "";
			AV8AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV17LoginTmpPar = new SdtLoginTmpParSDT(context);
			AV12GAMExternalAuthenticatinInputSDT = new SdtGAMExternalAuthenticatinInputSDT(context);
			AV24ValidRequiredDataParSDT = new SdtValidRequiredDataParSDT(context);
			AV23User = new SdtUserSDT(context);
			AV19RedirIPServerOauthURL = "";
			AV13GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context);
			AV20RefreshErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}
		
		private string AV26MasterAuthRepositoryGUID="";
		private string GXt_char1;
		private DateTime AV18Now ;
		private bool AV25DoNotUpdateStatus ;
		private bool AV22UseNewLUW ;
		private bool AV14isExternalTokenExpired ;
		private bool AV15isExternalTokenUpdated ;
		private bool AV16isValidAuthType ;
		/// <summary>
		/// Checked after each S111 call to decide whether to leave executePrivate at once.
		/// </summary>
		private bool returnInSub ;
		private string AV19RedirIPServerOauthURL="";
		private SdtSessionSDT aP4_Session ;
		private bool aP5_isExternalTokenExpired ;
		private bool aP6_isExternalTokenUpdated ;
		/// <summary>
		/// Receives the error collection when executeUdp calls execute.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> aP7_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private GXBaseCollection<SdtErrorSDT> AV20RefreshErrors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheRepository_Authentication AV8AuthenticationType ;
		private SdtErrorSDT AV10Error ;
		private SdtGAMExternalAuthenticatinInputSDT AV12GAMExternalAuthenticatinInputSDT ;
		private SdtGAMExternalAuthenticationOutputSDT AV13GAMExternalAuthenticationOutputSDT ;
		private SdtLoginTmpParSDT AV17LoginTmpPar ;
		private SdtSessionSDT AV21Session ;
		private SdtUserSDT AV23User ;
		private SdtValidRequiredDataParSDT AV24ValidRequiredDataParSDT ;
	}

}
