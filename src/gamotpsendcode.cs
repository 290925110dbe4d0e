/*
 * Delivers a user's one-time password code either through an event subscription or by email.
 * executePrivate picks the route from the authentication type's OTP settings: a non-blank
 * send-code event GUID runs S121, otherwise S111 fills the mail body and calls gamsendemail. Both
 * routes report through the shared Errors collection and the isSendOK flag, which turns true only
 * when the chosen route ends without errors. When the repository's tracing setting is above zero,
 * the repository id, the authentication type and the final errors are written as status messages.
 */
using System;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public class gamotpsendcode : GXProcedure
	{
		public gamotpsendcode( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamotpsendcode( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtCacheRepository_Authentication aP1_AuthenticationType ,
							 SdtApplicationSDT aP2_Application ,
							 SdtUserSDT aP3_User ,
							 SdtOneTimePasswordSDT aP4_OneTimePassword ,
							 out GXBaseCollection<SdtErrorSDT> aP5_Errors ,
							 out bool aP6_isSendOK )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV9AuthenticationType = aP1_AuthenticationType;
			this.AV8Application = aP2_Application;
			this.AV19User = aP3_User;
			this.AV17OneTimePassword = aP4_OneTimePassword;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			this.AV21isSendOK = false ;
			initialize();
			executePrivate();
			aP5_Errors=this.AV12Errors;
			aP6_isSendOK=this.AV21isSendOK;
		}

		/// <summary>
		/// Function form of execute: errors still come back through the out parameter, and the send
		/// result becomes the return value.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
								SdtCacheRepository_Authentication aP1_AuthenticationType ,
								SdtApplicationSDT aP2_Application ,
								SdtUserSDT aP3_User ,
								SdtOneTimePasswordSDT aP4_OneTimePassword ,
								out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			execute(aP0_CacheRepository, aP1_AuthenticationType, aP2_Application, aP3_User, aP4_OneTimePassword, out aP5_Errors, out aP6_isSendOK);
			return AV21isSendOK ;
		}

		/// <summary>
		/// Queues a separate instance that holds the inputs; the errors and flag handed back here
		/// are read from this instance rather than from the submitted one.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtCacheRepository_Authentication aP1_AuthenticationType ,
								   SdtApplicationSDT aP2_Application ,
								   SdtUserSDT aP3_User ,
								   SdtOneTimePasswordSDT aP4_OneTimePassword ,
								   out GXBaseCollection<SdtErrorSDT> aP5_Errors ,
								   out bool aP6_isSendOK )
		{
			gamotpsendcode objgamotpsendcode;
			objgamotpsendcode = new gamotpsendcode();
			objgamotpsendcode.AV10CacheRepository = aP0_CacheRepository;
			objgamotpsendcode.AV9AuthenticationType = aP1_AuthenticationType;
			objgamotpsendcode.AV8Application = aP2_Application;
			objgamotpsendcode.AV19User = aP3_User;
			objgamotpsendcode.AV17OneTimePassword = aP4_OneTimePassword;
			objgamotpsendcode.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamotpsendcode.AV21isSendOK = false ;
			objgamotpsendcode.context.SetSubmitInitialConfig(context);
			objgamotpsendcode.initialize();
			Submit( executePrivateCatch,objgamotpsendcode);
			aP5_Errors=this.AV12Errors;
			aP6_isSendOK=this.AV21isSendOK;
		}

		/// <summary>
		/// Background entry point: an exception from the submitted run is written to the event log
		/// and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamotpsendcode)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMOTPSendCode ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Id), 9, 0)));
				context.StatusMessage( "GAMTrace-Parm2:"+AV9AuthenticationType.ToJSonString(false, true));
			}
			// The result starts false on every run, so only a route that completes without errors
			// turns it true.
			AV21isSendOK = false;
			// A blank or whitespace-only send-code event GUID counts as unset, and the code goes
			// out by mail instead.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Otp.gxTpr_Eventsendcode)) )
			{
				/* Execute user subroutine: 'EVENTSENDCODE' */
				S121 ();
				if (returnInSub) 
				{
					cleanup();
					return;
				}
			}
			else
			{
				/* Execute user subroutine: 'MAILSENDING' */
				S111 ();
				if (returnInSub) 
				{
					cleanup();
					return;
				}
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-OTP &Errors:"+AV12Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMOTPSendCode ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Mail route: the trimmed application name becomes the subject replacement text and the
		/// trimmed OTP code the body replacement text, and both go to gamsendemail with the
		/// configured subject and HTML body.
		/// </summary>
		protected void S111( )
		{
			/* 'MAILSENDING' Routine */
			returnInSub = false;
			AV22TextToRepalceSubject = StringUtil.Trim( AV8Application.gxTpr_Name);
			AV23MailMessageBody = StringUtil.Trim( AV9AuthenticationType.gxTpr_Otp.gxTpr_Mailmessagebodyhtml);
			AV24PosCode = (short)(StringUtil.StringSearch( AV23MailMessageBody, "%1", 1));
			// The body is pre-formatted only when it holds both %1 and %2: %1 becomes the
			// application name and %2 is written back as %2. So "Code for %1: %2" with application
			// "Shop" becomes "Code for Shop: %2" and keeps its code placeholder.
			if ( AV24PosCode > 0 )
			{
				AV25PosCode2 = (short)(StringUtil.StringSearch( AV23MailMessageBody, "%2", 1));
				if ( AV25PosCode2 > 0 )
				{
					AV23MailMessageBody = StringUtil.Format( AV23MailMessageBody, StringUtil.Trim( AV8Application.gxTpr_Name), "%2", "", "", "", "", "", "", "");
				}
			}
			AV26TextToRepalceBody = StringUtil.Trim( AV17OneTimePassword.gxTpr_Code);
			// The Errors collection is replaced by the one gamsendemail returns, and an empty
			// result is the only success signal.
			new gamsendemail(context ).execute(  AV10CacheRepository,  "OTP",  AV20OLDUserEmail,  AV19User,  AV9AuthenticationType.gxTpr_Otp.gxTpr_Mailmessagesubject,  AV23MailMessageBody,  AV22TextToRepalceSubject,  AV26TextToRepalceBody, out  AV12Errors) ;
			if ( AV12Errors.Count == 0 )
			{
				AV21isSendOK = true;
			}
		}

		/// <summary>
		/// Event route: the application id, user GUID and code are serialized to JSON and sent as
		/// the input of the user-otp-sendcode event on the subscription named by the send-code
		/// GUID.
		/// </summary>
		protected void S121( )
		{
			/* 'EVENTSENDCODE' Routine */
			returnInSub = false;
			AV18OTPEventSubscriptionSDT.gxTpr_Applicationid = AV8Application.gxTpr_Id;
			AV18OTPEventSubscriptionSDT.gxTpr_Userguid = AV19User.gxTpr_Guid;
			AV18OTPEventSubscriptionSDT.gxTpr_Otpcode = AV17OneTimePassword.gxTpr_Code;
			AV14ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
			AV14ExecuteEventSubscriptions_IN.gxTpr_Guid = StringUtil.Trim( AV9AuthenticationType.gxTpr_Otp.gxTpr_Eventsendcode);
			AV14ExecuteEventSubscriptions_IN.gxTpr_Event = "user-otp-sendcode";
			AV14ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV18OTPEventSubscriptionSDT.ToJSonString(false, true);
			new executeeventsubscriptionguid(context ).execute(  AV10CacheRepository,  AV14ExecuteEventSubscriptions_IN, out  AV13EventOutput, out  AV15isEventOK) ;
			// A failed call adds error 445. A successful call with blank output counts as sent.
			// Any other output must be an ErrorSDT in JSON, and it is added as is.
			if ( AV15isEventOK )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13EventOutput)) )
				{
					AV11Error = new SdtErrorSDT(context);
					if ( AV11Error.FromJSonString(AV13EventOutput, null) )
					{
						AV12Errors.Add(AV11Error, 0);
					}
					else
					{
						// Output that does not parse as an ErrorSDT is wrapped in a new error 446,
						// whose message template is filled with the trimmed raw output.
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 446;
						AV11Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code), StringUtil.Trim( AV13EventOutput), "", "", "", "", "", "", "", "");
						AV12Errors.Add(AV11Error, 0);
					}
				}
				else
				{
					AV21isSendOK = true;
				}
			}
			else
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 445;
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by a standalone instance; one built on a caller's
			// context leaves them open.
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
		/// Fresh working objects on each run keep a reused instance from carrying over errors,
		/// event payloads or message text.
		/// </summary>
		public override void initialize( )
		{
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV22TextToRepalceSubject = "";
			AV23MailMessageBody = "";
			AV26TextToRepalceBody = "";
			AV20OLDUserEmail = "";
			AV18OTPEventSubscriptionSDT = new SdtOTPEventSubscriptionSDT(context);
			AV14ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
			AV13EventOutput = "";
			AV11Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private short AV24PosCode ;
		private short AV25PosCode2 ;
		private string AV13EventOutput ;
		private bool AV21isSendOK ;
		private bool returnInSub ;
		private bool AV15isEventOK ;
		private string AV22TextToRepalceSubject ;
		private string AV23MailMessageBody ;
		private string AV26TextToRepalceBody ;
		private string AV20OLDUserEmail ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
		private bool aP6_isSendOK ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtApplicationSDT AV8Application ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheRepository_Authentication AV9AuthenticationType ;
		private SdtErrorSDT AV11Error ;
		private SdtExecuteEventSubscriptions_IN AV14ExecuteEventSubscriptions_IN ;
		private SdtOneTimePasswordSDT AV17OneTimePassword ;
		private SdtOTPEventSubscriptionSDT AV18OTPEventSubscriptionSDT ;
		private SdtUserSDT AV19User ;
	}

}
