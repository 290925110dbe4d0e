/*
 * Creates a one-time password during the first step of an OTP login and records the request on the
 * user. executePrivate acts only when the authentication type is "OTP" and the step is 1. S131 may
 * reject the user through a validation event; then S121 (custom event) or S111 (random or
 * token-based) produces the code, unless generation is "totp". On success it sets the expiry,
 * sends the plain code through gamotpsendcode, keeps only a hash in the OneTimePasswordSDT,
 * updates the user's daily counter and writes it with cursor P00P72. Subroutines share state
 * through instance fields, and failures are collected in the Errors list.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
	public class gamotpgeneratecode : GXProcedure
	{
		private short A1143UserOTPDailyNumberCodes ;
		private string GXt_char1 ;
		private string AV13EventOutput ;
		private DateTime AV18Now ;
		private DateTime GXt_dtime2 ;
		private DateTime Gx_date ;
		private DateTime A1156UserOTPLastDateRequestCode ;
		private bool AV15isCodeOK ;
		private bool AV17isUserOK ;
		/// <summary>
		/// Early-exit flag for the subroutines: each resets it to false on entry, and
		/// executePrivate checks it after each call, ending through cleanup when it is set.
		/// </summary>
		private bool returnInSub ;
		private bool AV26isSendOK ;
		private bool n1156UserOTPLastDateRequestCode ;
		private bool n1143UserOTPDailyNumberCodes ;
		private bool AV16isEventOK ;
		private string AV20OTPCode ;
		private string AV24HashOTPCode ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtUserSDT aP4_User ;
		private SdtOneTimePasswordSDT aP6_OneTimePasswordSDT ;
		private IDataStoreProvider pr_default ;
		private SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ;
		private GXBaseCollection<SdtErrorSDT> aP7_Errors ;
		private bool aP8_isCodeOK ;
		private IDataStoreProvider pr_gam ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtApplicationSDT AV8Application ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheRepository_Authentication AV9AuthenticationType ;
		private SdtErrorSDT AV11Error ;
		private SdtExecuteEventSubscriptions_IN AV14ExecuteEventSubscriptions_IN ;
		private SdtOneTimePasswordSDT AV19OneTimePasswordSDT ;
		private SdtOTPEventSubscriptionSDT AV21OTPEventSubscriptionSDT ;
		private SdtUserSDT AV22User ;
		private SdtValidRequiredDataParSDT AV23ValidRequiredDataPar ;
		private SdtLoginTmpParSDT AV25LoginTmpPar ;
		/// <summary>
		/// Standalone entry with its own context; IsMain lets cleanup close that context's
		/// connections, which the context-taking constructor leaves open for its caller.
		/// </summary>
		public gamotpgeneratecode( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false );
		}

		public gamotpgeneratecode( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// User and OneTimePasswordSDT are ref parameters because the run modifies them. It changes
		/// the user's daily counter and last request date, and the OTP's code, expiry and Isuserok
		/// flag. ValidRequiredDataPar and Errors start as new objects, and isCodeOK starts false.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtCacheRepository_Authentication aP1_AuthenticationType ,
                           SdtLoginTmpParSDT aP2_LoginTmpPar ,
                           SdtApplicationSDT aP3_Application ,
                           ref SdtUserSDT aP4_User ,
                           out SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
                           ref SdtOneTimePasswordSDT aP6_OneTimePasswordSDT ,
                           out GXBaseCollection<SdtErrorSDT> aP7_Errors ,
                           out bool aP8_isCodeOK )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV9AuthenticationType = aP1_AuthenticationType;
			this.AV25LoginTmpPar = aP2_LoginTmpPar;
			this.AV8Application = aP3_Application;
			this.AV22User = aP4_User;
			this.AV23ValidRequiredDataPar = new SdtValidRequiredDataParSDT(context) ;
			this.AV19OneTimePasswordSDT = aP6_OneTimePasswordSDT;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			this.AV15isCodeOK = false ;
			// initialize follows the input copies; it recreates the Errors collection and sets
			// Gx_date to today, which the daily counter compares against.
			initialize();
			executePrivate();
			aP4_User=this.AV22User;
			aP5_ValidRequiredDataPar=this.AV23ValidRequiredDataPar;
			aP6_OneTimePasswordSDT=this.AV19OneTimePasswordSDT;
			aP7_Errors=this.AV12Errors;
			aP8_isCodeOK=this.AV15isCodeOK;
		}

		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              SdtCacheRepository_Authentication aP1_AuthenticationType ,
                              SdtLoginTmpParSDT aP2_LoginTmpPar ,
                              SdtApplicationSDT aP3_Application ,
                              ref SdtUserSDT aP4_User ,
                              out SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
                              ref SdtOneTimePasswordSDT aP6_OneTimePasswordSDT ,
                              out GXBaseCollection<SdtErrorSDT> aP7_Errors )
		{
			execute(aP0_CacheRepository, aP1_AuthenticationType, aP2_LoginTmpPar, aP3_Application, ref aP4_User, out aP5_ValidRequiredDataPar, ref aP6_OneTimePasswordSDT, out aP7_Errors, out aP8_isCodeOK);
			return AV15isCodeOK ;
		}

		/// <summary>
		/// Runs the same work on a new instance queued through Submit, after copying the inputs and
		/// this context's submit settings to it.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtCacheRepository_Authentication aP1_AuthenticationType ,
                                 SdtLoginTmpParSDT aP2_LoginTmpPar ,
                                 SdtApplicationSDT aP3_Application ,
                                 ref SdtUserSDT aP4_User ,
                                 out SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
                                 ref SdtOneTimePasswordSDT aP6_OneTimePasswordSDT ,
                                 out GXBaseCollection<SdtErrorSDT> aP7_Errors ,
                                 out bool aP8_isCodeOK )
		{
			gamotpgeneratecode objgamotpgeneratecode;
			objgamotpgeneratecode = new gamotpgeneratecode();
			objgamotpgeneratecode.AV10CacheRepository = aP0_CacheRepository;
			objgamotpgeneratecode.AV9AuthenticationType = aP1_AuthenticationType;
			objgamotpgeneratecode.AV25LoginTmpPar = aP2_LoginTmpPar;
			objgamotpgeneratecode.AV8Application = aP3_Application;
			objgamotpgeneratecode.AV22User = aP4_User;
			objgamotpgeneratecode.AV23ValidRequiredDataPar = new SdtValidRequiredDataParSDT(context) ;
			objgamotpgeneratecode.AV19OneTimePasswordSDT = aP6_OneTimePasswordSDT;
			objgamotpgeneratecode.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamotpgeneratecode.AV15isCodeOK = false ;
			objgamotpgeneratecode.context.SetSubmitInitialConfig(context);
			objgamotpgeneratecode.initialize();
			Submit( executePrivateCatch,objgamotpgeneratecode);
			aP4_User=objgamotpgeneratecode.AV22User;
			aP5_ValidRequiredDataPar=this.AV23ValidRequiredDataPar;
			aP6_OneTimePasswordSDT=objgamotpgeneratecode.AV19OneTimePasswordSDT;
			aP7_Errors=this.AV12Errors;
			aP8_isCodeOK=this.AV15isCodeOK;
		}

		/// <summary>
		/// Writes any exception from the submitted run to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamotpgeneratecode)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Tracing, on when Enabletracing is positive, writes the inputs here and the resulting
			// user, OTP and errors at the end as status messages.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMOTPGenerateCode ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Id), 9, 0)));
				context.StatusMessage( "GAMTrace-Parm2:"+AV9AuthenticationType.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm3:"+AV25LoginTmpPar.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm4:"+AV8Application.gxTpr_Guid);
				context.StatusMessage( "GAMTrace-Parm5:"+AV22User.gxTpr_Name);
			}
			AV15isCodeOK = false ;
			// Any other authentication type or step skips straight to the closing trace, leaving
			// isCodeOK false and the inputs unchanged.
			if ( ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Type, "OTP") == 0 ) && ((AV19OneTimePasswordSDT.gxTpr_Step==1)) )
			{
				// The user counts as valid unless S131 turns this off.
				AV17isUserOK = true ;
				S131 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				if ( AV17isUserOK )
				{
					// Cleared before generation so any failure leaves it false; only the success
					// branch sets it back to true.
					AV19OneTimePasswordSDT.gxTpr_Isuserok = false ;
					// For "totp" no code is produced here: AV20OTPCode stays empty, the empty-code
					// check below is bypassed, and the code is neither sent nor hashed. Any value
					// other than "custom" falls to S111.
					if ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Otp.gxTpr_Generationtype, "totp") != 0 )
					{
						if ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Otp.gxTpr_Generationtype, "custom") == 0 )
						{
							S121 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
						else
						{
							S111 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
					}
					// A generation step with no errors but a blank code yields error 430, for
					// instance when a custom event returned an empty Otpcode. When errors already
					// exist neither branch runs, so isCodeOK stays false.
					if ( ( AV12Errors.Count == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV20OTPCode)) && ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Otp.gxTpr_Generationtype, "totp") != 0 ) )
					{
						AV11Error = new SdtErrorSDT(context) ;
						AV11Error.gxTpr_Code = 430;
						AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
						AV12Errors.Add(AV11Error, 0);
					}
					else if ( AV12Errors.Count == 0 )
					{
						AV18Now = DateTimeUtil.Now( context);
						AV19OneTimePasswordSDT.gxTpr_Isuserok = true ;
						// Expiry is the current time plus the configured timeout;
						// DateTimeUtil.TAdd adds seconds, so a timeout of 300 at 10:00:00 gives
						// 10:05:00.
						AV19OneTimePasswordSDT.gxTpr_Expired = DateTimeUtil.TAdd( AV18Now, (long)(AV9AuthenticationType.gxTpr_Otp.gxTpr_Codeexpirationtimeout));
						if ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Otp.gxTpr_Generationtype, "totp") != 0 )
						{
							// The plain code is placed in the SDT before gamotpsendcode runs, so
							// the send step receives it unhashed; that call's Errors out parameter
							// replaces the collection gathered so far.
							AV19OneTimePasswordSDT.gxTpr_Code = AV20OTPCode;
							new gamotpsendcode(context ).execute(  AV10CacheRepository, AV9AuthenticationType, AV8Application, AV22User, AV19OneTimePasswordSDT, out  AV12Errors, out  AV26isSendOK) ;
							GXt_char1 = AV24HashOTPCode;
							// The stored code becomes the hash of the trimmed user GUID followed
							// by the plain code, so the OneTimePasswordSDT returned to the caller
							// holds only the hash.
							new gamhash(context ).execute( "sh5", StringUtil.Trim( AV22User.gxTpr_Guid)+AV20OTPCode, out  GXt_char1) ;
							AV24HashOTPCode = GXt_char1;
							AV19OneTimePasswordSDT.gxTpr_Code = AV24HashOTPCode;
						}
						// Both dates are compared without their time part against today's date
						// from initialize. Example: a last request today with a count of 2 gives
						// 3. A last request yesterday with a count of 5 resets the count to 1 and
						// moves the date to today.
						if ( DateTimeUtil.ResetTime( AV22User.gxTpr_Otplastdaterequestcode) == DateTimeUtil.ResetTime( Gx_date) )
						{
							AV22User.gxTpr_Otpdailynumbercodes = (short)(AV22User.gxTpr_Otpdailynumbercodes+1);
						}
						else
						{
							AV22User.gxTpr_Otpdailynumbercodes = 1;
							AV22User.gxTpr_Otplastdaterequestcode = Gx_date;
						}
						new gamotprevokecodesindb(context ).execute(  AV10CacheRepository, StringUtil.Trim( AV25LoginTmpPar.gxTpr_Authenticationtypename), AV8Application, AV22User) ;
						// False null indicators make the cursor write both values rather than
						// NULL.
						n1156UserOTPLastDateRequestCode = false;
						n1143UserOTPDailyNumberCodes = false;
						/* Using cursor P00P72 */
						pr_default.execute(0, new Object[] {n1156UserOTPLastDateRequestCode, AV22User.gxTpr_Otplastdaterequestcode, n1143UserOTPDailyNumberCodes, AV22User.gxTpr_Otpdailynumbercodes, AV22User.gxTpr_Guid});
						// Cursor 0 is the P00P72 update run just above, with values in the order
						// its parameter list declares: date, count, GUID. Closing it, marking the
						// User table updated in the smart cache and committing make the new
						// counter visible.
						pr_default.close(0);
						pr_default.SmartCacheProvider.SetUpdated("User") ;
						context.CommitDataStores("gamotpgeneratecode",pr_default);
						// Only this path sets isCodeOK true, after the commit.
						AV15isCodeOK = true ;
					}
				}
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&User:"+AV22User.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&OneTimePassword:"+AV19OneTimePasswordSDT.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&Errors:"+AV12Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMOTPGenerateCode ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Makes the code when generation is neither "totp" nor "custom". With only numbers it asks
		/// randomsecure for the configured length. Otherwise it calls gamgeneratetoken with 64 and
		/// keeps characters from position 1 up to the configured length, so a length of 6 keeps
		/// characters 1 to 6.
		/// </summary>
		protected void S111( )
		{
			/* 'GENERATECODEONLYNUMBERS' Routine */
			returnInSub = false;
			if ( AV9AuthenticationType.gxTpr_Otp.gxTpr_Generatecodeonlynumbers )
			{
				AV20OTPCode = new SdtCryptographicHash(context).randomsecure((int)(AV9AuthenticationType.gxTpr_Otp.gxTpr_Autogeneratedcodelength));
			}
			else
			{
				GXt_char1 = AV20OTPCode;
				GXt_dtime2 = AV18Now;
				// gamgeneratetoken also updates AV18Now by reference; the success branch sets
				// AV18Now again before using it.
				new gamgeneratetoken(context ).execute(  AV10CacheRepository, 64, ref  GXt_dtime2, out  GXt_char1) ;
				AV18Now = GXt_dtime2;
				AV20OTPCode = GXt_char1;
				AV20OTPCode = StringUtil.Substring( AV20OTPCode, 1, (int)(AV9AuthenticationType.gxTpr_Otp.gxTpr_Autogeneratedcodelength));
			}
		}

		/// <summary>
		/// Asks the custom event subscription named by the configured GUID for a code, sending the
		/// application id and user GUID as JSON. Output that parses as an OTPEventSubscriptionSDT
		/// supplies the code. Otherwise, output that parses as an ErrorSDT is added as is, and
		/// anything else gives error 442 quoting the trimmed output. Empty output gives 441, and a
		/// failed event call gives 440.
		/// </summary>
		protected void S121( )
		{
			/* 'GENERATECODEUSERDEFINED' Routine */
			returnInSub = false;
			AV21OTPEventSubscriptionSDT.gxTpr_Applicationid = AV8Application.gxTpr_Id;
			AV21OTPEventSubscriptionSDT.gxTpr_Userguid = AV22User.gxTpr_Guid;
			AV14ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context) ;
			AV14ExecuteEventSubscriptions_IN.gxTpr_Guid = StringUtil.Trim( AV9AuthenticationType.gxTpr_Otp.gxTpr_Generationtype_customeventgeneratecode);
			AV14ExecuteEventSubscriptions_IN.gxTpr_Event = "user-otp-generatecode";
			AV14ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV21OTPEventSubscriptionSDT.ToJSonString(false, true);
			new executeeventsubscriptionguid(context ).execute(  AV10CacheRepository, AV14ExecuteEventSubscriptions_IN, out  AV13EventOutput, out  AV16isEventOK) ;
			if ( AV16isEventOK )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13EventOutput)) )
				{
					// Parsing into the shared subscription object overwrites its fields; the
					// Otpcode it yields may still be blank, which executePrivate then reports as
					// 430.
					if ( AV21OTPEventSubscriptionSDT.FromJSonString(AV13EventOutput, null) )
					{
						AV20OTPCode = AV21OTPEventSubscriptionSDT.gxTpr_Otpcode;
						return  ;
					}
					AV11Error = new SdtErrorSDT(context) ;
					if ( AV11Error.FromJSonString(AV13EventOutput, null) )
					{
						AV12Errors.Add(AV11Error, 0);
						return  ;
					}
					AV11Error = new SdtErrorSDT(context) ;
					AV11Error.gxTpr_Code = 442;
					AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code), StringUtil.Trim( AV13EventOutput), "", "", "", "", "", "", "", "");
					AV12Errors.Add(AV11Error, 0);
				}
				else
				{
					AV11Error = new SdtErrorSDT(context) ;
					AV11Error.gxTpr_Code = 441;
					AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
			}
			else
			{
				AV11Error = new SdtErrorSDT(context) ;
				AV11Error.gxTpr_Code = 440;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
		}

		/// <summary>
		/// Runs only when a validation event GUID is configured; without one the user stays valid.
		/// Empty output from a successful event means the user is accepted. Any other output
		/// rejects the user, adding the parsed ErrorSDT or else error 432 quoting the output. A
		/// failed event call rejects with 431.
		/// </summary>
		protected void S131( )
		{
			/* 'EVENTVALIDATEUSER' Routine */
			returnInSub = false;
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMOTPGenerateCode ==EventValidateUser ++++++");
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Otp.gxTpr_Eventvaliduser)) )
			{
				AV21OTPEventSubscriptionSDT.gxTpr_Applicationid = AV8Application.gxTpr_Id;
				AV21OTPEventSubscriptionSDT.gxTpr_Userguid = AV22User.gxTpr_Guid;
				AV14ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context) ;
				AV14ExecuteEventSubscriptions_IN.gxTpr_Guid = StringUtil.Trim( AV9AuthenticationType.gxTpr_Otp.gxTpr_Eventvaliduser);
				AV14ExecuteEventSubscriptions_IN.gxTpr_Event = "user-otp-validateuser";
				AV14ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV21OTPEventSubscriptionSDT.ToJSonString(false, true);
				new executeeventsubscriptionguid(context ).execute(  AV10CacheRepository, AV14ExecuteEventSubscriptions_IN, out  AV13EventOutput, out  AV16isEventOK) ;
				if ( AV16isEventOK )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13EventOutput)) )
					{
						AV17isUserOK = false ;
						AV11Error = new SdtErrorSDT(context) ;
						if ( AV11Error.FromJSonString(AV13EventOutput, null) )
						{
							AV12Errors.Add(AV11Error, 0);
							return  ;
						}
						AV11Error = new SdtErrorSDT(context) ;
						AV11Error.gxTpr_Code = 432;
						AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code), StringUtil.Trim( AV13EventOutput), "", "", "", "", "", "", "", "");
						AV12Errors.Add(AV11Error, 0);
						return  ;
					}
				}
				else
				{
					AV11Error = new SdtErrorSDT(context) ;
					AV11Error.gxTpr_Code = 431;
					AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
					AV17isUserOK = false ;
				}
			}
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then exits; executePrivate reaches it
		/// on every path.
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
		/// Resets working values and builds the two data store providers over the helper classes
		/// below. It also sets Gx_date to today's date, the reference day for the daily code
		/// counter.
		/// </summary>
		public override void initialize( )
		{
			Gx_date = DateTime.MinValue;
			A1156UserOTPLastDateRequestCode = DateTime.MinValue;
			AV20OTPCode = "";
			AV11Error = new SdtErrorSDT(context);
			AV18Now = (DateTime)(DateTime.MinValue);
			GXt_char1 = "";
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV24HashOTPCode = "";
			AV21OTPEventSubscriptionSDT = new SdtOTPEventSubscriptionSDT(context);
			AV14ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
			AV13EventOutput = "";
			pr_gam = new DataStoreProvider(context, new gamotpgeneratecode__gam(),
				new Object[][] {
				}
			);
			AV23ValidRequiredDataPar = new SdtValidRequiredDataParSDT(context);
			pr_default = new DataStoreProvider(context, new gamotpgeneratecode__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}
	}

	/// <summary>
	/// Helper for the GAM provider in this procedure; it defines no cursors.
	/// </summary>
	public class gamotpgeneratecode__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			  };
		}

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

	public partial class gamotpgeneratecode__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built once and shared by all instances, since it is static and filled only while null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 Object[] prmP00P72;
			 // Parameter order must match the values passed in executePrivate: last request date
			 // and daily count, both nullable, then the user GUID that selects the row.
			 prmP00P72 = new Object[] {
			 new ParDef("@UserOTPLastDateRequestCode",GXType.Date,8,0){Nullable=true} ,
			 new ParDef("@UserOTPDailyNumberCodes",GXType.Int16,4,0){Nullable=true} ,
			 new ParDef("@AV22User__Guid",GXType.NVarChar,40,0)
			 };
			 // Single update of the user's OTP date and counter, addressed as index 0 by
			 // pr_default.execute(0, ...).
			 def = new CursorDef[] {
				new CursorDef("P00P72", "UPDATE gam.[User] SET [UserOTPLastDateRequestCode]=@UserOTPLastDateRequestCode, [UserOTPDailyNumberCodes]=@UserOTPDailyNumberCodes  WHERE [UserGUID] = @AV22User__Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00P72)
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

}
