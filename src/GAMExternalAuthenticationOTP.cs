/*
 * Runs one step of a one-time-password login. For authentication step 2 it checks the user and
 * asks for a code to be generated; for step 12 it checks the user and validates the submitted
 * password as the code. Callers go through execute, executeUdp or executeSubmit, and each loads
 * the parameters into fields, calls initialize, runs executePrivate and copies the fields back to
 * the by-reference and out parameters. executePrivate and S111 share state through fields: S111
 * reads the user-check result and the user, and can clear that result and add an error. The OTP
 * object built in the step is placed in the output SDT, and errors come back in a separate
 * collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Programs;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Every parameter and intermediate value lives in a field, so one instance serves one call;
	/// executeSubmit builds a separate instance rather than reusing this one.
	/// </summary>
	public class gamexternalauthenticationotp : GXProcedure
	{
		/// <summary>
		/// Runs inside the caller's context; with IsMain false, cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamexternalauthenticationotp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Standalone use: it creates its own context, marks itself main so cleanup closes
		/// connections, and loads the data stores before any work.
		/// </summary>
		public gamexternalauthenticationotp()  : base()
		{
			context = new GxContext( ) ;
			IsMain = true;
			context.SetDefaultTheme("Modern"  );
			DataStoreUtil.LoadDataStores( context);
		}

		/// <summary>
		/// Inputs and by-reference values are stored in fields first. initialize then recreates the
		/// output fields set just above, so the outputs start empty either way. After
		/// executePrivate, the fields are copied back, including any that the called procedures
		/// replaced.
		/// </summary>
		public void execute( short aP0_GAMAuthenticationStep ,
							 SdtCacheRepository aP1_CacheRepository ,
							 SdtCacheRepository_Authentication aP2_AuthenticationType ,
							 SdtLoginTmpParSDT aP3_LoginTmpPar ,
							 ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
							 ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
							 ref SdtUserSDT aP6_User ,
							 ref SdtSessionSDT aP7_Session ,
							 out string aP8_RedirToURL ,
							 out SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ,
							 out GXBaseCollection<SdtErrorSDT> aP10_Errors )
		{
			this.AV11GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			this.AV9CacheRepository = aP1_CacheRepository;
			this.AV8AuthenticationType = aP2_AuthenticationType;
			this.AV15LoginTmpPar = aP3_LoginTmpPar;
			this.AV12GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			this.AV21ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			this.AV20User = aP6_User;
			this.AV19Session = aP7_Session;
			this.AV18RedirToURL = "" ;
			this.AV13GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP4_GAMExternalAuthenticatinInputSDT=this.AV12GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=this.AV21ValidRequiredDataPar;
			aP6_User=this.AV20User;
			aP7_Session=this.AV19Session;
			// AV18RedirToURL is only ever set to an empty string in this class, so the caller
			// always receives an empty URL.
			aP8_RedirToURL=this.AV18RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV13GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Same as execute, but it returns the error collection; the out error argument lands in
		/// the aP10_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( short aP0_GAMAuthenticationStep ,
														 SdtCacheRepository aP1_CacheRepository ,
														 SdtCacheRepository_Authentication aP2_AuthenticationType ,
														 SdtLoginTmpParSDT aP3_LoginTmpPar ,
														 ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
														 ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
														 ref SdtUserSDT aP6_User ,
														 ref SdtSessionSDT aP7_Session ,
														 out string aP8_RedirToURL ,
														 out SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT )
		{
			execute(aP0_GAMAuthenticationStep, aP1_CacheRepository, aP2_AuthenticationType, aP3_LoginTmpPar, ref aP4_GAMExternalAuthenticatinInputSDT, ref aP5_ValidRequiredDataPar, ref aP6_User, ref aP7_Session, out aP8_RedirToURL, out aP9_GAMExternalAuthenticationOutputSDT, out aP10_Errors);
			return AV10Errors ;
		}

		/// <summary>
		/// The by-reference values are read back from the submitted copy, so the caller keeps its
		/// own; the out values are copied from this instance, so they reflect only this instance's
		/// initial values.
		/// </summary>
		public void executeSubmit( short aP0_GAMAuthenticationStep ,
								   SdtCacheRepository aP1_CacheRepository ,
								   SdtCacheRepository_Authentication aP2_AuthenticationType ,
								   SdtLoginTmpParSDT aP3_LoginTmpPar ,
								   ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
								   ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
								   ref SdtUserSDT aP6_User ,
								   ref SdtSessionSDT aP7_Session ,
								   out string aP8_RedirToURL ,
								   out SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ,
								   out GXBaseCollection<SdtErrorSDT> aP10_Errors )
		{
			gamexternalauthenticationotp objgamexternalauthenticationotp;
			// The parameterless constructor gives the copy its own context with IsMain true, and
			// SetSubmitInitialConfig below takes that context's starting configuration from this
			// instance's context.
			objgamexternalauthenticationotp = new gamexternalauthenticationotp();
			objgamexternalauthenticationotp.AV11GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			objgamexternalauthenticationotp.AV9CacheRepository = aP1_CacheRepository;
			objgamexternalauthenticationotp.AV8AuthenticationType = aP2_AuthenticationType;
			objgamexternalauthenticationotp.AV15LoginTmpPar = aP3_LoginTmpPar;
			objgamexternalauthenticationotp.AV12GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			objgamexternalauthenticationotp.AV21ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			objgamexternalauthenticationotp.AV20User = aP6_User;
			objgamexternalauthenticationotp.AV19Session = aP7_Session;
			objgamexternalauthenticationotp.AV18RedirToURL = "" ;
			objgamexternalauthenticationotp.AV13GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			objgamexternalauthenticationotp.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamexternalauthenticationotp.context.SetSubmitInitialConfig(context);
			objgamexternalauthenticationotp.initialize();
			// Submit receives the copy as its state object; executePrivateCatch casts it back and
			// runs the step on the copy, not on this instance.
			Submit( executePrivateCatch,objgamexternalauthenticationotp);
			aP4_GAMExternalAuthenticatinInputSDT=objgamexternalauthenticationotp.AV12GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=objgamexternalauthenticationotp.AV21ValidRequiredDataPar;
			aP6_User=objgamexternalauthenticationotp.AV20User;
			aP7_Session=objgamexternalauthenticationotp.AV19Session;
			aP8_RedirToURL=this.AV18RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV13GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Any exception is written to the event log and rethrown unchanged, so the caller still
		/// sees the failure.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamexternalauthenticationotp)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Loads the general settings into AV14GAMGeneralSettingSDT; tracing in this method is
			// governed by the cache repository flag instead.
			new gamgetgamgeneralsetting(context ).execute( out  AV14GAMGeneralSettingSDT) ;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMExternalAuthenticationOTP ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV11GAMAuthenticationStep), 4, 0));
				context.StatusMessage( "GAMTrace-Parm2:"+AV9CacheRepository.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm3:"+AV8AuthenticationType.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm4:"+AV15LoginTmpPar.ToJSonString(false, true));
				// The password is blanked only while the input is serialised and is put back right
				// after. The trace therefore never prints it, while the by-reference input still
				// carries it. Step 12 reads this field as the OTP code, so dropping the restore
				// would validate an empty code.
				string tracedPassword = AV12GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password;
				AV12GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password = "";
				context.StatusMessage( "GAMTrace-Parm5:"+AV12GAMExternalAuthenticatinInputSDT.ToJSonString(false, true));
				AV12GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password = tracedPassword;
				context.StatusMessage( "GAMTrace-Parm6:"+AV21ValidRequiredDataPar.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm7:"+AV20User.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm8:"+AV19Session.ToJSonString(false, true));
			}
			// A fresh OTP object is built on each run. For any step other than 2 or 12 it keeps
			// its defaults and is returned as is, with no procedure called.
			AV16OneTimePasswordSDT = new SdtOneTimePasswordSDT(context);
			if ( AV11GAMAuthenticationStep == 2 )
			{
				// Authentication step 2 maps to OTP step 1 here, and step 12 maps to OTP step 2
				// below.
				AV16OneTimePasswordSDT.gxTpr_Step = 1;
				// GXt_boolean1 is a temporary that receives the out result; it is seeded from
				// AV22isUserOK and copied back after the call.
				GXt_boolean1 = AV22isUserOK;
				// The out error argument replaces AV10Errors with the collection from this call,
				// so S111 appends to that collection.
				new gamotpvaliduserindb(context ).execute( AV9CacheRepository, AV8AuthenticationType, AV15LoginTmpPar, AV12GAMExternalAuthenticatinInputSDT.gxTpr_Application, ref  AV20User, out  AV10Errors, out  GXt_boolean1) ;
				AV22isUserOK = GXt_boolean1;
				/* Execute user subroutine: 'ERRORS' */
				S111 ();
				if (returnInSub) { cleanup(); return; }
				if ( AV22isUserOK )
				{
					AV16OneTimePasswordSDT.gxTpr_Isuserok = true;
					// Runs only when the user check passed and S111 left it set. Its out arguments
					// replace AV10Errors and AV21ValidRequiredDataPar, so the user check's errors
					// are not returned on this path. The OTP object and the user are updated by
					// reference.
					if ( new gamotpgeneratecode(context).executeUdp( AV9CacheRepository,  AV8AuthenticationType,  AV15LoginTmpPar,  AV12GAMExternalAuthenticatinInputSDT.gxTpr_Application, ref  AV20User, out  AV21ValidRequiredDataPar, ref  AV16OneTimePasswordSDT, out  AV10Errors) )
					{
					}
				}
			}
			else if ( AV11GAMAuthenticationStep == 12 )
			{
				AV16OneTimePasswordSDT.gxTpr_Step = 2;
				GXt_boolean1 = AV22isUserOK;
				new gamotpvaliduserindb(context ).execute( AV9CacheRepository, AV8AuthenticationType, AV15LoginTmpPar, AV12GAMExternalAuthenticatinInputSDT.gxTpr_Application, ref  AV20User, out  AV10Errors, out  GXt_boolean1) ;
				AV22isUserOK = GXt_boolean1;
				/* Execute user subroutine: 'ERRORS' */
				S111 ();
				if (returnInSub) { cleanup(); return; }
				if ( AV22isUserOK )
				{
					AV16OneTimePasswordSDT.gxTpr_Isuserok = true;
					// The code typed by the user arrives in the password field of the input SDT
					// and is handed to validation inside the OTP object.
					AV16OneTimePasswordSDT.gxTpr_Code = AV12GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password;
					// Validation also replaces AV10Errors through its out argument and updates
					// AV16OneTimePasswordSDT by reference.
					new gamotpvalidatecode(context ).executeUdp( AV9CacheRepository,  AV8AuthenticationType,  AV15LoginTmpPar,  AV12GAMExternalAuthenticatinInputSDT.gxTpr_Application,  AV20User, ref  AV16OneTimePasswordSDT, out  AV10Errors) ;
				}
			}
			// Attaches the OTP object, whether generated, validated or left at its defaults, to
			// the output returned to the caller.
			AV13GAMExternalAuthenticationOutputSDT.gxTpr_Onetimepassword = AV16OneTimePasswordSDT;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMExternalAuthenticationOutput:"+AV13GAMExternalAuthenticationOutputSDT.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&Errors:"+AV10Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMExternalAuthenticationOTP ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Rejects a user whose check passed when the authentication type generates TOTP codes but
		/// the user has TOTP disabled. It adds error 483 with its domain description and clears
		/// AV22isUserOK, so the caller's branch skips generation or validation. Example: generation
		/// type "totp", Totpenable false and isUserOK true give one added error and isUserOK false.
		/// Any other generation type leaves both untouched.
		/// </summary>
		protected void S111( )
		{
			/* 'ERRORS' Routine */
			returnInSub = false;
			if ( AV22isUserOK && ( StringUtil.StrCmp(AV8AuthenticationType.gxTpr_Otp.gxTpr_Generationtype, "totp") == 0 ) && ! AV20User.gxTpr_Totpenable )
			{
				AV23Error = new SdtErrorSDT(context);
				AV23Error.gxTpr_Code = 483;
				AV23Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV23Error.gxTpr_Code);
				AV10Errors.Add(AV23Error, 1);
				AV22isUserOK = false;
			}
		}

		/// <summary>
		/// Connections are closed only for a standalone instance; ExitApp runs in every case.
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
		/// Resets the outputs, the work objects and Gx_err, but not the input fields, which execute
		/// and executeSubmit set before calling it.
		/// </summary>
		public override void initialize( )
		{
			AV18RedirToURL = "";
			AV13GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context);
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV14GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV16OneTimePasswordSDT = new SdtOneTimePasswordSDT(context);
			AV23Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private short AV11GAMAuthenticationStep ;
		private bool AV22isUserOK ;
		private bool returnInSub;
		/// <summary>
		/// Temporary that receives out booleans from called procedures.
		/// </summary>
		private bool GXt_boolean1 ;
		private string AV18RedirToURL ;
		private SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ;
		private SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ;
		private SdtUserSDT aP6_User ;
		private SdtSessionSDT aP7_Session ;
		private string aP8_RedirToURL ;
		private SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ;
		/// <summary>
		/// Receives the error collection from executeUdp's call to execute.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> aP10_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheRepository_Authentication AV8AuthenticationType ;
		private SdtErrorSDT AV23Error ;
		private SdtGAMExternalAuthenticatinInputSDT AV12GAMExternalAuthenticatinInputSDT ;
		private SdtGAMExternalAuthenticationOutputSDT AV13GAMExternalAuthenticationOutputSDT ;
		private SdtOneTimePasswordSDT AV16OneTimePasswordSDT ;
		private SdtGAMGeneralSettingSDT AV14GAMGeneralSettingSDT ;
		private SdtLoginTmpParSDT AV15LoginTmpPar ;
		private SdtSessionSDT AV19Session ;
		private SdtUserSDT AV20User ;
		private SdtValidRequiredDataParSDT AV21ValidRequiredDataPar ;
	}

}
