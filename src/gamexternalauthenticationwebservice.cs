/*
 * Authenticates a user against an external login web service and maps the reply into user, output
 * and error structures. execute copies its arguments into fields, runs executePrivate and then
 * copies the fields back into the ref and out parameters; executeSubmit does the same on a
 * separate instance through Submit. executePrivate acts only for authentication step 2, where S111
 * picks the GAM10 routine (S121) or the GAM20 routine (S131) from the configured service version.
 * Both routines build the SOAP location and request from the authentication type, call the
 * service, and turn its status into either user data and roles or an entry in the errors
 * collection. When the repository's tracing flag is positive, inputs, responses and results are
 * written as status messages, with the encrypt key and password blanked.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Xml;
using System;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Encryption;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Working state lives in fields rather than parameters, so the subroutines S111, S121 and S131
	/// share it; inputs must be stored and initialize run before executePrivate.
	/// </summary>
	public class gamexternalauthenticationwebservice : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and loads the data stores; IsMain true makes
		/// cleanup close this context's connections.
		/// </summary>
		public gamexternalauthenticationwebservice( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain false keeps cleanup from closing
		/// connections of a context this object did not create.
		/// </summary>
		public gamexternalauthenticationwebservice( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The step, cache repository and authentication type are only read; the five ref
		/// structures may be changed in place and are written back, and the redirect URL, output
		/// and errors come back through the out parameters.
		/// </summary>
		public void execute( short aP0_GAMAuthenticationStep ,
							 SdtCacheRepository aP1_CacheRepository ,
							 SdtCacheRepository_Authentication aP2_AuthenticationType ,
							 ref SdtLoginTmpParSDT aP3_LoginTmpPar ,
							 ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
							 ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
							 ref SdtUserSDT aP6_User ,
							 ref SdtSessionSDT aP7_Session ,
							 out string aP8_RedirToURL ,
							 out SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ,
							 out GXBaseCollection<SdtErrorSDT> aP10_Errors )
		{
			this.AV13GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			this.AV9CacheRepository = aP1_CacheRepository;
			this.AV8AuthenticationType = aP2_AuthenticationType;
			this.AV35LoginTmpPar = aP3_LoginTmpPar;
			this.AV14GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			this.AV41ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			this.AV40User = aP6_User;
			this.AV38Session = aP7_Session;
			this.AV37RedirToURL = "" ;
			this.AV15GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize recreates only working objects plus the redirect, output and error
			// fields, so the inputs assigned above survive it.
			initialize();
			// executePrivate ends in cleanup on every path, and the results are copied out only
			// after it returns.
			executePrivate();
			aP3_LoginTmpPar=this.AV35LoginTmpPar;
			aP4_GAMExternalAuthenticatinInputSDT=this.AV14GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=this.AV41ValidRequiredDataPar;
			aP6_User=this.AV40User;
			aP7_Session=this.AV38Session;
			aP8_RedirToURL=this.AV37RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV15GAMExternalAuthenticationOutputSDT;
			// After a successful GAM20 login this is the collection handed back by the conversion
			// procedure, not the one created in initialize.
			aP10_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Same call as execute, but the errors are returned instead of passed out; the private
		/// aP10_Errors field serves as the out target, and AV12Errors holds the same collection
		/// execute assigned there.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( short aP0_GAMAuthenticationStep ,
													  SdtCacheRepository aP1_CacheRepository ,
													  SdtCacheRepository_Authentication aP2_AuthenticationType ,
													  ref SdtLoginTmpParSDT aP3_LoginTmpPar ,
													  ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
													  ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
													  ref SdtUserSDT aP6_User ,
													  ref SdtSessionSDT aP7_Session ,
													  out string aP8_RedirToURL ,
													  out SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT )
		{
			execute(aP0_GAMAuthenticationStep, aP1_CacheRepository, aP2_AuthenticationType, ref aP3_LoginTmpPar, ref aP4_GAMExternalAuthenticatinInputSDT, ref aP5_ValidRequiredDataPar, ref aP6_User, ref aP7_Session, out aP8_RedirToURL, out aP9_GAMExternalAuthenticationOutputSDT, out aP10_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( short aP0_GAMAuthenticationStep ,
								   SdtCacheRepository aP1_CacheRepository ,
								   SdtCacheRepository_Authentication aP2_AuthenticationType ,
								   ref SdtLoginTmpParSDT aP3_LoginTmpPar ,
								   ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
								   ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
								   ref SdtUserSDT aP6_User ,
								   ref SdtSessionSDT aP7_Session ,
								   out string aP8_RedirToURL ,
								   out SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ,
								   out GXBaseCollection<SdtErrorSDT> aP10_Errors )
		{
			// A separate instance built with the parameterless constructor, so it has its own
			// context and fields.
			gamexternalauthenticationwebservice objgamexternalauthenticationwebservice;
			objgamexternalauthenticationwebservice = new gamexternalauthenticationwebservice();
			objgamexternalauthenticationwebservice.AV13GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			objgamexternalauthenticationwebservice.AV9CacheRepository = aP1_CacheRepository;
			objgamexternalauthenticationwebservice.AV8AuthenticationType = aP2_AuthenticationType;
			objgamexternalauthenticationwebservice.AV35LoginTmpPar = aP3_LoginTmpPar;
			objgamexternalauthenticationwebservice.AV14GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			objgamexternalauthenticationwebservice.AV41ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			objgamexternalauthenticationwebservice.AV40User = aP6_User;
			objgamexternalauthenticationwebservice.AV38Session = aP7_Session;
			objgamexternalauthenticationwebservice.AV37RedirToURL = "" ;
			objgamexternalauthenticationwebservice.AV15GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			objgamexternalauthenticationwebservice.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// Copies the caller's context configuration into the new instance's context before
			// initialize runs on it.
			objgamexternalauthenticationwebservice.context.SetSubmitInitialConfig(context);
			objgamexternalauthenticationwebservice.initialize();
			// Submit runs executePrivateCatch with the new instance as its state argument.
			Submit( executePrivateCatch,objgamexternalauthenticationwebservice);
			// The ref results are read from the submitted instance's fields.
			aP3_LoginTmpPar=objgamexternalauthenticationwebservice.AV35LoginTmpPar;
			aP4_GAMExternalAuthenticatinInputSDT=objgamexternalauthenticationwebservice.AV14GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=objgamexternalauthenticationwebservice.AV41ValidRequiredDataPar;
			aP6_User=objgamexternalauthenticationwebservice.AV40User;
			aP7_Session=objgamexternalauthenticationwebservice.AV38Session;
			aP8_RedirToURL=this.AV37RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV15GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Casts the state back to the instance and runs it; any exception is written to the event
		/// log with a fixed product label and rethrown with throw, which keeps its original stack
		/// trace.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamexternalauthenticationwebservice)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new gamgetgamgeneralsetting(context ).execute( out  AV16GAMGeneralSettingSDT) ;
			// Tracing is on for any positive Enabletracing value; zero or a negative value skips
			// every GAMTrace message in this class.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMExternalAuthenticationWebService ====== START ---");
				// The step is formatted to width 4 with no decimals before being traced.
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV13GAMAuthenticationStep), 4, 0));
				context.StatusMessage( "GAMTrace-Parm2:"+AV9CacheRepository.ToJSonString(false, true));
				// The private encrypt key is saved, blanked while the authentication type is
				// serialized, and restored, so the trace never contains it while S121 and S131
				// still receive the real key.
				string tracedEncryptKey = AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Privateencryptkey;
				AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Privateencryptkey = "";
				context.StatusMessage( "GAMTrace-Parm3:"+AV8AuthenticationType.ToJSonString(false, true));
				AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Privateencryptkey = tracedEncryptKey;
				context.StatusMessage( "GAMTrace-Parm4:"+AV35LoginTmpPar.ToJSonString(false, true));
				// Same save, blank and restore pattern for the password, keeping it out of the
				// trace without losing it for the service call.
				string tracedPassword = AV14GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password;
				AV14GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password = "";
				context.StatusMessage( "GAMTrace-Parm5:"+AV14GAMExternalAuthenticatinInputSDT.ToJSonString(false, true));
				AV14GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password = tracedPassword;
				context.StatusMessage( "GAMTrace-Parm6:"+AV41ValidRequiredDataPar.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm7:"+AV40User.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm8:"+AV38Session.ToJSonString(false, true));
			}
			AV36Now = DateTimeUtil.Now( context);
			// Only step 2 calls the web service; any other step value falls through to the closing
			// trace with an empty output, an empty redirect URL and no errors.
			if ( AV13GAMAuthenticationStep == 2 )
			{
				/* Execute user subroutine: 'WEBSERVICEUSERAUTHENTICATE' */
				S111 ();
				// returnInSub lets a subroutine end the whole procedure: cleanup runs here and the
				// closing trace is skipped.
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// Closing trace records the output, redirect URL and errors exactly as they will be
			// returned.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-WebService GAMExternalAuthenticationOutput:"+AV15GAMExternalAuthenticationOutputSDT.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-WebService Redirect:"+AV37RedirToURL);
				context.StatusMessage( "GAMTrace-WebService &Errors.:"+AV12Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMExternalAuthenticationWebService ====== END !!!");
			}
			// cleanup ends every path through executePrivate.
			cleanup();
		}

		/// <summary>
		/// Dispatches on the external web service version string with StrCmp; only "GAM10" and
		/// "GAM20" select a routine, and any other value, empty included, adds error 38 and makes
		/// no service call.
		/// </summary>
		protected void S111( )
		{
			/* 'WEBSERVICEUSERAUTHENTICATE' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-WebService ==UserAuthenticate ++++++");
			}
			if ( StringUtil.StrCmp(AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Version, "GAM10") == 0 )
			{
				/* Execute user subroutine: 'VALIDUSERPASSWORDWSGAM10' */
				S121 ();
				// The early-return flag set by the chosen routine is passed up so executePrivate
				// can stop.
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Version, "GAM20") == 0 )
			{
				/* Execute user subroutine: 'VALIDUSERPASSWORDWSGAM20' */
				S131 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else
			{
				// The message text is looked up in the GAM error message domain for code 38.
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 38;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
				AV12Errors.Add(AV11Error, 0);
			}
		}

		/// <summary>
		/// Authenticates through the version 1.0 login service: configures the location, builds the
		/// request with credentials and additional parameters, calls the service and maps the
		/// status in its reply.
		/// </summary>
		protected void S121( )
		{
			/* 'VALIDUSERPASSWORDWSGAM10' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-WebService ==ValidUserPasswordWSGAM10 ++++++");
			}
			// Starts from the location registered as gamwslogin_v10, then overrides it with the
			// configured server fields.
			AV34Location = SoapParm.getlocation(context, "gamwslogin_v10");
			AV34Location.Host = StringUtil.Trim( AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Server.gxTpr_Name);
			// Port and timeout are overridden only when positive, so zero keeps the value the
			// location came with.
			if ( AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Server.gxTpr_Port > 0 )
			{
				AV34Location.Port = AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Server.gxTpr_Port;
			}
			// A slash is appended after trimming, so a base url of " api " becomes "api/" and an
			// empty one becomes "/".
			AV34Location.BaseUrl = StringUtil.Trim( AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Server.gxTpr_Baseurl)+"/";
			AV34Location.Secure = AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Server.gxTpr_Secureprotocol;
			if ( AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Timeout > 0 )
			{
				AV34Location.Timeout = (short)(AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Timeout);
			}
			AV34Location.CancelOnError = (short)((int)(2));
			// The resource name is package, name and extension joined with dots, each trimmed and
			// blank parts skipped: package "auth", name "login", extension "aspx" gives
			// "auth.login.aspx"; a blank package gives "login.aspx" and a blank extension gives
			// "auth.login".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Package)) )
			{
				AV42WSExecute = "";
			}
			else
			{
				AV42WSExecute = StringUtil.Trim( AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Package)+".";
			}
			AV42WSExecute += StringUtil.Trim( AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Name);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Extension)) )
			{
				AV42WSExecute = AV42WSExecute+"."+StringUtil.Trim( AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Extension);
			}
			AV34Location.ResourceName = StringUtil.Trim( AV42WSExecute);
			AV22gamwslogin_v10LoginIn = new Sdtgamwslogin_v10GAMWSLoginInSDT(context);
			// A key that is empty or only spaces sends login and password as given; otherwise both
			// are passed through Encrypt64 with that key before sending.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Privateencryptkey)) )
			{
				AV22gamwslogin_v10LoginIn.gxTpr_Gamusrlogin = AV14GAMExternalAuthenticatinInputSDT.gxTpr_Parm_username;
				AV22gamwslogin_v10LoginIn.gxTpr_Gamusrpwd = AV14GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password;
			}
			else
			{
				AV22gamwslogin_v10LoginIn.gxTpr_Gamusrlogin = Encrypt64( AV14GAMExternalAuthenticatinInputSDT.gxTpr_Parm_username, AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Privateencryptkey);
				AV22gamwslogin_v10LoginIn.gxTpr_Gamusrpwd = Encrypt64( AV14GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password, AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Privateencryptkey);
			}
			// The instance made here is replaced on each pass; every initial property becomes a
			// new additional parameter with its id and value, in collection order, and an empty
			// collection adds none.
			AV23gamwslogin_v10LoginInPar = new Sdtgamwslogin_v10GAMWSLoginInAddParSDT(context);
			// Collections are read with Item from 1 up to Count inclusive.
			AV45GXV1 = 1;
			while ( AV45GXV1 <= AV14GAMExternalAuthenticatinInputSDT.gxTpr_Initial_properties.Count )
			{
				AV10CustomProperty = (SdtPropertySDT)(AV14GAMExternalAuthenticatinInputSDT.gxTpr_Initial_properties.Item(AV45GXV1));
				AV23gamwslogin_v10LoginInPar = new Sdtgamwslogin_v10GAMWSLoginInAddParSDT(context);
				AV23gamwslogin_v10LoginInPar.gxTpr_Gamaddparid = AV10CustomProperty.gxTpr_Id;
				AV23gamwslogin_v10LoginInPar.gxTpr_Gamaddparvalue = AV10CustomProperty.gxTpr_Value;
				AV22gamwslogin_v10LoginIn.gxTpr_Gamusraddpar.Add(AV23gamwslogin_v10LoginInPar, 0);
				AV45GXV1 = (int)(AV45GXV1+1);
			}
			// The output carries the caller's initial properties whatever the service answers.
			AV15GAMExternalAuthenticationOutputSDT.gxTpr_Initial_properties = AV14GAMExternalAuthenticatinInputSDT.gxTpr_Initial_properties;
			// Calls the service through the client created in initialize; transport failures are
			// checked afterwards through the context's SOAP error code.
			AV24gamwslogin_v10LoginOut = AV21gamwslogin_v10.execute(AV22gamwslogin_v10LoginIn);
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-WebService Response:"+AV24gamwslogin_v10LoginOut.ToJSonString(false, true));
			}
			// A positive SOAP error code takes priority over the reply's status: error 12 is added
			// with the code and SOAP message appended, e.g. code 5 with message " timeout " gives
			// the text for 12 followed by " - 5:timeout".
			AV39SOAPErrorCode = (int)(context.GetSoapErr());
			if ( AV39SOAPErrorCode > 0 )
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 12;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code)) + " - " + StringUtil.Trim( StringUtil.Str( (decimal)(AV39SOAPErrorCode), 6, 0)) + ":" + StringUtil.Trim( context.GetSoapErrMsg());
				AV12Errors.Add(AV11Error, 0);
			}
			else
			{
				// Status mapping: 0 gives error 40, 2 gives 18, 3 gives 11, 4 gives 9, any other
				// value gives 40 with its own text, and only 1 fills the user.
				if ( AV24gamwslogin_v10LoginOut.gxTpr_Wsstatus == 0 )
				{
					/* Did not return a user status */
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 40;
					AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
					AV12Errors.Add(AV11Error, 0);
				}
				else
				{
					// On status 1 the user's email, external id, first and last name are
					// overwritten with trimmed values from the reply; other user fields keep what
					// the caller passed.
					if ( AV24gamwslogin_v10LoginOut.gxTpr_Wsstatus == 1 )
					{
						/* status OK */
						AV40User.gxTpr_Email = StringUtil.Trim( AV24gamwslogin_v10LoginOut.gxTpr_User.gxTpr_Email);
						AV40User.gxTpr_Externalid = StringUtil.Trim( AV24gamwslogin_v10LoginOut.gxTpr_User.gxTpr_Code);
						AV40User.gxTpr_Firstname = StringUtil.Trim( AV24gamwslogin_v10LoginOut.gxTpr_User.gxTpr_Firstname);
						AV40User.gxTpr_Lastname = StringUtil.Trim( AV24gamwslogin_v10LoginOut.gxTpr_User.gxTpr_Lastname);
						AV46GXV2 = 1;
						// Each role code is trimmed and cut to its first 100 characters before
						// being added to the external roles; a 120-character code keeps characters
						// 1 to 100.
						while ( AV46GXV2 <= AV24gamwslogin_v10LoginOut.gxTpr_User.gxTpr_Roles.Count )
						{
							AV32GAMWSLoginUserRoleV10 = (Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem)(AV24gamwslogin_v10LoginOut.gxTpr_User.gxTpr_Roles.Item(AV46GXV2));
							AV15GAMExternalAuthenticationOutputSDT.gxTpr_External_roles.Add(StringUtil.Substring( StringUtil.Trim( AV32GAMWSLoginUserRoleV10.gxTpr_Rolecode), 1, 100), 0);
							AV46GXV2 = (int)(AV46GXV2+1);
						}
						if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-WebService &User:"+AV40User.ToJSonString(false, true));
							context.StatusMessage( "GAMTrace-WebService &Output:"+AV15GAMExternalAuthenticationOutputSDT.ToJSonString(false, true));
						}
					}
					else
					{
						if ( AV24gamwslogin_v10LoginOut.gxTpr_Wsstatus == 2 )
						{
							/* user not found */
							AV11Error = new SdtErrorSDT(context);
							AV11Error.gxTpr_Code = 18;
							AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
							AV12Errors.Add(AV11Error, 0);
						}
						else
						{
							if ( AV24gamwslogin_v10LoginOut.gxTpr_Wsstatus == 3 )
							{
								/* pwd wrong */
								AV11Error = new SdtErrorSDT(context);
								AV11Error.gxTpr_Code = 11;
								AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
								AV12Errors.Add(AV11Error, 0);
							}
							else
							{
								if ( AV24gamwslogin_v10LoginOut.gxTpr_Wsstatus == 4 )
								{
									/* if duplicated */
									AV11Error = new SdtErrorSDT(context);
									AV11Error.gxTpr_Code = 9;
									AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
									AV12Errors.Add(AV11Error, 0);
								}
								else
								{
									// An unknown status still uses code 40 but builds the message
									// from the status and the service's text, e.g. status 7 with
									// message " Locked " gives "7: Locked".
									AV11Error = new SdtErrorSDT(context);
									AV11Error.gxTpr_Code = 40;
									AV11Error.gxTpr_Message = StringUtil.Trim( StringUtil.Str( (decimal)(AV24gamwslogin_v10LoginOut.gxTpr_Wsstatus), 9, 0)) + ": " + StringUtil.Trim( AV24gamwslogin_v10LoginOut.gxTpr_Wsmessage);
									AV12Errors.Add(AV11Error, 0);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Authenticates through the version 2.0 login service; setup matches S121, but the request
		/// carries custom parameters with tokens, and a successful reply also brings application
		/// data, properties and attributes.
		/// </summary>
		protected void S131( )
		{
			/* 'VALIDUSERPASSWORDWSGAM20' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-WebService ==ValidUserPasswordWSGAM20 ++++++");
			}
			// Uses the location registered as gamwslogin_v20; port, timeout, base url and resource
			// name follow the same rules as in S121.
			AV34Location = SoapParm.getlocation(context, "gamwslogin_v20");
			AV34Location.Host = StringUtil.Trim( AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Server.gxTpr_Name);
			if ( AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Server.gxTpr_Port > 0 )
			{
				AV34Location.Port = AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Server.gxTpr_Port;
			}
			AV34Location.BaseUrl = StringUtil.Trim( AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Server.gxTpr_Baseurl)+"/";
			AV34Location.Secure = AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Server.gxTpr_Secureprotocol;
			if ( AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Timeout > 0 )
			{
				AV34Location.Timeout = (short)(AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Timeout);
			}
			AV34Location.CancelOnError = (short)((int)(2));
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Package)) )
			{
				AV42WSExecute = "";
			}
			else
			{
				AV42WSExecute = StringUtil.Trim( AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Package)+".";
			}
			AV42WSExecute += StringUtil.Trim( AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Name);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Extension)) )
			{
				AV42WSExecute = AV42WSExecute+"."+StringUtil.Trim( AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Extension);
			}
			AV34Location.ResourceName = StringUtil.Trim( AV42WSExecute);
			AV30gamwslogin_v20LoginIn = new Sdtgamwslogin_v20GAMWSLoginInSDT(context);
			// Same key rule as in S121: a blank key sends the credentials as given, any other key
			// encrypts both with Encrypt64.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Privateencryptkey)) )
			{
				AV30gamwslogin_v20LoginIn.gxTpr_Login = AV14GAMExternalAuthenticatinInputSDT.gxTpr_Parm_username;
				AV30gamwslogin_v20LoginIn.gxTpr_Password = AV14GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password;
			}
			else
			{
				AV30gamwslogin_v20LoginIn.gxTpr_Login = Encrypt64( AV14GAMExternalAuthenticatinInputSDT.gxTpr_Parm_username, AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Privateencryptkey);
				AV30gamwslogin_v20LoginIn.gxTpr_Password = Encrypt64( AV14GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password, AV8AuthenticationType.gxTpr_Externalwebservice.gxTpr_Privateencryptkey);
			}
			// Each initial property becomes a custom parameter carrying its id, token and value,
			// added to the Items of the request's custom parameters.
			AV29gamwslogin_v20LoginCusPar = new Sdtgamwslogin_v20GAMWSLoginCusParSDT(context);
			AV47GXV3 = 1;
			while ( AV47GXV3 <= AV14GAMExternalAuthenticatinInputSDT.gxTpr_Initial_properties.Count )
			{
				AV10CustomProperty = (SdtPropertySDT)(AV14GAMExternalAuthenticatinInputSDT.gxTpr_Initial_properties.Item(AV47GXV3));
				AV29gamwslogin_v20LoginCusPar = new Sdtgamwslogin_v20GAMWSLoginCusParSDT(context);
				AV29gamwslogin_v20LoginCusPar.gxTpr_Id = AV10CustomProperty.gxTpr_Id;
				AV29gamwslogin_v20LoginCusPar.gxTpr_Token = AV10CustomProperty.gxTpr_Token;
				AV29gamwslogin_v20LoginCusPar.gxTpr_Value = AV10CustomProperty.gxTpr_Value;
				AV30gamwslogin_v20LoginIn.gxTpr_Customparameters.gxTpr_Items.Add(AV29gamwslogin_v20LoginCusPar, 0);
				AV47GXV3 = (int)(AV47GXV3+1);
			}
			AV15GAMExternalAuthenticationOutputSDT.gxTpr_Initial_properties = AV14GAMExternalAuthenticatinInputSDT.gxTpr_Initial_properties;
			AV31gamwslogin_v20LoginOut = AV25gamwslogin_v20.execute(AV30gamwslogin_v20LoginIn);
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-WebService Response:"+AV31gamwslogin_v20LoginOut.ToJSonString(false, true));
			}
			// SOAP errors are handled as in S121 and take priority over the reply's status.
			AV39SOAPErrorCode = (int)(context.GetSoapErr());
			if ( AV39SOAPErrorCode > 0 )
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 12;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code)) + " - " + StringUtil.Trim( StringUtil.Str( (decimal)(AV39SOAPErrorCode), 6, 0)) + ":" + StringUtil.Trim( context.GetSoapErrMsg());
				AV12Errors.Add(AV11Error, 0);
			}
			else
			{
				if ( AV31gamwslogin_v20LoginOut.gxTpr_Wsstatus == 0 )
				{
					/* Did not return a user status */
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 40;
					AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
					AV12Errors.Add(AV11Error, 0);
				}
				else
				{
					if ( AV31gamwslogin_v20LoginOut.gxTpr_Wsstatus == 1 )
					{
						/* status OK */
						AV40User.gxTpr_Email = StringUtil.Trim( AV31gamwslogin_v20LoginOut.gxTpr_User.gxTpr_Email);
						AV40User.gxTpr_Externalid = StringUtil.Trim( AV31gamwslogin_v20LoginOut.gxTpr_User.gxTpr_Code);
						AV40User.gxTpr_Firstname = StringUtil.Trim( AV31gamwslogin_v20LoginOut.gxTpr_User.gxTpr_Firstname);
						AV40User.gxTpr_Lastname = StringUtil.Trim( AV31gamwslogin_v20LoginOut.gxTpr_User.gxTpr_Lastname);
						// Only the 2.0 reply carries application data, stored trimmed in the
						// output.
						AV15GAMExternalAuthenticationOutputSDT.gxTpr_Application_data = StringUtil.Trim( AV31gamwslogin_v20LoginOut.gxTpr_Applicationdata);
						AV48GXV4 = 1;
						// The 2.0 reply lists roles as plain strings, read with GetString and cut
						// to 100 characters like the 1.0 role codes.
						while ( AV48GXV4 <= AV31gamwslogin_v20LoginOut.gxTpr_User.gxTpr_Roles.Count )
						{
							AV33GAMWSLoginUserRoleV20 = (string)(AV31gamwslogin_v20LoginOut.gxTpr_User.gxTpr_Roles.GetString(AV48GXV4));
							AV15GAMExternalAuthenticationOutputSDT.gxTpr_External_roles.Add(StringUtil.Substring( StringUtil.Trim( AV33GAMWSLoginUserRoleV20), 1, 100), 0);
							AV48GXV4 = (int)(AV48GXV4+1);
						}
						// Properties and attributes are copied into AV17GAMWS_v20LoginOutSDT, the
						// structure the conversion procedure reads; an empty list skips its copy.
						if ( AV31gamwslogin_v20LoginOut.gxTpr_User.gxTpr_Properties.Count > 0 )
						{
							AV49GXV5 = 1;
							while ( AV49GXV5 <= AV31gamwslogin_v20LoginOut.gxTpr_User.gxTpr_Properties.Count )
							{
								AV28gamwslogin_v20GAMWSLoginOutUserProp = (Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT)(AV31gamwslogin_v20LoginOut.gxTpr_User.gxTpr_Properties.Item(AV49GXV5));
								AV20GAMWS_v20LoginOutUserPropSDT = new SdtGAMWS_v20LoginOutUserPropSDT(context);
								AV20GAMWS_v20LoginOutUserPropSDT.gxTpr_Id = AV28gamwslogin_v20GAMWSLoginOutUserProp.gxTpr_Id;
								AV20GAMWS_v20LoginOutUserPropSDT.gxTpr_Value = AV28gamwslogin_v20GAMWSLoginOutUserProp.gxTpr_Value;
								// AV17GAMWS_v20LoginOutSDT is created in initialize and only
								// appended to here.
								AV17GAMWS_v20LoginOutSDT.gxTpr_User.gxTpr_Properties.Add(AV20GAMWS_v20LoginOutUserPropSDT, 0);
								AV49GXV5 = (int)(AV49GXV5+1);
							}
						}
						if ( AV31gamwslogin_v20LoginOut.gxTpr_User.gxTpr_Attributes.Count > 0 )
						{
							AV50GXV6 = 1;
							while ( AV50GXV6 <= AV31gamwslogin_v20LoginOut.gxTpr_User.gxTpr_Attributes.Count )
							{
								AV26gamwslogin_v20GAMWSLoginOutUserAtt = (Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT)(AV31gamwslogin_v20LoginOut.gxTpr_User.gxTpr_Attributes.Item(AV50GXV6));
								AV19GAMWS_v20LoginOutUserAttSDT = new SdtGAMWS_v20LoginOutUserAttSDT(context);
								AV19GAMWS_v20LoginOutUserAttSDT.gxTpr_Id = AV26gamwslogin_v20GAMWSLoginOutUserAtt.gxTpr_Id;
								AV19GAMWS_v20LoginOutUserAttSDT.gxTpr_Value = AV26gamwslogin_v20GAMWSLoginOutUserAtt.gxTpr_Value;
								AV19GAMWS_v20LoginOutUserAttSDT.gxTpr_Ismultivalue = AV26gamwslogin_v20GAMWSLoginOutUserAtt.gxTpr_Ismultivalue;
								// Multi-values are copied only when the attribute is flagged
								// multi-valued; otherwise the copy's Multivalues list stays empty
								// even if the reply had entries.
								if ( AV26gamwslogin_v20GAMWSLoginOutUserAtt.gxTpr_Ismultivalue )
								{
									AV51GXV7 = 1;
									while ( AV51GXV7 <= AV26gamwslogin_v20GAMWSLoginOutUserAtt.gxTpr_Multivalues.Count )
									{
										AV27gamwslogin_v20GAMWSLoginOutUserAttMV = (Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT)(AV26gamwslogin_v20GAMWSLoginOutUserAtt.gxTpr_Multivalues.Item(AV51GXV7));
										AV18GAMWS_v20LoginOutUserAttMVSDT = new SdtGAMWS_v20LoginOutUserAttMVSDT(context);
										AV18GAMWS_v20LoginOutUserAttMVSDT.gxTpr_Id = AV27gamwslogin_v20GAMWSLoginOutUserAttMV.gxTpr_Id;
										AV18GAMWS_v20LoginOutUserAttMVSDT.gxTpr_Value = AV27gamwslogin_v20GAMWSLoginOutUserAttMV.gxTpr_Value;
										AV19GAMWS_v20LoginOutUserAttSDT.gxTpr_Multivalues.Add(AV18GAMWS_v20LoginOutUserAttMVSDT, 0);
										AV51GXV7 = (int)(AV51GXV7+1);
									}
								}
								// The attribute is added after its multi-values have been filled
								// in.
								AV17GAMWS_v20LoginOutSDT.gxTpr_User.gxTpr_Attributes.Add(AV19GAMWS_v20LoginOutUserAttSDT, 0);
								AV50GXV6 = (int)(AV50GXV6+1);
							}
						}
						// The conversion procedure applies the copied properties and attributes to
						// the user and output; its out parameter replaces AV12Errors, so from here
						// the errors are whatever it returns.
						new gamconvertwsattdynandprop_tousersdt(context ).execute(  AV9CacheRepository,  AV17GAMWS_v20LoginOutSDT, ref  AV40User, ref  AV15GAMExternalAuthenticationOutputSDT, out  AV12Errors) ;
					}
					else
					{
						if ( AV31gamwslogin_v20LoginOut.gxTpr_Wsstatus == 2 )
						{
							/* user not found */
							AV11Error = new SdtErrorSDT(context);
							AV11Error.gxTpr_Code = 18;
							AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
							AV12Errors.Add(AV11Error, 0);
						}
						else
						{
							if ( AV31gamwslogin_v20LoginOut.gxTpr_Wsstatus == 3 )
							{
								/* pwd wrong */
								AV11Error = new SdtErrorSDT(context);
								AV11Error.gxTpr_Code = 11;
								AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
								AV12Errors.Add(AV11Error, 0);
							}
							else
							{
								if ( AV31gamwslogin_v20LoginOut.gxTpr_Wsstatus == 4 )
								{
									/* if duplicated */
									AV11Error = new SdtErrorSDT(context);
									AV11Error.gxTpr_Code = 9;
									AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
									AV12Errors.Add(AV11Error, 0);
								}
								else
								{
									AV11Error = new SdtErrorSDT(context);
									AV11Error.gxTpr_Code = 40;
									// Unlike S121, an unknown status keeps code 40 with only the
									// trimmed service message, without the status number.
									AV11Error.gxTpr_Message = StringUtil.Trim( AV31gamwslogin_v20LoginOut.gxTpr_Wsmessage);
									AV12Errors.Add(AV11Error, 0);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Connections are closed only for a standalone instance, where IsMain is true; ExitApp
		/// follows in both cases.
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

		/// <summary>
		/// No cursors are opened in this class, so there is nothing to close.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates fresh working objects, including both service clients and
		/// AV17GAMWS_v20LoginOutSDT, and resets the redirect URL, output and errors; inputs stored
		/// before it are left alone.
		/// </summary>
		public override void initialize( )
		{
			AV37RedirToURL = "";
			AV15GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV16GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV36Now = (DateTime)(DateTime.MinValue);
			AV11Error = new SdtErrorSDT(context);
			AV34Location = new GxLocation();
			AV42WSExecute = "";
			AV22gamwslogin_v10LoginIn = new Sdtgamwslogin_v10GAMWSLoginInSDT(context);
			AV23gamwslogin_v10LoginInPar = new Sdtgamwslogin_v10GAMWSLoginInAddParSDT(context);
			AV10CustomProperty = new SdtPropertySDT(context);
			AV24gamwslogin_v10LoginOut = new Sdtgamwslogin_v10GAMWSLoginOutSDT(context);
			AV21gamwslogin_v10 = new Sdtgamwslogin_v10(context);
			AV32GAMWSLoginUserRoleV10 = new Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem(context);
			AV30gamwslogin_v20LoginIn = new Sdtgamwslogin_v20GAMWSLoginInSDT(context);
			AV29gamwslogin_v20LoginCusPar = new Sdtgamwslogin_v20GAMWSLoginCusParSDT(context);
			AV31gamwslogin_v20LoginOut = new Sdtgamwslogin_v20GAMWSLoginOutSDT(context);
			AV25gamwslogin_v20 = new Sdtgamwslogin_v20(context);
			AV33GAMWSLoginUserRoleV20 = "";
			AV28gamwslogin_v20GAMWSLoginOutUserProp = new Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT(context);
			AV20GAMWS_v20LoginOutUserPropSDT = new SdtGAMWS_v20LoginOutUserPropSDT(context);
			AV17GAMWS_v20LoginOutSDT = new SdtGAMWS_v20LoginOutSDT(context);
			AV26gamwslogin_v20GAMWSLoginOutUserAtt = new Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT(context);
			AV19GAMWS_v20LoginOutUserAttSDT = new SdtGAMWS_v20LoginOutUserAttSDT(context);
			AV27gamwslogin_v20GAMWSLoginOutUserAttMV = new Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT(context);
			AV18GAMWS_v20LoginOutUserAttMVSDT = new SdtGAMWS_v20LoginOutUserAttMVSDT(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Authentication step; only the value 2 triggers the web service.
		/// </summary>
		private short AV13GAMAuthenticationStep ;
		/// <summary>
		/// AV45GXV1 to AV51GXV7 each walk one collection from 1 to Count in S121 or S131.
		/// </summary>
		private int AV45GXV1 ;
		private int AV39SOAPErrorCode ;
		private int AV46GXV2 ;
		private int AV47GXV3 ;
		private int AV48GXV4 ;
		private int AV49GXV5 ;
		private int AV50GXV6 ;
		private int AV51GXV7 ;
		/// <summary>
		/// Resource name built from package, name and extension.
		/// </summary>
		private string AV42WSExecute ;
		private string AV33GAMWSLoginUserRoleV20 ;
		private DateTime AV36Now ;
		/// <summary>
		/// Set false at the start of each subroutine and checked after each subroutine call to stop
		/// early.
		/// </summary>
		private bool returnInSub ;
		private string AV37RedirToURL ;
		/// <summary>
		/// Clients for the 1.0 and 2.0 login services, created in initialize and invoked through
		/// execute.
		/// </summary>
		private Sdtgamwslogin_v10 AV21gamwslogin_v10 ;
		private Sdtgamwslogin_v20 AV25gamwslogin_v20 ;
		/// <summary>
		/// executeUdp uses aP10_Errors as the out target for the errors; the parameters of execute
		/// with these names are separate from these fields.
		/// </summary>
		private SdtLoginTmpParSDT aP3_LoginTmpPar ;
		private SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ;
		private SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ;
		private SdtUserSDT aP6_User ;
		private SdtSessionSDT aP7_Session ;
		private string aP8_RedirToURL ;
		private SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ;
		private GXBaseCollection<SdtErrorSDT> aP10_Errors ;
		/// <summary>
		/// Location shared by S121 and S131, replaced by each before its service call.
		/// </summary>
		private GxLocation AV34Location ;
		/// <summary>
		/// Errors collected for the caller, each with a code and a message.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		/// <summary>
		/// Read for Enabletracing and passed to the conversion procedure.
		/// </summary>
		private SdtCacheRepository AV9CacheRepository ;
		/// <summary>
		/// Its Externalwebservice settings give version, server, resource parts, timeout and
		/// private encrypt key.
		/// </summary>
		private SdtCacheRepository_Authentication AV8AuthenticationType ;
		private SdtPropertySDT AV10CustomProperty ;
		private SdtErrorSDT AV11Error ;
		private SdtGAMExternalAuthenticatinInputSDT AV14GAMExternalAuthenticatinInputSDT ;
		private SdtGAMExternalAuthenticationOutputSDT AV15GAMExternalAuthenticationOutputSDT ;
		private SdtGAMGeneralSettingSDT AV16GAMGeneralSettingSDT ;
		/// <summary>
		/// Receives the 2.0 user properties and attributes for the conversion procedure.
		/// </summary>
		private SdtGAMWS_v20LoginOutSDT AV17GAMWS_v20LoginOutSDT ;
		private SdtGAMWS_v20LoginOutUserPropSDT AV20GAMWS_v20LoginOutUserPropSDT ;
		private SdtGAMWS_v20LoginOutUserAttSDT AV19GAMWS_v20LoginOutUserAttSDT ;
		private SdtGAMWS_v20LoginOutUserAttMVSDT AV18GAMWS_v20LoginOutUserAttMVSDT ;
		private Sdtgamwslogin_v10GAMWSLoginOutSDT AV24gamwslogin_v10LoginOut ;
		private Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem AV32GAMWSLoginUserRoleV10 ;
		private Sdtgamwslogin_v10GAMWSLoginInSDT AV22gamwslogin_v10LoginIn ;
		private Sdtgamwslogin_v10GAMWSLoginInAddParSDT AV23gamwslogin_v10LoginInPar ;
		private Sdtgamwslogin_v20GAMWSLoginOutSDT AV31gamwslogin_v20LoginOut ;
		private Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT AV28gamwslogin_v20GAMWSLoginOutUserProp ;
		private Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT AV26gamwslogin_v20GAMWSLoginOutUserAtt ;
		private Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT AV27gamwslogin_v20GAMWSLoginOutUserAttMV ;
		private Sdtgamwslogin_v20GAMWSLoginInSDT AV30gamwslogin_v20LoginIn ;
		private Sdtgamwslogin_v20GAMWSLoginCusParSDT AV29gamwslogin_v20LoginCusPar ;
		private SdtLoginTmpParSDT AV35LoginTmpPar ;
		private SdtSessionSDT AV38Session ;
		private SdtUserSDT AV40User ;
		private SdtValidRequiredDataParSDT AV41ValidRequiredDataPar ;
	}

}
