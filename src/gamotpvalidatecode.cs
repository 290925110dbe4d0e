/*
 * Checks a one-time password sent at the second login step and records the result on the user and
 * session rows. The public entry points copy their arguments into fields, run initialize and then
 * executePrivate. executePrivate picks a checker by authentication type: a time-based code against
 * the user's stored secret, a hash match against a stored session, or an external event
 * subscription that judges the code first. The checkers share the isOTPOK flag and the Errors
 * list, and each one ends by calling S131, which updates the user's failed-attempt and lock
 * counters and can revoke the user's outstanding codes. Unless a lock in S131 has already run that
 * revoke, S151 then writes the session, and all data stores are committed once at the end.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API {
	/// <summary>
	/// Keeps all of its working state in instance fields, so one instance serves one validation
	/// run; executeSubmit builds a fresh instance for its run.
	/// </summary>
	public class gamotpvalidatecode : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context, loads the data stores and marks the
		/// instance as main, so cleanup later closes that context's connections.
		/// </summary>
		public gamotpvalidatecode( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside the caller's context and leaves IsMain false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamotpvalidatecode( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Runs the check synchronously and copies the results out. The one-time password object
		/// comes back through ref, and the run may have changed its Isuserok and Sessiontoken.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtCacheRepository_Authentication aP1_AuthenticationType ,
							 SdtLoginTmpParSDT aP2_LoginTmpPar ,
							 SdtApplicationSDT aP3_Application ,
							 SdtUserSDT aP4_User ,
							 ref SdtOneTimePasswordSDT aP5_OneTimePasswordSDT ,
							 out GXBaseCollection<SdtErrorSDT> aP6_Errors ,
							 out bool aP7_isOTPOK )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV9AuthenticationType = aP1_AuthenticationType;
			this.AV19LoginTmpPar = aP2_LoginTmpPar;
			this.AV8Application = aP3_Application;
			this.AV29User = aP4_User;
			this.AV21OneTimePasswordSDT = aP5_OneTimePasswordSDT;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			this.AV18isOTPOK = false ;
			// initialize does not touch the parameter fields set above, but it builds a new Errors
			// collection and the cursor buffers. It must come before executePrivate because
			// pr_default is created inside it.
			initialize();
			executePrivate();
			aP5_OneTimePasswordSDT=this.AV21OneTimePasswordSDT;
			aP6_Errors=this.AV13Errors;
			aP7_isOTPOK=this.AV18isOTPOK;
		}

		/// <summary>
		/// Same run as execute, but it also returns isOTPOK as the function value, so a caller can
		/// use the result directly in an expression.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
								SdtCacheRepository_Authentication aP1_AuthenticationType ,
								SdtLoginTmpParSDT aP2_LoginTmpPar ,
								SdtApplicationSDT aP3_Application ,
								SdtUserSDT aP4_User ,
								ref SdtOneTimePasswordSDT aP5_OneTimePasswordSDT ,
								out GXBaseCollection<SdtErrorSDT> aP6_Errors )
		{
			execute(aP0_CacheRepository, aP1_AuthenticationType, aP2_LoginTmpPar, aP3_Application, aP4_User, ref aP5_OneTimePasswordSDT, out aP6_Errors, out aP7_isOTPOK);
			return AV18isOTPOK ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtCacheRepository_Authentication aP1_AuthenticationType ,
								   SdtLoginTmpParSDT aP2_LoginTmpPar ,
								   SdtApplicationSDT aP3_Application ,
								   SdtUserSDT aP4_User ,
								   ref SdtOneTimePasswordSDT aP5_OneTimePasswordSDT ,
								   out GXBaseCollection<SdtErrorSDT> aP6_Errors ,
								   out bool aP7_isOTPOK )
		{
			gamotpvalidatecode objgamotpvalidatecode;
			// The parameterless constructor gives the copy its own context and marks it main, so
			// the copy's cleanup closes the connections of that context and not the caller's.
			objgamotpvalidatecode = new gamotpvalidatecode();
			objgamotpvalidatecode.AV11CacheRepository = aP0_CacheRepository;
			objgamotpvalidatecode.AV9AuthenticationType = aP1_AuthenticationType;
			objgamotpvalidatecode.AV19LoginTmpPar = aP2_LoginTmpPar;
			objgamotpvalidatecode.AV8Application = aP3_Application;
			objgamotpvalidatecode.AV29User = aP4_User;
			objgamotpvalidatecode.AV21OneTimePasswordSDT = aP5_OneTimePasswordSDT;
			objgamotpvalidatecode.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamotpvalidatecode.AV18isOTPOK = false ;
			objgamotpvalidatecode.context.SetSubmitInitialConfig(context);
			objgamotpvalidatecode.initialize();
			// The submitted copy runs apart from this object. The one-time password is read back
			// from it, so the caller keeps its own; the out values come from this object and not
			// from the submitted run.
			Submit( executePrivateCatch,objgamotpvalidatecode);
			aP5_OneTimePasswordSDT=objgamotpvalidatecode.AV21OneTimePasswordSDT;
			aP6_Errors=this.AV13Errors;
			aP7_isOTPOK=this.AV18isOTPOK;
		}

		/// <summary>
		/// Entry point for Submit: runs the instance passed as state, writes any exception to the
		/// event log, then rethrows it with throw; so the stack trace is kept.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamotpvalidatecode)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Validation happens only at step 2 and only when the caller has already marked the user
		/// OK. Otherwise the OTP object comes back unchanged, Errors stays empty and isOTPOK stays
		/// false.
		/// </summary>
		void executePrivate( )
		{
			// With tracing on, every input is written as a status message before any check runs.
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMOTPValidateCode ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV11CacheRepository.gxTpr_Id), 9, 0))) ;
				context.StatusMessage( "GAMTrace-Parm2:"+AV9AuthenticationType.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-Parm3:"+AV19LoginTmpPar.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-Parm4:"+AV8Application.gxTpr_Guid) ;
				context.StatusMessage( "GAMTrace-Parm5:"+StringUtil.Trim( AV29User.gxTpr_Guid)+context.GetMessage( "   IsAutoRegisteredUser:", "")+StringUtil.BoolToStr( AV29User.gxTpr_Isautoregistereduser)) ;
				context.StatusMessage( "GAMTrace-Parm6:"+AV21OneTimePasswordSDT.ToJSonString(false, true)) ;
			}
			AV36RevokeAllOTPAlives = false;
			// Now is read once, so the expiry checks, lock dates and session writes in this run
			// all use the same instant.
			AV20Now = DateTimeUtil.Now( context);
			AV18isOTPOK = false;
			AV31is2FA = false;
			AV30SessionsAlreadyProcessed = false;
			if ( ( AV21OneTimePasswordSDT.gxTpr_Step == 2 ) && AV21OneTimePasswordSDT.gxTpr_Isuserok )
			{
				// Example: generation type totp goes to S161. Any other type with a blank
				// event-validate GUID goes to S111, and a type with that GUID set goes to S141.
				if ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Otp.gxTpr_Generationtype, "totp") == 0 )
				{
					S161 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Otp.gxTpr_Eventvalidatecode)) )
					{
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					else
					{
						S141 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
				// A lock in S131 sets this flag after it revokes the user's codes, and the session
				// write is then skipped.
				if ( ! AV30SessionsAlreadyProcessed )
				{
					S151 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				// All user and session updates from the run are committed together here, after the
				// checker and S151 have finished.
				context.CommitDataStores("gamotpvalidatecode",pr_default);
				// The caller's Isuserok is overwritten with the OTP result, so a rejected code
				// turns a user who was OK into one who is not.
				AV21OneTimePasswordSDT.gxTpr_Isuserok = AV18isOTPOK;
			}
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&User:"+AV29User.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-&OneTimePassword:"+AV21OneTimePasswordSDT.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-&Errors:"+AV13Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==++-GAMOTPValidateCode ====== END !!!") ;
			}
			cleanup();
		}

		/// <summary>
		/// Plain path: looks the code up in the session table, then updates the attempt counters
		/// from the outcome.
		/// </summary>
		protected void S111( )
		{
			/* 'VALIDATE_OTP_SESSSION_RECORD' Routine */
			returnInSub = false;
			S121 ();
			if (returnInSub) return;
			S131 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// The configured event subscription judges the code first. Empty output counts as approval
		/// and leads to the normal session lookup in S121. Any non-empty output rejects the code,
		/// and isOTPOK stays false from executePrivate, so S131 counts a failed attempt.
		/// </summary>
		protected void S141( )
		{
			/* 'VALIDATE_OTP_EVENT_SUBSCRIPTION_METHOD' Routine */
			returnInSub = false;
			// The event input is the application id, the user GUID and the submitted code,
			// serialised to JSON.
			AV22OTPEventSubscriptionSDT.gxTpr_Applicationid = AV8Application.gxTpr_Id;
			AV22OTPEventSubscriptionSDT.gxTpr_Userguid = AV29User.gxTpr_Guid;
			AV22OTPEventSubscriptionSDT.gxTpr_Otpcode = AV21OneTimePasswordSDT.gxTpr_Code;
			AV16ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
			AV16ExecuteEventSubscriptions_IN.gxTpr_Guid = StringUtil.Trim( AV9AuthenticationType.gxTpr_Otp.gxTpr_Eventvalidatecode);
			AV16ExecuteEventSubscriptions_IN.gxTpr_Event = "user-otp-validatecode";
			AV16ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV22OTPEventSubscriptionSDT.ToJSonString(false, true);
			new executeeventsubscriptionguid(context ).execute(  AV11CacheRepository,  AV16ExecuteEventSubscriptions_IN, out  AV15EventOutput, out  AV17isEventOK) ;
			// isEventOK reports whether the call itself worked, not whether the code is valid. A
			// failed call adds error 450 and also counts as a failed attempt.
			if ( AV17isEventOK )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15EventOutput)) )
				{
					AV12Error = new SdtErrorSDT(context);
					// Output that parses as an error object is passed on unchanged. Any other text
					// is trimmed and placed into the message of error 451 through its first format
					// placeholder.
					if ( AV12Error.FromJSonString(AV15EventOutput, null) )
					{
						AV13Errors.Add(AV12Error, 0);
					}
					else
					{
						AV12Error = new SdtErrorSDT(context);
						AV12Error.gxTpr_Code = 451;
						AV12Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code), StringUtil.Trim( AV15EventOutput), "", "", "", "", "", "", "", "");
						AV13Errors.Add(AV12Error, 0);
					}
				}
				else
				{
					S121 ();
					if (returnInSub) return;
				}
			}
			else
			{
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 450;
				AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
				AV13Errors.Add(AV12Error, 0);
			}
			// Runs on every branch above, so the attempt counters change even when the event call
			// failed or rejected the code.
			S131 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Finds the caller's session by repository, application, lower-cased authentication type
		/// name, user GUID and a hash of the code, and reads at most one row. A live match sets
		/// isOTPOK and captures the session token, type and app token expiry. An expired match adds
		/// error 459 and asks for all codes to be revoked, and no match adds 455.
		/// </summary>
		protected void S121( )
		{
			/* 'SEARCH_OTP_IN_SESSION_RECORD' Routine */
			returnInSub = false;
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==SearchOTPInSession ++++++   AuthTypeName:"+AV19LoginTmpPar.gxTpr_Authenticationtypename) ;
			}
			AV18isOTPOK = false;
			AV10AuthenticationTypeName = StringUtil.Trim( StringUtil.Lower( AV19LoginTmpPar.gxTpr_Authenticationtypename));
			GXt_char1 = AV25SesOTP;
			// The hash input is the trimmed user GUID followed directly by the trimmed code. The
			// stored session OTP matches only if it was hashed from the same joined string.
			new gamhash(context ).execute(  "sh5",  StringUtil.Trim( AV29User.gxTpr_Guid)+StringUtil.Trim( AV21OneTimePasswordSDT.gxTpr_Code), out  GXt_char1) ;
			AV25SesOTP = GXt_char1;
			// Row-found marker: it stays 0 only when the cursor returns no row.
			AV39GXLvl101 = 0;
			/* Using cursor P00P92 */
			pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV8Application.gxTpr_Id, AV10AuthenticationTypeName, AV29User.gxTpr_Guid, AV25SesOTP});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1150SesOTP = P00P92_A1150SesOTP[0];
				n1150SesOTP = P00P92_n1150SesOTP[0];
				A82SesSts = P00P92_A82SesSts[0];
				A286UserGUID = P00P92_A286UserGUID[0];
				n286UserGUID = P00P92_n286UserGUID[0];
				A1093SesAutTypeName = P00P92_A1093SesAutTypeName[0];
				n1093SesAutTypeName = P00P92_n1093SesAutTypeName[0];
				A1031SesAppId = P00P92_A1031SesAppId[0];
				n1031SesAppId = P00P92_n1031SesAppId[0];
				A1RepId = P00P92_A1RepId[0];
				A1152SesOTPExpire = P00P92_A1152SesOTPExpire[0];
				n1152SesOTPExpire = P00P92_n1152SesOTPExpire[0];
				A276SesToken = P00P92_A276SesToken[0];
				A259SesType = P00P92_A259SesType[0];
				A892SesAppTokenExp = P00P92_A892SesAppTokenExp[0];
				n892SesAppTokenExp = P00P92_n892SesAppTokenExp[0];
				A80SesDate = P00P92_A80SesDate[0];
				AV39GXLvl101 = 1;
				// The expiry test is inclusive, so an OTP that expires exactly at Now still
				// passes.
				if ( ( A1152SesOTPExpire >= AV20Now ) )
				{
					AV18isOTPOK = true;
					AV28Token = StringUtil.Trim( A276SesToken);
					AV26SessionType = A259SesType;
					AV24SesAppTokenExp = A892SesAppTokenExp;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				else
				{
					AV36RevokeAllOTPAlives = true;
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 459;
					AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
					AV13Errors.Add(AV12Error, 0);
					/* Exiting from a For First loop. */
					if (true) break;
				}
			}
			pr_default.close(0);
			if ( AV39GXLvl101 == 0 )
			{
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 455;
				AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
				AV13Errors.Add(AV12Error, 0);
			}
			AV32ExpiredSession = false;
			// The extra two-factor checks run only when 2FA is enabled, this login uses it, and
			// the code has already matched.
			if ( ( AV19LoginTmpPar.gxTpr_Twofactorauthentication.gxTpr_Enable ) && AV19LoginTmpPar.gxTpr_Usetwofactorauthentication && AV18isOTPOK )
			{
				AV31is2FA = true;
				// If the session's app token has expired, the OTP is rejected with error 412 and
				// the session is marked expired for S151. Otherwise, for session type 3 of a user
				// who is not auto-registered, the expiry is renewed from the security policy.
				// Every other case resets the expiry to DateTime.MinValue.
				if ( ( AV24SesAppTokenExp >= AV20Now ) )
				{
					if ( ( ! AV29User.gxTpr_Isautoregistereduser ) && ( AV26SessionType == 3 ) )
					{
						// Errors is an out argument here, so the collection is replaced by the one
						// the policy call returns, and the Count test below sees only that call's
						// errors.
						new gamgetsecuritypolicy(context ).execute(  AV11CacheRepository, AV29User.gxTpr_Guid, out  AV23SecurityPolicy, out  AV13Errors) ;
						if ( AV13Errors.Count == 0 )
						{
							if ( AV23SecurityPolicy.gxTpr_Oauthtokenexpire > 0 )
							{
								// Example: a policy value of 15 gives TAdd(Now, 900). A value of 0
								// or less stores DateTime.MinValue instead.
								AV24SesAppTokenExp = DateTimeUtil.TAdd( AV20Now, 60*AV23SecurityPolicy.gxTpr_Oauthtokenexpire);
							}
							else
							{
								AV24SesAppTokenExp = DateTime.MinValue;
							}
						}
						else
						{
							// A failed policy lookup marks the session expired but leaves isOTPOK
							// true, so S151 still takes its success branch.
							AV32ExpiredSession = true;
						}
					}
					else
					{
						AV24SesAppTokenExp = DateTime.MinValue;
					}
				}
				else
				{
					AV32ExpiredSession = true;
					AV18isOTPOK = false;
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 412;
					AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
					AV13Errors.Add(AV12Error, 0);
				}
			}
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isOTPOK:"+StringUtil.BoolToStr( AV18isOTPOK)+context.GetMessage( "   &is2FA:", "")+StringUtil.BoolToStr( AV31is2FA)+context.GetMessage( "   &ExpiredSession:", "")+StringUtil.BoolToStr( AV32ExpiredSession)+context.GetMessage( "   &SesAppTokenExp:", "")+context.localUtil.TToC( AV24SesAppTokenExp, 10, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), 1, "/", ":", " ")+context.GetMessage( "   &Token:", "")+AV28Token) ;
			}
		}

		/// <summary>
		/// Writes the outcome to the session found earlier, passing the repository id and token as
		/// the last arguments. On success it stores the token in the OTP object and updates the
		/// session through cursor 1 with the app token expiry and Now. For an expired session it
		/// updates through cursor 2 with Now, and any other failure writes nothing. Each write
		/// marks Session as updated in the smart cache.
		/// </summary>
		protected void S151( )
		{
			/* 'UPDATE_OTP_IN_SESSION_RECORD' Routine */
			returnInSub = false;
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==UpdateOTPInSession ++++++   &isOTPOK:"+StringUtil.BoolToStr( AV18isOTPOK)) ;
			}
			if ( AV18isOTPOK )
			{
				AV21OneTimePasswordSDT.gxTpr_Sessiontoken = AV28Token;
				// These null flags are cleared before the update, and n892 is passed in the
				// parameter array just ahead of the expiry value it pairs with.
				n1152SesOTPExpire = false;
				n1150SesOTP = false;
				n892SesAppTokenExp = false;
				pr_default.execute(1, new Object[] {n892SesAppTokenExp, AV24SesAppTokenExp, AV20Now, AV20Now, AV11CacheRepository.gxTpr_Id, AV28Token});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("Session");
			}
			else
			{
				if ( AV32ExpiredSession )
				{
					n1152SesOTPExpire = false;
					n1150SesOTP = false;
					pr_default.execute(2, new Object[] {AV20Now, AV11CacheRepository.gxTpr_Id, AV28Token});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("Session");
				}
			}
		}

		/// <summary>
		/// Keeps the user's OTP counters. Success resets failed attempts to 0. A failure adds 1,
		/// and reaching a positive lock threshold locks the OTP: the lock count rises and the lock
		/// date is set. If the lock count then also reaches a positive block threshold, both
		/// counters reset, a block date is written and error 10 is added; otherwise only the failed
		/// attempts reset and error 420 is added. A threshold of 0 turns its step off.
		/// </summary>
		protected void S131( )
		{
			/* 'UPDATE_USER_OTP_ATTRIBUTES' Routine */
			returnInSub = false;
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==UpdateUserOTPAttributes ++++++   "+StringUtil.BoolToStr( AV18isOTPOK)) ;
			}
			if ( AV18isOTPOK )
			{
				AV29User.gxTpr_Otpfailedattempts = 0;
				n1149UserOTPFailedAttempts = false;
				pr_default.execute(3, new Object[] {n1149UserOTPFailedAttempts, AV29User.gxTpr_Otpfailedattempts, AV29User.gxTpr_Guid});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("User");
			}
			else
			{
				AV29User.gxTpr_Otpfailedattempts = (short)(AV29User.gxTpr_Otpfailedattempts+1);
				// Example: lock threshold 3, block threshold 2, and a user at 2 failures and 1
				// lock. This failure makes 3 >= 3, so the lock count becomes 2, and 2 >= 2 blocks
				// the user. Both counters then return to 0, and cursor 4 also writes Now as the
				// block date.
				if ( ( AV9AuthenticationType.gxTpr_Otp.gxTpr_Numberunsuccessfulretriestolockotp > 0 ) && ( AV29User.gxTpr_Otpfailedattempts >= AV9AuthenticationType.gxTpr_Otp.gxTpr_Numberunsuccessfulretriestolockotp ) )
				{
					AV29User.gxTpr_Otpnumberlocked = (short)(AV29User.gxTpr_Otpnumberlocked+1);
					AV29User.gxTpr_Otplastlockeddate = AV20Now;
					if ( ( AV9AuthenticationType.gxTpr_Otp.gxTpr_Numberunsuccessfulretriestoblockuserbasedofotplocks > 0 ) && ( AV29User.gxTpr_Otpnumberlocked >= AV9AuthenticationType.gxTpr_Otp.gxTpr_Numberunsuccessfulretriestoblockuserbasedofotplocks ) )
					{
						AV29User.gxTpr_Otpfailedattempts = 0;
						AV29User.gxTpr_Otpnumberlocked = 0;
						n1153UserOTPLastLockedDate = false;
						n1140UserOTPNumberLocked = false;
						n1149UserOTPFailedAttempts = false;
						n546UserBlkLastDate = false;
						pr_default.execute(4, new Object[] {n1153UserOTPLastLockedDate, AV20Now, n1140UserOTPNumberLocked, AV29User.gxTpr_Otpnumberlocked, n1149UserOTPFailedAttempts, AV29User.gxTpr_Otpfailedattempts, n546UserBlkLastDate, AV20Now, AV29User.gxTpr_Guid});
						pr_default.close(4);
						pr_default.SmartCacheProvider.SetUpdated("User");
						AV12Error = new SdtErrorSDT(context);
						AV12Error.gxTpr_Code = 10;
						AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
						AV13Errors.Add(AV12Error, 0);
					}
					else
					{
						AV29User.gxTpr_Otpfailedattempts = 0;
						n1153UserOTPLastLockedDate = false;
						n1140UserOTPNumberLocked = false;
						n1149UserOTPFailedAttempts = false;
						pr_default.execute(5, new Object[] {n1153UserOTPLastLockedDate, AV20Now, n1140UserOTPNumberLocked, AV29User.gxTpr_Otpnumberlocked, n1149UserOTPFailedAttempts, AV29User.gxTpr_Otpfailedattempts, AV29User.gxTpr_Guid});
						pr_default.close(5);
						pr_default.SmartCacheProvider.SetUpdated("User");
						AV12Error = new SdtErrorSDT(context);
						AV12Error.gxTpr_Code = 420;
						AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
						AV13Errors.Add(AV12Error, 0);
					}
					// Any lock revokes the user's outstanding codes below, and executePrivate then
					// skips the session update.
					AV30SessionsAlreadyProcessed = true;
					AV36RevokeAllOTPAlives = true;
				}
				else
				{
					// Below the lock threshold, only the new failed-attempt count is stored.
					n1149UserOTPFailedAttempts = false;
					pr_default.execute(6, new Object[] {n1149UserOTPFailedAttempts, AV29User.gxTpr_Otpfailedattempts, AV29User.gxTpr_Guid});
					pr_default.close(6);
					pr_default.SmartCacheProvider.SetUpdated("User");
				}
			}
			// Revocation also runs after an expired session match in S121 or S161, not only after
			// a lock.
			if ( AV36RevokeAllOTPAlives )
			{
				new gamotprevokecodesindb(context ).execute(  AV11CacheRepository,  StringUtil.Trim( AV19LoginTmpPar.gxTpr_Authenticationtypename),  AV8Application,  AV29User) ;
			}
		}

		/// <summary>
		/// Time-based path: reads the user's stored secret, decrypts it with the repository key and
		/// verifies the code. If it verifies, the session is found by repository, application,
		/// authentication type name and user, without the OTP hash that S121 uses, and the same
		/// expiry and two-factor checks follow. A code that fails verification adds error 455, and
		/// S131 runs on every path.
		/// </summary>
		protected void S161( )
		{
			/* 'VALIDATE_GAM_TOTP_CODE' Routine */
			returnInSub = false;
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==ValidateGAMTOTPCode ++++++   AuthTypeName:"+AV19LoginTmpPar.gxTpr_Authenticationtypename) ;
			}
			/* Using cursor P00P99 */
			pr_default.execute(7, new Object[] {AV29User.gxTpr_Guid});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A286UserGUID = P00P99_A286UserGUID[0];
				n286UserGUID = P00P99_n286UserGUID[0];
				A1159UserTOTPSecretKey = P00P99_A1159UserTOTPSecretKey[0];
				n1159UserTOTPSecretKey = P00P99_n1159UserTOTPSecretKey[0];
				// Only the first returned row is read; the loop breaks right after copying the
				// key.
				AV35UserTOTPSecretKey = A1159UserTOTPSecretKey;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(7);
			AV33SecretKey = Decrypt64( AV35UserTOTPSecretKey, AV11CacheRepository.gxTpr_Key);
			// The hash name and the two numbers are fixed here, so changing them changes which
			// codes pass for every user.
			AV18isOTPOK = new SdtTOTPAuthenticator(context).verifytotpcode(  AV33SecretKey,  StringUtil.Trim( AV21OneTimePasswordSDT.gxTpr_Code),  "SHA1",  6,  30);
			context.StatusMessage( "GAMTrace-==ValidateGAMTOTPCode-&isOTPOK:"+StringUtil.BoolToStr( AV18isOTPOK)) ;
			if ( AV18isOTPOK )
			{
				// isOTPOK is cleared again so that it ends true only if a live session is also
				// found.
				AV18isOTPOK = false;
				AV10AuthenticationTypeName = StringUtil.Trim( StringUtil.Lower( AV19LoginTmpPar.gxTpr_Authenticationtypename));
				AV47GXLvl288 = 0;
				/* Using cursor P00P910 */
				pr_default.execute(8, new Object[] {AV11CacheRepository.gxTpr_Id, AV8Application.gxTpr_Id, AV10AuthenticationTypeName, AV29User.gxTpr_Guid});
				while ( (pr_default.getStatus(8) != 101) )
				{
					A1150SesOTP = P00P910_A1150SesOTP[0];
					n1150SesOTP = P00P910_n1150SesOTP[0];
					A82SesSts = P00P910_A82SesSts[0];
					A286UserGUID = P00P910_A286UserGUID[0];
					n286UserGUID = P00P910_n286UserGUID[0];
					A1093SesAutTypeName = P00P910_A1093SesAutTypeName[0];
					n1093SesAutTypeName = P00P910_n1093SesAutTypeName[0];
					A1031SesAppId = P00P910_A1031SesAppId[0];
					n1031SesAppId = P00P910_n1031SesAppId[0];
					A1RepId = P00P910_A1RepId[0];
					A1152SesOTPExpire = P00P910_A1152SesOTPExpire[0];
					n1152SesOTPExpire = P00P910_n1152SesOTPExpire[0];
					A276SesToken = P00P910_A276SesToken[0];
					A259SesType = P00P910_A259SesType[0];
					A892SesAppTokenExp = P00P910_A892SesAppTokenExp[0];
					n892SesAppTokenExp = P00P910_n892SesAppTokenExp[0];
					A80SesDate = P00P910_A80SesDate[0];
					AV47GXLvl288 = 1;
					if ( ( A1152SesOTPExpire >= AV20Now ) )
					{
						AV18isOTPOK = true;
						AV28Token = StringUtil.Trim( A276SesToken);
						AV26SessionType = A259SesType;
						AV24SesAppTokenExp = A892SesAppTokenExp;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					else
					{
						AV36RevokeAllOTPAlives = true;
						AV12Error = new SdtErrorSDT(context);
						AV12Error.gxTpr_Code = 459;
						AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
						AV13Errors.Add(AV12Error, 0);
						/* Exiting from a For First loop. */
						if (true) break;
					}
				}
				pr_default.close(8);
				if ( AV47GXLvl288 == 0 )
				{
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 455;
					AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
					AV13Errors.Add(AV12Error, 0);
				}
				AV32ExpiredSession = false;
				if ( ( AV19LoginTmpPar.gxTpr_Twofactorauthentication.gxTpr_Enable ) && AV19LoginTmpPar.gxTpr_Usetwofactorauthentication && AV18isOTPOK )
				{
					AV31is2FA = true;
					if ( ( AV24SesAppTokenExp >= AV20Now ) )
					{
						if ( ( ! AV29User.gxTpr_Isautoregistereduser ) && ( AV26SessionType == 3 ) )
						{
							new gamgetsecuritypolicy(context ).execute(  AV11CacheRepository, AV29User.gxTpr_Guid, out  AV23SecurityPolicy, out  AV13Errors) ;
							if ( AV13Errors.Count == 0 )
							{
								if ( AV23SecurityPolicy.gxTpr_Oauthtokenexpire > 0 )
								{
									AV24SesAppTokenExp = DateTimeUtil.TAdd( AV20Now, 60*AV23SecurityPolicy.gxTpr_Oauthtokenexpire);
								}
								else
								{
									AV24SesAppTokenExp = DateTime.MinValue;
								}
							}
							else
							{
								AV32ExpiredSession = true;
							}
						}
						else
						{
							AV24SesAppTokenExp = DateTime.MinValue;
						}
					}
					else
					{
						AV32ExpiredSession = true;
						AV18isOTPOK = false;
						AV12Error = new SdtErrorSDT(context);
						AV12Error.gxTpr_Code = 412;
						AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
						AV13Errors.Add(AV12Error, 0);
					}
				}
				if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-&isOTPOK:"+StringUtil.BoolToStr( AV18isOTPOK)+context.GetMessage( "   &is2FA:", "")+StringUtil.BoolToStr( AV31is2FA)+context.GetMessage( "   &ExpiredSession:", "")+StringUtil.BoolToStr( AV32ExpiredSession)+context.GetMessage( "   &SesAppTokenExp:", "")+context.localUtil.TToC( AV24SesAppTokenExp, 10, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), 1, "/", ":", " ")+context.GetMessage( "   &Token:", "")+AV28Token) ;
				}
			}
			else
			{
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 455;
				AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
				AV13Errors.Add(AV12Error, 0);
			}
			S131 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Closes connections only for an instance that made its own context, then ends through
		/// ExitApp. executePrivate calls it on every exit path.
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
		/// Resets the working fields and builds the one-element buffers that the cursors fill; each
		/// row loop copies element 0 into the matching A field. The nine slots of pr_default line
		/// up with the cursor numbers passed to execute: slots 0, 7 and 8 read rows, and the others
		/// take no buffers.
		/// </summary>
		public override void initialize( )
		{
			// Recreated here, replacing the collection that execute assigned just before calling
			// initialize.
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			this.AV20Now = (DateTime)(DateTime.MinValue);
			this.AV22OTPEventSubscriptionSDT = new SdtOTPEventSubscriptionSDT(context);
			this.AV16ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
			this.AV15EventOutput = "";
			this.AV12Error = new SdtErrorSDT(context);
			this.AV10AuthenticationTypeName = "";
			this.AV25SesOTP = "";
			this.GXt_char1 = "";
			this.scmdbuf = "";
			P00P92_A1150SesOTP = new string[] {""} ;
			P00P92_n1150SesOTP = new bool[] {false} ;
			P00P92_A82SesSts = new string[] {""} ;
			P00P92_A286UserGUID = new string[] {""} ;
			P00P92_n286UserGUID = new bool[] {false} ;
			P00P92_A1093SesAutTypeName = new string[] {""} ;
			P00P92_n1093SesAutTypeName = new bool[] {false} ;
			P00P92_A1031SesAppId = new long[1] ;
			P00P92_n1031SesAppId = new bool[] {false} ;
			P00P92_A1RepId = new int[1] ;
			P00P92_A1152SesOTPExpire = new DateTime[] {DateTime.MinValue} ;
			P00P92_n1152SesOTPExpire = new bool[] {false} ;
			P00P92_A276SesToken = new string[] {""} ;
			P00P92_A259SesType = new short[1] ;
			P00P92_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
			P00P92_n892SesAppTokenExp = new bool[] {false} ;
			P00P92_A80SesDate = new DateTime[] {DateTime.MinValue} ;
			A1150SesOTP = "";
			A82SesSts = "";
			A286UserGUID = "";
			A1093SesAutTypeName = "";
			A1152SesOTPExpire = (DateTime)(DateTime.MinValue);
			A276SesToken = "";
			A892SesAppTokenExp = (DateTime)(DateTime.MinValue);
			A80SesDate = (DateTime)(DateTime.MinValue);
			AV28Token = "";
			AV24SesAppTokenExp = (DateTime)(DateTime.MinValue);
			AV23SecurityPolicy = new SdtSecurityPolicySDT(context);
			A87SesLastAcc = (DateTime)(DateTime.MinValue);
			A91SesLogDate = (DateTime)(DateTime.MinValue);
			A94SesEndDate = (DateTime)(DateTime.MinValue);
			A1153UserOTPLastLockedDate = (DateTime)(DateTime.MinValue);
			A546UserBlkLastDate = (DateTime)(DateTime.MinValue);
			P00P99_A286UserGUID = new string[] {""} ;
			P00P99_n286UserGUID = new bool[] {false} ;
			P00P99_A1159UserTOTPSecretKey = new string[] {""} ;
			P00P99_n1159UserTOTPSecretKey = new bool[] {false} ;
			A1159UserTOTPSecretKey = "";
			AV35UserTOTPSecretKey = "";
			AV33SecretKey = "";
			P00P910_A1150SesOTP = new string[] {""} ;
			P00P910_n1150SesOTP = new bool[] {false} ;
			P00P910_A82SesSts = new string[] {""} ;
			P00P910_A286UserGUID = new string[] {""} ;
			P00P910_n286UserGUID = new bool[] {false} ;
			P00P910_A1093SesAutTypeName = new string[] {""} ;
			P00P910_n1093SesAutTypeName = new bool[] {false} ;
			P00P910_A1031SesAppId = new long[1] ;
			P00P910_n1031SesAppId = new bool[] {false} ;
			P00P910_A1RepId = new int[1] ;
			P00P910_A1152SesOTPExpire = new DateTime[] {DateTime.MinValue} ;
			P00P910_n1152SesOTPExpire = new bool[] {false} ;
			P00P910_A276SesToken = new string[] {""} ;
			P00P910_A259SesType = new short[1] ;
			P00P910_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
			P00P910_n892SesAppTokenExp = new bool[] {false} ;
			P00P910_A80SesDate = new DateTime[] {DateTime.MinValue} ;
			// pr_gam gets no cursors; every query and update in this class goes through
			// pr_default.
			pr_gam = new DataStoreProvider(context, new gamotpvalidatecode__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new gamotpvalidatecode__default(),
				new Object[][] {
					new Object[] {
					P00P92_A1150SesOTP, P00P92_n1150SesOTP, P00P92_A82SesSts, P00P92_A286UserGUID, P00P92_n286UserGUID, P00P92_A1093SesAutTypeName, P00P92_n1093SesAutTypeName, P00P92_A1031SesAppId, P00P92_n1031SesAppId, P00P92_A1RepId,
					P00P92_A1152SesOTPExpire, P00P92_n1152SesOTPExpire, P00P92_A276SesToken, P00P92_A259SesType, P00P92_A892SesAppTokenExp, P00P92_n892SesAppTokenExp, P00P92_A80SesDate
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00P99_A286UserGUID, P00P99_A1159UserTOTPSecretKey, P00P99_n1159UserTOTPSecretKey
					}
					, new Object[] {
					P00P910_A1150SesOTP, P00P910_n1150SesOTP, P00P910_A82SesSts, P00P910_A286UserGUID, P00P910_n286UserGUID, P00P910_A1093SesAutTypeName, P00P910_n1093SesAutTypeName, P00P910_A1031SesAppId, P00P910_n1031SesAppId, P00P910_A1RepId,
					P00P910_A1152SesOTPExpire, P00P910_n1152SesOTPExpire, P00P910_A276SesToken, P00P910_A259SesType, P00P910_A892SesAppTokenExp, P00P910_n892SesAppTokenExp, P00P910_A80SesDate
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 when S121's session query returns a row; a value of 0 leads to error 455.
		/// </summary>
		private short AV39GXLvl101 ;
		private short A259SesType ;
		private short AV26SessionType ;
		private short A1149UserOTPFailedAttempts ;
		private short A1140UserOTPNumberLocked ;
		/// <summary>
		/// Set to 1 when S161's session query returns a row; a value of 0 leads to error 455.
		/// </summary>
		private short AV47GXLvl288 ;
		private int A1RepId ;
		private long A1031SesAppId ;
		private string AV15EventOutput ;
		private string AV10AuthenticationTypeName ;
		private string GXt_char1 ;
		private string scmdbuf ;
		private string A82SesSts ;
		private string A286UserGUID ;
		private string A1093SesAutTypeName ;
		private string A276SesToken ;
		private string AV28Token ;
		private DateTime AV20Now ;
		private DateTime A1152SesOTPExpire ;
		private DateTime A892SesAppTokenExp ;
		private DateTime A80SesDate ;
		private DateTime AV24SesAppTokenExp ;
		private DateTime A87SesLastAcc ;
		private DateTime A91SesLogDate ;
		private DateTime A94SesEndDate ;
		private DateTime A1153UserOTPLastLockedDate ;
		private DateTime A546UserBlkLastDate ;
		/// <summary>
		/// Result of the current check. A checker may set and later clear it, and S131 and S151
		/// branch on its final value.
		/// </summary>
		private bool AV18isOTPOK ;
		/// <summary>
		/// Set by an expired session match or an OTP lock; S131 then revokes all of the user's
		/// codes.
		/// </summary>
		private bool AV36RevokeAllOTPAlives ;
		private bool AV31is2FA ;
		private bool AV30SessionsAlreadyProcessed ;
		/// <summary>
		/// Each routine sets it false on entry, and its caller tests it after every call.
		/// </summary>
		private bool returnInSub ;
		private bool AV17isEventOK ;
		private bool n1150SesOTP ;
		private bool n286UserGUID ;
		private bool n1093SesAutTypeName ;
		private bool n1031SesAppId ;
		private bool n1152SesOTPExpire ;
		private bool n892SesAppTokenExp ;
		/// <summary>
		/// Tells S151 to write the session back through cursor 2 when the code ends up rejected.
		/// </summary>
		private bool AV32ExpiredSession ;
		private bool n1149UserOTPFailedAttempts ;
		private bool n1153UserOTPLastLockedDate ;
		private bool n1140UserOTPNumberLocked ;
		private bool n546UserBlkLastDate ;
		private bool n1159UserTOTPSecretKey ;
		/// <summary>
		/// Hash of the user GUID joined with the code, used as the session lookup key in S121.
		/// </summary>
		private string AV25SesOTP ;
		private string A1150SesOTP ;
		private string A1159UserTOTPSecretKey ;
		private string AV35UserTOTPSecretKey ;
		private string AV33SecretKey ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtOneTimePasswordSDT aP5_OneTimePasswordSDT ;
		private IDataStoreProvider pr_default ;
		private string[] P00P92_A1150SesOTP ;
		private bool[] P00P92_n1150SesOTP ;
		private string[] P00P92_A82SesSts ;
		private string[] P00P92_A286UserGUID ;
		private bool[] P00P92_n286UserGUID ;
		private string[] P00P92_A1093SesAutTypeName ;
		private bool[] P00P92_n1093SesAutTypeName ;
		private long[] P00P92_A1031SesAppId ;
		private bool[] P00P92_n1031SesAppId ;
		private int[] P00P92_A1RepId ;
		private DateTime[] P00P92_A1152SesOTPExpire ;
		private bool[] P00P92_n1152SesOTPExpire ;
		private string[] P00P92_A276SesToken ;
		private short[] P00P92_A259SesType ;
		private DateTime[] P00P92_A892SesAppTokenExp ;
		private bool[] P00P92_n892SesAppTokenExp ;
		private DateTime[] P00P92_A80SesDate ;
		private string[] P00P99_A286UserGUID ;
		private bool[] P00P99_n286UserGUID ;
		private string[] P00P99_A1159UserTOTPSecretKey ;
		private bool[] P00P99_n1159UserTOTPSecretKey ;
		private string[] P00P910_A1150SesOTP ;
		private bool[] P00P910_n1150SesOTP ;
		private string[] P00P910_A82SesSts ;
		private string[] P00P910_A286UserGUID ;
		private bool[] P00P910_n286UserGUID ;
		private string[] P00P910_A1093SesAutTypeName ;
		private bool[] P00P910_n1093SesAutTypeName ;
		private long[] P00P910_A1031SesAppId ;
		private bool[] P00P910_n1031SesAppId ;
		private int[] P00P910_A1RepId ;
		private DateTime[] P00P910_A1152SesOTPExpire ;
		private bool[] P00P910_n1152SesOTPExpire ;
		private string[] P00P910_A276SesToken ;
		private short[] P00P910_A259SesType ;
		private DateTime[] P00P910_A892SesAppTokenExp ;
		private bool[] P00P910_n892SesAppTokenExp ;
		private DateTime[] P00P910_A80SesDate ;
		private GXBaseCollection<SdtErrorSDT> aP6_Errors ;
		private bool aP7_isOTPOK ;
		private IDataStoreProvider pr_gam ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtApplicationSDT AV8Application ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheRepository_Authentication AV9AuthenticationType ;
		private SdtErrorSDT AV12Error ;
		private SdtExecuteEventSubscriptions_IN AV16ExecuteEventSubscriptions_IN ;
		private SdtLoginTmpParSDT AV19LoginTmpPar ;
		private SdtOneTimePasswordSDT AV21OneTimePasswordSDT ;
		private SdtOTPEventSubscriptionSDT AV22OTPEventSubscriptionSDT ;
		private SdtSecurityPolicySDT AV23SecurityPolicy ;
		private SdtUserSDT AV29User ;
	}

}
