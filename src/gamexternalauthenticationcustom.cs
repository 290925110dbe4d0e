/*
 * Runs the custom external-authentication step of a login. When the step number is 2, it builds a
 * login request in one of two web-service message formats, chosen by the configured version
 * string. It can encrypt the username and password with the configured private key, serializes the
 * request to JSON, and passes it to a dynamically loaded class and method. The JSON reply is
 * parsed back, and its status either fills the user record and output roles or appends a coded
 * error to the shared error collection. The entry points copy their arguments into instance
 * fields, call initialize, run executePrivate, then copy the fields back out; when tracing is on,
 * each stage writes status messages.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Help;
using GeneXus.Programs;
using GeneXus.Procedure;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure object whose state for one run lives entirely in the AV fields below, so one
	/// instance serves one call at a time.
	/// </summary>
	public class gamexternalauthenticationcustom : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and owns its own context and loads the data stores,
		/// and IsMain makes cleanup close that context's connections.
		/// </summary>
		public gamexternalauthenticationcustom( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context, and IsMain stays false so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public gamexternalauthenticationcustom( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous entry point. Ref parameters are read into fields and written back after the
		/// run; out parameters start as a blank URL, a fresh output object and an empty error list.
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
			this.AV16GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			this.AV9CacheRepository = aP1_CacheRepository;
			this.AV8AuthenticationType = aP2_AuthenticationType;
			this.AV29LoginTmpPar = aP3_LoginTmpPar;
			this.AV17GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			this.AV38ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			this.AV37User = aP6_User;
			this.AV34Session = aP7_Session;
			this.AV31RedirToURL = "" ;
			this.AV18GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize must run before executePrivate because it allocates every SDT field the
			// routine writes into, including the working request and response objects.
			initialize();
			executePrivate();
			// Writing the fields back lets the caller see any object the routine assigned in place
			// of the one passed in, not only changes made inside it.
			aP3_LoginTmpPar=this.AV29LoginTmpPar;
			aP4_GAMExternalAuthenticatinInputSDT=this.AV17GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=this.AV38ValidRequiredDataPar;
			aP6_User=this.AV37User;
			aP7_Session=this.AV34Session;
			aP8_RedirToURL=this.AV31RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV18GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Same as execute, but it also returns the error collection as the function result so
		/// callers can test it directly.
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
			return AV14Errors ;
		}

		/// <summary>
		/// Submit entry point: it builds a separate standalone instance, loads the inputs into its
		/// fields, and hands that instance to Submit, which runs executePrivateCatch on it.
		/// </summary>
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
			gamexternalauthenticationcustom objgamexternalauthenticationcustom;
			objgamexternalauthenticationcustom = new gamexternalauthenticationcustom();
			objgamexternalauthenticationcustom.AV16GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			objgamexternalauthenticationcustom.AV9CacheRepository = aP1_CacheRepository;
			objgamexternalauthenticationcustom.AV8AuthenticationType = aP2_AuthenticationType;
			objgamexternalauthenticationcustom.AV29LoginTmpPar = aP3_LoginTmpPar;
			objgamexternalauthenticationcustom.AV17GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			objgamexternalauthenticationcustom.AV38ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			objgamexternalauthenticationcustom.AV37User = aP6_User;
			objgamexternalauthenticationcustom.AV34Session = aP7_Session;
			objgamexternalauthenticationcustom.AV31RedirToURL = "" ;
			objgamexternalauthenticationcustom.AV18GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			objgamexternalauthenticationcustom.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// Copies the submit configuration from this instance's context into the new instance's
			// own context before initialize allocates objects on it.
			objgamexternalauthenticationcustom.context.SetSubmitInitialConfig(context);
			objgamexternalauthenticationcustom.initialize();
			Submit( executePrivateCatch,objgamexternalauthenticationcustom);
			// The ref results are read from the submitted instance's fields.
			aP3_LoginTmpPar=objgamexternalauthenticationcustom.AV29LoginTmpPar;
			aP4_GAMExternalAuthenticatinInputSDT=objgamexternalauthenticationcustom.AV17GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=objgamexternalauthenticationcustom.AV38ValidRequiredDataPar;
			aP6_User=objgamexternalauthenticationcustom.AV37User;
			aP7_Session=objgamexternalauthenticationcustom.AV34Session;
			aP8_RedirToURL=this.AV31RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV18GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Wrapper used by Submit. The state object is the instance prepared in executeSubmit; an
		/// exception is written to the event log and then rethrown, so the failure still reaches
		/// the submit machinery.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamexternalauthenticationcustom)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Main body: it loads general settings and optionally traces every parameter. Only step 2
		/// does any authentication work; any other step goes straight to the closing trace with
		/// empty output and no errors.
		/// </summary>
		private void executePrivate( )
		{
			new gamgetgamgeneralsetting(context ).execute( out  AV20GAMGeneralSettingSDT) ;
			// Tracing is on for any positive Enabletracing value; zero or negative turns off every
			// trace message in this procedure.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++" + "GAMExternalAuthenticationCustom" + " ====== " + "START" + " ---" );
				context.StatusMessage( "GAMTrace-" + "Parm1:" + StringUtil.Str( (decimal)(AV16GAMAuthenticationStep), 4, 0));
				context.StatusMessage( "GAMTrace-" + "Parm2:" + ((GeneXus.Utils.GxUserType)AV9CacheRepository).ToJSonString(false, true));
				// The authentication type and external input are traced through sanitized copies,
				// so the private key and password are blanked in these two lines.
				context.StatusMessage( "GAMTrace-" + "Parm3:" + TraceAuthenticationType());
				context.StatusMessage( "GAMTrace-" + "Parm4:" + ((GeneXus.Utils.GxUserType)AV29LoginTmpPar).ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-" + "Parm5:" + TraceExternalInput());
				context.StatusMessage( "GAMTrace-" + "Parm6:" + ((GeneXus.Utils.GxUserType)AV38ValidRequiredDataPar).ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-" + "Parm7:" + ((GeneXus.Utils.GxUserType)AV37User).ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-" + "Parm8:" + ((GeneXus.Utils.GxUserType)AV34Session).ToJSonString(false, true));
			}
			AV30Now = DateTimeUtil.Now( context);
			// For example, a step of 1 skips S111, and the caller gets back an empty output object
			// and an empty error list.
			if ( AV16GAMAuthenticationStep == 2 )
			{
												S111 ();
				// If the routine requested an early exit, cleanup runs at once and the closing
				// trace is not written.
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-" + "Custom GAMExternalAuthenticationOutput:" + ((GeneXus.Utils.GxUserType)AV18GAMExternalAuthenticationOutputSDT).ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-" + "Custom &RedirToURL:" + AV31RedirToURL);
				context.StatusMessage( "GAMTrace-" + "Custom &Errors:" + AV14Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-" + "=" + "=" + "+" + "+" + "-" + "GAMExternalAuthenticationCustom" + " ====== " + "END" + " !!!" );
			}
			// cleanup closes connections only for a standalone instance and then calls ExitApp.
			cleanup();
		}

		/// <summary>
		/// Copies the authentication type by serializing it to JSON and parsing the result into a
		/// new object. Blanking the private key on that copy keeps the key out of the trace without
		/// touching AV8AuthenticationType.
		/// </summary>
		private string TraceAuthenticationType( )
		{
			SdtCacheRepository_Authentication traceAuthenticationType = new SdtCacheRepository_Authentication(context);
			((GeneXus.Utils.GxUserType)traceAuthenticationType).FromJSonString(((GeneXus.Utils.GxUserType)AV8AuthenticationType).ToJSonString(false, true), (GXBaseCollection<SdtMessages_Message>)(null));
			traceAuthenticationType.gxTpr_Custom.gxTpr_Privateencryptkey = "";
			return ((GeneXus.Utils.GxUserType)traceAuthenticationType).ToJSonString(false, true);
		}

		/// <summary>
		/// Same JSON round-trip copy for the external input, with the password blanked before
		/// tracing.
		/// </summary>
		private string TraceExternalInput( )
		{
			SdtGAMExternalAuthenticatinInputSDT traceInput = new SdtGAMExternalAuthenticatinInputSDT(context);
			((GeneXus.Utils.GxUserType)traceInput).FromJSonString(((GeneXus.Utils.GxUserType)AV17GAMExternalAuthenticatinInputSDT).ToJSonString(false, true), (GXBaseCollection<SdtMessages_Message>)(null));
			traceInput.gxTpr_Parm_password = "";
			return ((GeneXus.Utils.GxUserType)traceInput).ToJSonString(false, true);
		}

		/// <summary>
		/// Parses the serialized request in AV35StrInput back into the format matching the
		/// configured version and blanks its password field before tracing. For any other version
		/// string, the raw input is returned unchanged.
		/// </summary>
		private string TraceLoginInput( )
		{
			if ( StringUtil.StrCmp(AV8AuthenticationType.gxTpr_Custom.gxTpr_Version, "GAM10") == 0 )
			{
				SdtGAMWS_v10LoginInSDT traceLoginIn = new SdtGAMWS_v10LoginInSDT(context);
				((GeneXus.Utils.GxUserType)traceLoginIn).FromJSonString(AV35StrInput, (GXBaseCollection<SdtMessages_Message>)(null));
				traceLoginIn.gxTpr_Gamusrpwd = "";
				return ((GeneXus.Utils.GxUserType)traceLoginIn).ToJSonString(false, true);
			}
			else if ( StringUtil.StrCmp(AV8AuthenticationType.gxTpr_Custom.gxTpr_Version, "GAM20") == 0 )
			{
				SdtGAMWS_v20LoginInSDT traceLoginIn = new SdtGAMWS_v20LoginInSDT(context);
				((GeneXus.Utils.GxUserType)traceLoginIn).FromJSonString(AV35StrInput, (GXBaseCollection<SdtMessages_Message>)(null));
				traceLoginIn.gxTpr_Password = "";
				return ((GeneXus.Utils.GxUserType)traceLoginIn).ToJSonString(false, true);
			}
			return AV35StrInput;
		}

		/// <summary>
		/// User-authentication routine: it builds the request, makes the dynamic call, and maps the
		/// response onto the user, the output and the errors. Every failure is reported by
		/// appending to AV14Errors, never by throwing.
		/// </summary>
		protected void S111( )
		{
			/* 'USERAUTHENTICATE' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-" + "Custom " + "==" + "UserAuthenticate" + " ++++++");
			}
			// The version must match "GAM10" or "GAM20" exactly through StrCmp; any other value,
			// including an empty one, adds error 38 and skips the external call.
			if ( StringUtil.StrCmp(AV8AuthenticationType.gxTpr_Custom.gxTpr_Version, "GAM10") == 0 )
			{
				AV21GAMWS_v10LoginInSDT = new SdtGAMWS_v10LoginInSDT(context);
				// RTrim makes a key that is only whitespace count as empty, so the credentials are
				// then sent as plain text.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV8AuthenticationType.gxTpr_Custom.gxTpr_Privateencryptkey)) )
				{
					AV21GAMWS_v10LoginInSDT.gxTpr_Gamusrlogin = AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_username;
					AV21GAMWS_v10LoginInSDT.gxTpr_Gamusrpwd = AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password;
				}
				else
				{
					// Username and password are both encrypted with the same private key, so the
					// external method must hold that key to read them.
					AV21GAMWS_v10LoginInSDT.gxTpr_Gamusrlogin = Encrypt64( AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_username, AV8AuthenticationType.gxTpr_Custom.gxTpr_Privateencryptkey);
					AV21GAMWS_v10LoginInSDT.gxTpr_Gamusrpwd = Encrypt64( AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password, AV8AuthenticationType.gxTpr_Custom.gxTpr_Privateencryptkey);
				}
				// A new parameter object is created inside the loop for each property. Reusing one
				// instance would add the same object again and again, leaving every entry with the
				// last property's values.
				AV23GAMWS_v10UsrPwdValAddParSDT = new SdtGAMWS_v10UsrPwdValAddParSDT(context);
				AV41GXV1 = 1;
				// The collection is indexed from 1 through Count; an empty property list adds no
				// extra parameters.
				while ( AV41GXV1 <= AV17GAMExternalAuthenticatinInputSDT.gxTpr_Initial_properties.Count )
				{
					AV11CustomProperty = ((SdtPropertySDT)AV17GAMExternalAuthenticatinInputSDT.gxTpr_Initial_properties.Item(AV41GXV1));
					AV23GAMWS_v10UsrPwdValAddParSDT = new SdtGAMWS_v10UsrPwdValAddParSDT(context);
					AV23GAMWS_v10UsrPwdValAddParSDT.gxTpr_Gamaddparid = AV11CustomProperty.gxTpr_Id;
					AV23GAMWS_v10UsrPwdValAddParSDT.gxTpr_Gamaddparvalue = AV11CustomProperty.gxTpr_Value;
					AV21GAMWS_v10LoginInSDT.gxTpr_Gamusraddpar.Add(AV23GAMWS_v10UsrPwdValAddParSDT, 0);
					AV41GXV1 = (int)(AV41GXV1+1);
				}
				// The caller's initial properties are passed into the output unchanged, whatever
				// the outcome of the call.
				AV18GAMExternalAuthenticationOutputSDT.gxTpr_Initial_properties = AV17GAMExternalAuthenticatinInputSDT.gxTpr_Initial_properties;
				// The serialized request becomes the single string argument of the dynamic call.
				AV35StrInput = ((GeneXus.Utils.GxUserType)AV21GAMWS_v10LoginInSDT).ToJSonString(false, true);
			}
			else if ( StringUtil.StrCmp(AV8AuthenticationType.gxTpr_Custom.gxTpr_Version, "GAM20") == 0 )
			{
				AV25GAMWS_v20LoginInSDT = new SdtGAMWS_v20LoginInSDT(context);
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV8AuthenticationType.gxTpr_Custom.gxTpr_Privateencryptkey)) )
				{
					AV25GAMWS_v20LoginInSDT.gxTpr_Login = AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_username;
					AV25GAMWS_v20LoginInSDT.gxTpr_Password = AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password;
				}
				else
				{
					AV25GAMWS_v20LoginInSDT.gxTpr_Login = Encrypt64( AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_username, AV8AuthenticationType.gxTpr_Custom.gxTpr_Privateencryptkey);
					AV25GAMWS_v20LoginInSDT.gxTpr_Password = Encrypt64( AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_password, AV8AuthenticationType.gxTpr_Custom.gxTpr_Privateencryptkey);
				}
				AV24GAMWS_v20LoginCusParSDT = new SdtGAMWS_v20LoginCusParSDT(context);
				AV42GXV2 = 1;
				while ( AV42GXV2 <= AV17GAMExternalAuthenticatinInputSDT.gxTpr_Initial_properties.Count )
				{
					AV11CustomProperty = ((SdtPropertySDT)AV17GAMExternalAuthenticatinInputSDT.gxTpr_Initial_properties.Item(AV42GXV2));
					AV24GAMWS_v20LoginCusParSDT = new SdtGAMWS_v20LoginCusParSDT(context);
					AV24GAMWS_v20LoginCusParSDT.gxTpr_Id = AV11CustomProperty.gxTpr_Id;
					// The v20 custom parameter also carries the property's token, which the v10
					// format has no field for.
					AV24GAMWS_v20LoginCusParSDT.gxTpr_Token = AV11CustomProperty.gxTpr_Token;
					AV24GAMWS_v20LoginCusParSDT.gxTpr_Value = AV11CustomProperty.gxTpr_Value;
					AV25GAMWS_v20LoginInSDT.gxTpr_Customparameters.Add(AV24GAMWS_v20LoginCusParSDT, 0);
					AV42GXV2 = (int)(AV42GXV2+1);
				}
				AV18GAMExternalAuthenticationOutputSDT.gxTpr_Initial_properties = AV17GAMExternalAuthenticatinInputSDT.gxTpr_Initial_properties;
				AV35StrInput = ((GeneXus.Utils.GxUserType)AV25GAMWS_v20LoginInSDT).ToJSonString(false, true);
			}
			else
			{
				// Unsupported version: error 38 is recorded, with its message text taken from the
				// error-message domain description.
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 38;
				AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV13Error.gxTpr_Code);
				AV14Errors.Add(AV13Error, 0);
			}
			// AV14Errors starts empty from initialize, so this holds unless the version check
			// above added an error.
			if ( AV14Errors.Count == 0 )
			{
				// The class name is the trimmed package plus a dot, followed by the trimmed class
				// name. For example, package "auth" and class "Login" give "auth.Login", while an
				// empty or blank package gives just "Login".
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV8AuthenticationType.gxTpr_Custom.gxTpr_Package)) )
				{
					AV10ClassName = "";
				}
				else
				{
					AV10ClassName = StringUtil.Trim( AV8AuthenticationType.gxTpr_Custom.gxTpr_Package) + ".";
				}
				AV10ClassName += StringUtil.Trim( AV8AuthenticationType.gxTpr_Custom.gxTpr_Classname);
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-" + "Custom " + "Call external object - File: " + StringUtil.Trim( AV8AuthenticationType.gxTpr_Custom.gxTpr_Filename));
					context.StatusMessage( "GAMTrace-" + "Custom " + "Call external object - ClassName: " + StringUtil.Trim( AV10ClassName));
					context.StatusMessage( "GAMTrace-" + "Custom " + "Call external object - Method: " + StringUtil.Trim( AV8AuthenticationType.gxTpr_Custom.gxTpr_Method));
					context.StatusMessage( "GAMTrace-" + "Custom " + "Call external object - Input:" + TraceLoginInput());
				}
				// Calls the configured file, class and method with the JSON request. The boolean
				// result says whether the call ran, and the reply text comes back through
				// AV36StrOutput.
				AV15ExecuteOK = AV12DynamicCall.execute(StringUtil.Trim( AV8AuthenticationType.gxTpr_Custom.gxTpr_Filename), StringUtil.Trim( AV10ClassName), false, StringUtil.Trim( AV8AuthenticationType.gxTpr_Custom.gxTpr_Method), AV35StrInput, out  AV36StrOutput);
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-" + "Custom " + "Call external object - Output:" + AV36StrOutput);
				}
				// A successful call still needs non-blank output; an empty or whitespace-only
				// reply adds error 12.
				if ( AV15ExecuteOK )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36StrOutput)) )
					{
						if ( StringUtil.StrCmp(AV8AuthenticationType.gxTpr_Custom.gxTpr_Version, "GAM10") == 0 )
						{
							((GeneXus.Utils.GxUserType)AV22GAMWS_v10LoginOutSDT).FromJSonString(AV36StrOutput, (GXBaseCollection<SdtMessages_Message>)(null));
							if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-" + "Custom " + "Response:" + ((GeneXus.Utils.GxUserType)AV27gamwslogin_v10LoginOut).ToJSonString(false, true));
							}
							// The reply status selects the outcome. Status 1 is the only success;
							// 0, 2, 3 and 4 map to fixed error codes whose text comes from the
							// domain; any other value uses code 40 with the service's own message.
							if ( AV22GAMWS_v10LoginOutSDT.gxTpr_Wsstatus == 0 )
							{
								AV13Error = new SdtErrorSDT(context);
								AV13Error.gxTpr_Code = 40;
								AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV13Error.gxTpr_Code);
								AV14Errors.Add(AV13Error, 0);
							}
							else if ( AV22GAMWS_v10LoginOutSDT.gxTpr_Wsstatus == 1 )
							{
								// User fields are trimmed copies of the reply, and the service's
								// user code is stored as the external id.
								AV37User.gxTpr_Email = StringUtil.Trim( AV22GAMWS_v10LoginOutSDT.gxTpr_User.gxTpr_Email);
								AV37User.gxTpr_Externalid = StringUtil.Trim( AV22GAMWS_v10LoginOutSDT.gxTpr_User.gxTpr_Code);
								AV37User.gxTpr_Firstname = StringUtil.Trim( AV22GAMWS_v10LoginOutSDT.gxTpr_User.gxTpr_Firstname);
								AV37User.gxTpr_Lastname = StringUtil.Trim( AV22GAMWS_v10LoginOutSDT.gxTpr_User.gxTpr_Lastname);
								AV43GXV3 = 1;
								// Each returned role code is trimmed and cut to at most 100
								// characters by the 1-based Substring. For example, a
								// 130-character code keeps only its first 100 characters.
								while ( AV43GXV3 <= AV22GAMWS_v10LoginOutSDT.gxTpr_User.gxTpr_Roles.Count )
								{
									AV33Role_Txt_v10 = ((SdtGAMWS_v10LoginOutUserSDT_RoleItem)AV22GAMWS_v10LoginOutSDT.gxTpr_User.gxTpr_Roles.Item(AV43GXV3));
									AV18GAMExternalAuthenticationOutputSDT.gxTpr_External_roles.Add(StringUtil.Substring( StringUtil.Trim( AV33Role_Txt_v10.gxTpr_Rolecode), 1, 100), 0);
									AV43GXV3 = (int)(AV43GXV3+1);
								}
								if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
								{
									context.StatusMessage( "GAMTrace-" + "Custom " + "&User:" + ((GeneXus.Utils.GxUserType)AV37User).ToJSonString(false, true));
									context.StatusMessage( "GAMTrace-" + "Custom " + "&Output:" + ((GeneXus.Utils.GxUserType)AV18GAMExternalAuthenticationOutputSDT).ToJSonString(false, true));
								}
							}
							else if ( AV22GAMWS_v10LoginOutSDT.gxTpr_Wsstatus == 2 )
							{
								AV13Error = new SdtErrorSDT(context);
								AV13Error.gxTpr_Code = 18;
								AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV13Error.gxTpr_Code);
								AV14Errors.Add(AV13Error, 0);
							}
							else if ( AV22GAMWS_v10LoginOutSDT.gxTpr_Wsstatus == 3 )
							{
								AV13Error = new SdtErrorSDT(context);
								AV13Error.gxTpr_Code = 11;
								AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV13Error.gxTpr_Code);
								AV14Errors.Add(AV13Error, 0);
							}
							else if ( AV22GAMWS_v10LoginOutSDT.gxTpr_Wsstatus == 4 )
							{
								AV13Error = new SdtErrorSDT(context);
								AV13Error.gxTpr_Code = 9;
								AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV13Error.gxTpr_Code);
								AV14Errors.Add(AV13Error, 0);
							}
							else
							{
								// An unknown status keeps code 40 but uses the service's trimmed
								// message text in place of the domain description, so the caller
								// sees the remote reason.
								AV13Error = new SdtErrorSDT(context);
								AV13Error.gxTpr_Code = 40;
								AV13Error.gxTpr_Message = StringUtil.Trim( AV22GAMWS_v10LoginOutSDT.gxTpr_Wsmessage);
								AV14Errors.Add(AV13Error, 0);
							}
						}
						else if ( StringUtil.StrCmp(AV8AuthenticationType.gxTpr_Custom.gxTpr_Version, "GAM20") == 0 )
						{
							((GeneXus.Utils.GxUserType)AV26GAMWS_v20LoginOutSDT).FromJSonString(AV36StrOutput, (GXBaseCollection<SdtMessages_Message>)(null));
							if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-" + "Custom " + "Response:" + ((GeneXus.Utils.GxUserType)AV26GAMWS_v20LoginOutSDT).ToJSonString(false, true));
							}
							if ( AV26GAMWS_v20LoginOutSDT.gxTpr_Wsstatus == 0 )
							{
								AV13Error = new SdtErrorSDT(context);
								AV13Error.gxTpr_Code = 40;
								AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV13Error.gxTpr_Code);
								AV14Errors.Add(AV13Error, 0);
							}
							else if ( AV26GAMWS_v20LoginOutSDT.gxTpr_Wsstatus == 1 )
							{
								AV37User.gxTpr_Email = StringUtil.Trim( AV26GAMWS_v20LoginOutSDT.gxTpr_User.gxTpr_Email);
								AV37User.gxTpr_Externalid = StringUtil.Trim( AV26GAMWS_v20LoginOutSDT.gxTpr_User.gxTpr_Code);
								AV37User.gxTpr_Firstname = StringUtil.Trim( AV26GAMWS_v20LoginOutSDT.gxTpr_User.gxTpr_Firstname);
								AV37User.gxTpr_Lastname = StringUtil.Trim( AV26GAMWS_v20LoginOutSDT.gxTpr_User.gxTpr_Lastname);
								// Unlike v10, the v20 reply also carries application data, and its
								// roles are plain strings rather than items holding a role code.
								AV18GAMExternalAuthenticationOutputSDT.gxTpr_Application_data = StringUtil.Trim( AV26GAMWS_v20LoginOutSDT.gxTpr_Applicationdata);
								AV44GXV4 = 1;
								while ( AV44GXV4 <= AV26GAMWS_v20LoginOutSDT.gxTpr_User.gxTpr_Roles.Count )
								{
									AV28GAMWSLoginUserRoleV20 = ((string)AV26GAMWS_v20LoginOutSDT.gxTpr_User.gxTpr_Roles.Item(AV44GXV4));
									AV18GAMExternalAuthenticationOutputSDT.gxTpr_External_roles.Add(StringUtil.Substring( StringUtil.Trim( AV28GAMWSLoginUserRoleV20), 1, 100), 0);
									AV44GXV4 = (int)(AV44GXV4+1);
								}
								// The conversion procedure gets the user and output by reference
								// and fills AV14Errors through its out parameter. After this call,
								// the error list is whatever that procedure returns.
								new gamconvertwsattdynandprop_tousersdt(context ).execute(  AV9CacheRepository,  AV26GAMWS_v20LoginOutSDT, ref  AV37User, ref  AV18GAMExternalAuthenticationOutputSDT, out  AV14Errors) ;
							}
							else if ( AV26GAMWS_v20LoginOutSDT.gxTpr_Wsstatus == 2 )
							{
								AV13Error = new SdtErrorSDT(context);
								AV13Error.gxTpr_Code = 18;
								AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV13Error.gxTpr_Code);
								AV14Errors.Add(AV13Error, 0);
							}
							else if ( AV26GAMWS_v20LoginOutSDT.gxTpr_Wsstatus == 3 )
							{
								AV13Error = new SdtErrorSDT(context);
								AV13Error.gxTpr_Code = 11;
								AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV13Error.gxTpr_Code);
								AV14Errors.Add(AV13Error, 0);
							}
							else if ( AV26GAMWS_v20LoginOutSDT.gxTpr_Wsstatus == 4 )
							{
								AV13Error = new SdtErrorSDT(context);
								AV13Error.gxTpr_Code = 9;
								AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV13Error.gxTpr_Code);
								AV14Errors.Add(AV13Error, 0);
							}
							else
							{
								AV13Error = new SdtErrorSDT(context);
								AV13Error.gxTpr_Code = 40;
								AV13Error.gxTpr_Message = StringUtil.Trim( AV26GAMWS_v20LoginOutSDT.gxTpr_Wsmessage);
								AV14Errors.Add(AV13Error, 0);
							}
						}
						else
						{
							AV13Error = new SdtErrorSDT(context);
							AV13Error.gxTpr_Code = 38;
							AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV13Error.gxTpr_Code);
							AV14Errors.Add(AV13Error, 0);
						}
					}
					else
					{
						// The call ran but returned nothing usable, so error 12 is added with the
						// domain description only.
						AV13Error = new SdtErrorSDT(context);
						AV13Error.gxTpr_Code = 12;
						AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV13Error.gxTpr_Code);
						AV14Errors.Add(AV13Error, 0);
					}
				}
				else
				{
					if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-" + "Call external object - " + "Errors:" + "(" + StringUtil.Trim( AV19GAMExternalError.gxTpr_Error) + ")");
					}
					((GeneXus.Utils.GxUserType)AV19GAMExternalError).FromJSonString(AV36StrOutput, (GXBaseCollection<SdtMessages_Message>)(null));
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 12;
					AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV13Error.gxTpr_Code)+"("+StringUtil.Trim( AV19GAMExternalError.gxTpr_Error)+")";
					AV14Errors.Add(AV13Error, 0);
				}
			}
		}

		/// <summary>
		/// CloseOpenCursors runs first. Connections are closed only when this instance owns its
		/// context, so a nested call never closes its caller's connections.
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
		/// This procedure opens no cursors, so nothing needs closing here.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates a fresh object for every SDT field and blanks the strings, so each run starts
		/// from empty working state. It also resets the context's error code to 0.
		/// </summary>
		public override void initialize( )
		{
			AV31RedirToURL = "";
			AV18GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context);
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV20GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV30Now = (DateTime)(DateTime.MinValue);
			AV21GAMWS_v10LoginInSDT = new SdtGAMWS_v10LoginInSDT(context);
			AV23GAMWS_v10UsrPwdValAddParSDT = new SdtGAMWS_v10UsrPwdValAddParSDT(context);
			AV11CustomProperty = new SdtPropertySDT(context);
			AV35StrInput = "";
			AV25GAMWS_v20LoginInSDT = new SdtGAMWS_v20LoginInSDT(context);
			AV24GAMWS_v20LoginCusParSDT = new SdtGAMWS_v20LoginCusParSDT(context);
			AV13Error = new SdtErrorSDT(context);
			AV10ClassName = "";
			AV36StrOutput = "";
			AV12DynamicCall = new SdtDynamicCall(context);
			AV22GAMWS_v10LoginOutSDT = new SdtGAMWS_v10LoginOutSDT(context);
			AV27gamwslogin_v10LoginOut = new Sdtgamwslogin_v10GAMWSLoginOutSDT(context);
			AV33Role_Txt_v10 = new SdtGAMWS_v10LoginOutUserSDT_RoleItem(context);
			AV32Role_Txt = "";
			AV26GAMWS_v20LoginOutSDT = new SdtGAMWS_v20LoginOutSDT(context);
			AV28GAMWSLoginUserRoleV20 = "";
			AV19GAMExternalError = new SdtGAMExternalErrorSDT(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Step number chosen by the caller; only the value 2 triggers authentication.
		/// </summary>
		private short AV16GAMAuthenticationStep ;
		/// <summary>
		/// AV41GXV1 to AV44GXV4 are the 1-based loop counters for the four collection walks in
		/// S111.
		/// </summary>
		private int AV41GXV1 ;
		private int AV42GXV2 ;
		private int AV43GXV3 ;
		private int AV44GXV4 ;
		/// <summary>
		/// JSON request sent to the external method; TraceLoginInput also reads it.
		/// </summary>
		private string AV35StrInput ;
		private string AV10ClassName ;
		/// <summary>
		/// Raw reply from the external method: a login response on success, or an external error
		/// object when the call fails.
		/// </summary>
		private string AV36StrOutput ;
		private string AV28GAMWSLoginUserRoleV20 ;
		private DateTime AV30Now ;
		/// <summary>
		/// Early-exit flag set by S111 and checked in executePrivate right after the routine
		/// returns.
		/// </summary>
		private bool returnInSub ;
		private bool AV15ExecuteOK ;
		private string AV31RedirToURL ;
		private string AV32Role_Txt ;
		/// <summary>
		/// Performs the reflection-style call described by the file, class and method names in the
		/// authentication type.
		/// </summary>
		private SdtDynamicCall AV12DynamicCall ;
		private Sdtgamwslogin_v10GAMWSLoginOutSDT AV27gamwslogin_v10LoginOut ;
		private SdtLoginTmpParSDT aP3_LoginTmpPar ;
		private SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ;
		private SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ;
		private SdtUserSDT aP6_User ;
		private SdtSessionSDT aP7_Session ;
		private string aP8_RedirToURL ;
		private SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ;
		private GXBaseCollection<SdtErrorSDT> aP10_Errors ;
		/// <summary>
		/// Repository settings; only its Enabletracing value is read here, apart from being traced
		/// in full and passed to the conversion procedure.
		/// </summary>
		private SdtCacheRepository AV9CacheRepository ;
		/// <summary>
		/// Authentication type settings; its Custom part supplies the version, private key,
		/// package, class name, file name and method.
		/// </summary>
		private SdtCacheRepository_Authentication AV8AuthenticationType ;
		/// <summary>
		/// Shared error list. Its emptiness decides whether the external call is made, and it is
		/// returned to the caller.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtLoginTmpParSDT AV29LoginTmpPar ;
		private SdtSessionSDT AV34Session ;
		/// <summary>
		/// User record filled from a successful reply and returned through the ref parameter.
		/// </summary>
		private SdtUserSDT AV37User ;
		private SdtValidRequiredDataParSDT AV38ValidRequiredDataPar ;
		private SdtPropertySDT AV11CustomProperty ;
		private SdtErrorSDT AV13Error ;
		private SdtGAMExternalAuthenticatinInputSDT AV17GAMExternalAuthenticatinInputSDT ;
		/// <summary>
		/// Output returned to the caller, holding the initial properties, external roles and, for
		/// v20, application data.
		/// </summary>
		private SdtGAMExternalAuthenticationOutputSDT AV18GAMExternalAuthenticationOutputSDT ;
		private SdtGAMExternalErrorSDT AV19GAMExternalError ;
		private SdtGAMGeneralSettingSDT AV20GAMGeneralSettingSDT ;
		private SdtGAMWS_v10LoginInSDT AV21GAMWS_v10LoginInSDT ;
		private SdtGAMWS_v10UsrPwdValAddParSDT AV23GAMWS_v10UsrPwdValAddParSDT ;
		private SdtGAMWS_v10LoginOutSDT AV22GAMWS_v10LoginOutSDT ;
		private SdtGAMWS_v10LoginOutUserSDT_RoleItem AV33Role_Txt_v10 ;
		private SdtGAMWS_v20LoginCusParSDT AV24GAMWS_v20LoginCusParSDT ;
		private SdtGAMWS_v20LoginInSDT AV25GAMWS_v20LoginInSDT ;
		private SdtGAMWS_v20LoginOutSDT AV26GAMWS_v20LoginOutSDT ;
	}

}
