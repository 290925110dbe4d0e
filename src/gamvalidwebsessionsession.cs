/*
 * Decides whether a web session may stay in use and, when it may not, ends it. The session must
 * have status "A". Type 1 sessions may also need to keep their initial IP address when the
 * repository asks for that. If those checks pass, the session goes to gamvalidsessionexpired,
 * unless its user is auto-registered or is the anonymous user. gamsavewebsessionsession stores it
 * when its external token changed. If the first checks fail, a session not in status "T" is ended
 * in the database when it lives there, and its web session and cookie are deleted. Errors travel
 * back as a collection rather than exceptions.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
	using GeneXus.Programs.genexussecurity;
	using GeneXus.Programs.genexussecuritycommon;
	public class gamvalidwebsessionsession : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Status captured before any call that can change the session, passed on to the expiry
		/// check.
		/// </summary>
		private string AV19OLDSessionStatus ;
		private DateTime AV18Now ;
		private bool AV17UseNewLUW ;
		private bool AV16isSaveWebSession ;
		private bool AV10isExternalTokenUpdated ;
		private bool AV11isExpired ;
		private bool AV12isExpiredNow ;
		private string AV9IPAddress ;
		private SdtSessionSDT aP3_Session ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtErrorSDT AV13Error ;
		private SdtSessionSDT AV15Session ;
		public gamvalidwebsessionsession( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamvalidwebsessionsession( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The session comes in by ref and goes back out through the same parameter, reflecting any
		/// change made by the called procedures.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 bool aP1_UseNewLUW ,
							 bool aP2_isSaveWebSession ,
							 ref SdtSessionSDT aP3_Session ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV17UseNewLUW = aP1_UseNewLUW;
			this.AV16isSaveWebSession = aP2_isSaveWebSession;
			this.AV15Session = aP3_Session;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP3_Session=this.AV15Session;
			aP4_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Same as execute, but returns the errors directly; the out slot is a field used only as a
		/// call target.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 bool aP1_UseNewLUW ,
														 bool aP2_isSaveWebSession ,
														 ref SdtSessionSDT aP3_Session )
		{
			execute(aP0_CacheRepository, aP1_UseNewLUW, aP2_isSaveWebSession, ref aP3_Session, out aP4_Errors);
			return AV14Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   bool aP1_UseNewLUW ,
								   bool aP2_isSaveWebSession ,
								   ref SdtSessionSDT aP3_Session ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			gamvalidwebsessionsession objgamvalidwebsessionsession;
			objgamvalidwebsessionsession = new gamvalidwebsessionsession();
			objgamvalidwebsessionsession.AV8CacheRepository = aP0_CacheRepository;
			objgamvalidwebsessionsession.AV17UseNewLUW = aP1_UseNewLUW;
			objgamvalidwebsessionsession.AV16isSaveWebSession = aP2_isSaveWebSession;
			objgamvalidwebsessionsession.AV15Session = aP3_Session;
			objgamvalidwebsessionsession.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamvalidwebsessionsession.context.SetSubmitInitialConfig(context);
			objgamvalidwebsessionsession.initialize();
			Submit( executePrivateCatch,objgamvalidwebsessionsession);
			// The session is read back from the submitted run, so the caller keeps its own; the
			// errors are this instance's values, not what the submitted run will compute.
			aP3_Session=objgamvalidwebsessionsession.AV15Session;
			aP4_Errors=this.AV14Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamvalidwebsessionsession)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Each check runs only while the error collection is empty. The else branch reacts only to
		/// errors from the status and IP checks, not to those returned by the expiry check.
		/// </summary>
		private void executePrivate( )
		{
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMValidWebSessionSession ====== START ---");
				context.StatusMessage( "GAMTrace-Parm2:" + StringUtil.BoolToStr( AV17UseNewLUW));
				context.StatusMessage( "GAMTrace-Parm3:" + StringUtil.BoolToStr( AV16isSaveWebSession));
				context.StatusMessage( "GAMTrace-Parm4:" + (AV15Session).ToJSonString(false, true));
			}
			// One timestamp for the whole run, later given as the end time when sessions are
			// ended.
			AV18Now = DateTimeUtil.Now( context);
			AV19OLDSessionStatus = AV15Session.gxTpr_Status;
			// Any status other than "A" yields error code 16, with its message looked up from the
			// error domain.
			if ( StringUtil.StrCmp(AV15Session.gxTpr_Status, "A") != 0 )
			{
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 16;
				AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
				AV14Errors.Add(AV13Error, 0);
			}
			if ( AV14Errors.Count == 0 )
			{
				if ( AV15Session.gxTpr_Type == 1 )
				{
					if ( AV8CacheRepository.gxTpr_Sessionexpiresonipchange )
					{
						// AV9IPAddress holds the address of the current request, read the same way as
						// the session's initial IP, and compared with it.
						AV9IPAddress = new gamreturncurrentipaddress(context ).executeUdp( );
						// A differing address yields error code 119, which also routes the run
						// into the session-ending branch.
						if ( StringUtil.StrCmp(AV15Session.gxTpr_Initialipaddress, AV9IPAddress) != 0 )
						{
							AV13Error = new SdtErrorSDT(context);
							AV13Error.gxTpr_Code = 119;
							AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
							AV14Errors.Add(AV13Error, 0);
						}
					}
				}
			}
			if ( AV14Errors.Count == 0 )
			{
				if ( ! AV15Session.gxTpr_User.gxTpr_Isautoregistereduser )
				{
					// GUIDs are compared after trimming, so padding on either side does not count
					// as a difference.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV15Session.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV8CacheRepository.gxTpr_Anonymoususerguid)) != 0 )
					{
						// AV14Errors is an out argument here, so the collection is replaced by the
						// one this call returns.
						new gamvalidsessionexpired(context ).execute( AV8CacheRepository,  false,  AV17UseNewLUW,  AV19OLDSessionStatus, ref  AV15Session, out  AV10isExternalTokenUpdated, out  AV11isExpired, out  AV12isExpiredNow, out  AV14Errors) ;
						if ( ( AV14Errors.Count == 0 ) && ( AV10isExternalTokenUpdated ) )
						{
							// Saving also replaces AV14Errors with the save's own error
							// collection.
							new gamsavewebsessionsession(context).execute( AV8CacheRepository,  AV16isSaveWebSession,  AV15Session, out  AV14Errors) ;
						}
					}
				}
			}
			else
			{
				// A session already in status "T" is left as it is.
				if ( StringUtil.StrCmp(AV15Session.gxTpr_Status, "T") != 0 )
				{
					// AV17UseNewLUW picks between two end-session calls that receive identical
					// arguments.
					if ( AV15Session.gxTpr_Sessionindb )
					{
						if ( AV17UseNewLUW )
						{
							new gamendsessionsbytokennewluw(context ).execute( AV8CacheRepository,  AV8CacheRepository.gxTpr_Id,  AV15Session.gxTpr_Token,  AV15Session.gxTpr_Parenttoken,  AV15Session.gxTpr_User.gxTpr_Guid,  AV15Session.gxTpr_Status,  AV18Now,  true) ;
						}
						else
						{
							new gamendsessionsbytoken(context ).execute( AV8CacheRepository,  AV8CacheRepository.gxTpr_Id,  AV15Session.gxTpr_Token,  AV15Session.gxTpr_Parenttoken,  AV15Session.gxTpr_User.gxTpr_Guid,  AV15Session.gxTpr_Status,  AV18Now,  true) ;
						}
					}
					// Runs whether or not the session was stored in the database.
					new gamdeletewebsessionandcookie(context ).execute(  AV8CacheRepository,  false) ;
				}
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Errors:" + AV14Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMValidWebSessionSession ====== END !!!");
			}
			cleanup();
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets working state; the error collection created by execute is replaced here by
		/// another empty one.
		/// </summary>
		public override void initialize( )
		{
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV18Now = (DateTime)(DateTime.MinValue);
			AV19OLDSessionStatus = "";
			AV13Error = new SdtErrorSDT(context);
			AV9IPAddress = "";
			context.Gx_err = 0;
		}
	}

}
