#pragma warning disable CS8625

using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.ADO;
namespace GeneXus.Security.API
{
	public class gamapplicationinsert : GXProcedure
	{
		public gamapplicationinsert( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamapplicationinsert( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Returns the input application updated with its new id, environment and generated values,
		/// together with every error collected. An empty error list means success.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtGAMApplicationInsertParSDT aP1_GAMApplicationInsertParSDT ,
							 ref SdtApplicationSDT aP2_Application ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV13CacheRepository = aP0_CacheRepository;
			this.AV25GAMApplicationInsertParSDT = aP1_GAMApplicationInsertParSDT;
			this.AV9Application = aP2_Application;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP2_Application=this.AV9Application;
			aP3_Errors=this.AV16Errors;
		}

		/// <summary>
		/// Returns the error list instead of using an out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 SdtGAMApplicationInsertParSDT aP1_GAMApplicationInsertParSDT ,
														 ref SdtApplicationSDT aP2_Application )
		{
			execute(aP0_CacheRepository, aP1_GAMApplicationInsertParSDT, ref aP2_Application, out aP3_Errors);
			return AV16Errors ;
		}

		/// <summary>
		/// Runs the work on a new instance through Submit. The application is read back from that
		/// instance, so the caller keeps its own; the errors returned here are this instance's
		/// field, not the submitted instance's.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtGAMApplicationInsertParSDT aP1_GAMApplicationInsertParSDT ,
								   ref SdtApplicationSDT aP2_Application ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			gamapplicationinsert objgamapplicationinsert;
			objgamapplicationinsert = new gamapplicationinsert();
			objgamapplicationinsert.AV13CacheRepository = aP0_CacheRepository;
			objgamapplicationinsert.AV25GAMApplicationInsertParSDT = aP1_GAMApplicationInsertParSDT;
			objgamapplicationinsert.AV9Application = aP2_Application;
			objgamapplicationinsert.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamapplicationinsert.context.SetSubmitInitialConfig(context);
			objgamapplicationinsert.initialize();
			Submit( executePrivateCatch,objgamapplicationinsert);
			aP2_Application=objgamapplicationinsert.AV9Application;
			aP3_Errors=this.AV16Errors;
		}

		/// <summary>
		/// Logs any exception and rethrows it so the caller still sees the failure.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamapplicationinsert)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Tracing is on when either the repository or the request asks for it. The inputs are
			// written as JSON, including the client secret fields.
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 || AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+GAMApplicationInsert ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:" + AV13CacheRepository.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-Parm2:" + AV25GAMApplicationInsertParSDT.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-Parm3:" + AV9Application.ToJSonString(false, true)) ;
			}
			// The default environment id is fixed at 1. It is stored as the new application's
			// current environment, and the environment copy skips the environment with this id.
			AV40DefaultEnvironmentId = 1;
			AV19Now = DateTimeUtil.Now( context);
			// Copying needs both the flag and a non-zero source id. If the flag is set but the id
			// is 0, the code builds a new application from the input instead, then still runs the
			// copy steps below.
			if ( AV25GAMApplicationInsertParSDT.gxTpr_Copyapplication && ( AV25GAMApplicationInsertParSDT.gxTpr_Copyfromapplicationid != 0 ) )
			{
				if ( AV13CacheRepository.gxTpr_Enabletracing > 0 || AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-Copy Application...") ;
				}
				// The input application's id is overwritten with the source id. Every later copy
				// cursor filters on this field, so the copy steps read the source application's
				// rows, not the new one.
				AV9Application.gxTpr_Id = AV25GAMApplicationInsertParSDT.gxTpr_Copyfromapplicationid;
				/* Using cursor P00IN2 */
				pr_default.execute(0, new Object[] {AV25GAMApplicationInsertParSDT.gxTpr_Copyfromrepositoryid, AV9Application.gxTpr_Id});
				// Status 101 marks the end of the cursor. The loop stops after the first row
				// either way, because both branches break.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A131AppId = P00IN2_A131AppId[0];
					A1RepId = P00IN2_A1RepId[0];
					AV10ApplicationBC.Load(A1RepId, A131AppId);
					AV10ApplicationBC.gxTpr_Repid = AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid;
					// The copied application starts with no current environment. P00IN3 and P00IN5
					// later set it to the default environment id.
					AV10ApplicationBC.gxTpr_Appcurenvid = 0;
					// Clearing this collection keeps the source application's rows of it from
					// being saved with the copy.
					AV10ApplicationBC.gxTpr_Num.Clear();
					// The record is captured as JSON before Save so that any error message shows
					// the data that failed.
					Gx_msg = AV10ApplicationBC.ToJSonString(true, true);
					AV10ApplicationBC.Save();
					if ( AV10ApplicationBC.Success() )
					{
						// AV39AppId keeps the id the new application received on save. The later
						// copy steps reassign child rows to this id.
						AV39AppId = AV10ApplicationBC.gxTpr_Appid;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					else
					{
						/* Error */
						AV53GXV2 = 1;
						// Each message from the failed save becomes its own error with code 42,
						// carrying the JSON captured before the save.
						AV52GXV1 = AV10ApplicationBC.GetMessages();
						while ( AV53GXV2 <= AV52GXV1.Count )
						{
							AV27Message = ((GeneXus.Utils.SdtMessages_Message)AV52GXV1.Item(AV53GXV2));
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 42;
							AV15Error.gxTpr_Message = context.GetMessage( "Copying Application Error: ", "") + AV27Message.gxTpr_Description + " - " + Gx_msg;
							AV16Errors.Add(AV15Error, 0);
							AV53GXV2 = (int)(AV53GXV2+1);
						}
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
				}
				// If no source row matched, no record is saved, AV39AppId stays 0 and no error is
				// added.
				pr_default.close(0);
			}
			else
			{
				S111( ) ;
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// This block runs whenever the copy flag is set, even if the new application came from
			// S111. In that case the copy cursors read from the copy-from repository and the input
			// id, which S111 has just set to the new id.
			if ( AV25GAMApplicationInsertParSDT.gxTpr_Copyapplication )
			{
				// The new application is committed only when no error has been recorded, so a
				// failed copy is not committed here.
				if ( AV16Errors.Count == 0 )
				{
					context.CommitDataStores("gamapplicationinsert",pr_default);
				}
				// The copy steps run in a fixed order: environments, then permissions, then menus.
				// Roles run only when requested, and role permissions only after roles, because
				// they need the role id map.
				S121( ) ;
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				S131( ) ;
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				S141( ) ;
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// Role permissions are nested under the roles flag. Setting the role-permission
				// flag alone copies nothing.
				if ( AV25GAMApplicationInsertParSDT.gxTpr_Copyroles )
				{
					S151( ) ;
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					S161( ) ;
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
			}
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 || AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&ApplicationBC:" + AV10ApplicationBC.ToJSonString(true, true)) ;
				context.StatusMessage( "GAMTrace-&Application:" + AV9Application.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-&Errors:" + AV16Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==-GAMApplicationInsert ====== END !!!") ;
			}
			// This is the single normal exit point; cleanup also closes the connections when this
			// instance owns the context.
			cleanup();
		}

		/// <summary>
		/// Builds a new application from the input structure. It checks the client, remote-login,
		/// token-service and single-sign-on settings and collects each problem in AV16Errors. It
		/// inserts the application and its default environment only if that list is still empty.
		/// </summary>
		protected void S111( )
		{
			/* 'COPY' Routine */
			returnInSub = false;
			AV10ApplicationBC.gxTpr_Repid = AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid;
			// A GUID is generated only when the input has none, so a GUID supplied by the caller
			// is kept.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Guid)) )
			{
				GXt_char1 = "";
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				AV9Application.gxTpr_Guid = GXt_char1;
			}
			// Any type other than 2 is stored as 1.
			if ( AV9Application.gxTpr_Type == 2 )
			{
				AV12AppType = 2;
			}
			else
			{
				AV12AppType = 1;
			}
			// A null or false flag is turned into an explicit false, so later checks and the saved
			// record never see null.
			if ( ( AV9Application.gxTpr_Clientautoregisteranomymoususer == null ) || ( ! AV9Application.gxTpr_Clientautoregisteranomymoususer ) )
			{
				AV9Application.gxTpr_Clientautoregisteranomymoususer = false;
			}
			if ( ( AV9Application.gxTpr_Isbaseapplication == null ) || ( ! AV9Application.gxTpr_Isbaseapplication ) )
			{
				AV9Application.gxTpr_Isbaseapplication = false;
			}
			// A base application gets base and parent ids of 0. Otherwise the related ids are
			// validated, and the validated values are written back to the input.
			if ( AV9Application.gxTpr_Isbaseapplication )
			{
				AV8AppBaseAppId = 0;
				AV11AppParAppId = 0;
			}
			else
			{
				GXt_int2 = (long)(AV9Application.gxTpr_Applicationbase);
				GXt_int3 = (long)(AV9Application.gxTpr_Applicationparent);
				// This call replaces the error list through an out parameter, so any errors
				// recorded before this point are replaced by the ones it returns.
				new gamapplicationvalidapprelated(context ).execute(  AV13CacheRepository,  AV9Application.gxTpr_Type, ref  GXt_int2, ref  GXt_int3,  true, out  AV16Errors) ;
				AV9Application.gxTpr_Applicationbase = (long)(GXt_int2);
				AV9Application.gxTpr_Applicationparent = (long)(GXt_int3);
				AV8AppBaseAppId = GXt_int2;
				AV11AppParAppId = GXt_int3;
			}
			if ( AV9Application.gxTpr_Order == 0 )
			{
				AV9Application.gxTpr_Order = 0;
			}
			AV10ApplicationBC.gxTpr_Appguid = AV9Application.gxTpr_Guid;
			AV10ApplicationBC.gxTpr_Appver = AV9Application.gxTpr_Version;
			AV10ApplicationBC.gxTpr_Appname = AV9Application.gxTpr_Name;
			AV10ApplicationBC.gxTpr_Appdsc = AV9Application.gxTpr_Description;
			AV10ApplicationBC.gxTpr_Appcurenvid = 0;
			AV10ApplicationBC.gxTpr_Appcomname = AV9Application.gxTpr_Companyname;
			AV10ApplicationBC.gxTpr_Appcopyright = AV9Application.gxTpr_Copyright;
			AV10ApplicationBC.gxTpr_Appisbaseapplication = AV9Application.gxTpr_Isbaseapplication;
			// AV8AppBaseAppId and AV11AppParAppId hold 0 for a base application and the validated
			// ids written back to the input above otherwise.
			AV10ApplicationBC.gxTpr_Appbaseappid = AV8AppBaseAppId;
			AV10ApplicationBC.gxTpr_Appparappid = AV11AppParAppId;
			AV10ApplicationBC.gxTpr_Appretmnuoptwithoutprm = AV9Application.gxTpr_Returnmenuoptionswithoutpermission;
			AV10ApplicationBC.gxTpr_Appaccessreqprm = AV9Application.gxTpr_Accessrequirespermission;
			AV10ApplicationBC.gxTpr_Apporder = AV9Application.gxTpr_Order;
			AV10ApplicationBC.gxTpr_Apptype = AV12AppType;
			// A client id and secret are generated only when the input is blank, so values
			// supplied by the caller are kept. The two calls pass 32 and 64, and each may move
			// AV19Now through its ref argument.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Clientid)) )
			{
				GXt_char1 = "";
				GXt_dtime4 = AV19Now;
				new gamgeneratetoken(context ).execute(  AV13CacheRepository,  32, ref  GXt_dtime4, out  GXt_char1) ;
				AV19Now = GXt_dtime4;
				AV9Application.gxTpr_Clientid = GXt_char1;
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Clientsecret)) )
			{
				GXt_char1 = "";
				GXt_dtime4 = AV19Now;
				new gamgeneratetoken(context ).execute(  AV13CacheRepository,  64, ref  GXt_dtime4, out  GXt_char1) ;
				AV19Now = GXt_dtime4;
				AV9Application.gxTpr_Clientsecret = GXt_char1;
			}
			AV10ApplicationBC.gxTpr_Appcliautoreganomymoususer = AV9Application.gxTpr_Clientautoregisteranomymoususer;
			AV10ApplicationBC.gxTpr_Appcliid = AV9Application.gxTpr_Clientid;
			AV10ApplicationBC.gxTpr_Appclisecret = AV9Application.gxTpr_Clientsecret;
			AV10ApplicationBC.gxTpr_Appcliaccessuniquebyuser = AV9Application.gxTpr_Clientaccessuniquebyuser;
			AV10ApplicationBC.gxTpr_Appcliallowremoteauth = AV9Application.gxTpr_Clientallowremoteauthentication;
			AV10ApplicationBC.gxTpr_Appcliallowgetuseradditionaldata = AV9Application.gxTpr_Clientallowgetuseradditionaldata;
			AV10ApplicationBC.gxTpr_Appcliallowgetuserroles = AV9Application.gxTpr_Clientallowgetuserroles;
			// Remote authentication requires both a local login URL (error 220 when blank) and a
			// callback URL (error 221 when blank). The callback URL list built here is later
			// passed on to be saved as properties.
			if ( AV9Application.gxTpr_Clientallowremoteauthentication )
			{
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Clientlocalloginurl)) )
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 220;
					AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)AV15Error.gxTpr_Code);
					AV16Errors.Add(AV15Error, 0);
				}
				else
				{
					AV10ApplicationBC.gxTpr_Appclilocalloginurl = StringUtil.Trim( AV9Application.gxTpr_Clientlocalloginurl);
				}
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Clientcallbackurl)) )
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 221;
					AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)AV15Error.gxTpr_Code);
					AV16Errors.Add(AV15Error, 0);
				}
				else
				{
					GXt_char1 = "";
					new gamgetclientcallbackurllist(context ).execute(  AV13CacheRepository,  AV9Application.gxTpr_Clientcallbackurl, out  AV43CallbackURL_List, out  GXt_char1) ;
					AV10ApplicationBC.gxTpr_Appclisiteurl = GXt_char1;
				}
			}
			AV10ApplicationBC.gxTpr_Appcliimageurl = StringUtil.Trim( AV9Application.gxTpr_Clientimageurl);
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Clientencryptionkey)) )
			{
				AV10ApplicationBC.gxTpr_Appclienckey = "";
			}
			else
			{
				AV10ApplicationBC.gxTpr_Appclienckey = AV9Application.gxTpr_Clientencryptionkey;
			}
			// Each token-service mode has its own required fields. The server URL (error 246) and
			// the client password (error 64) are checked for the token-fetching modes. For the
			// modes that check it, the authorization user GUID must exist and belong to the
			// repository's namespace (error 7). A mode outside the four listed gets no checks.
			if ( AV9Application.gxTpr_Stsprotocolenable )
			{
				if ( StringUtil.StrCmp(AV9Application.gxTpr_Stsmode, "server") == 0 )
				{
					if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Stsauthorizationuserguid)) )
					{
						AV41User.gxTpr_Guid = AV9Application.gxTpr_Stsauthorizationuserguid;
						// This lookup returns its own error list through an out parameter. Errors
						// gathered before it, such as 220 or 221, are kept.
						new userapi(context ).execute( "Display",  AV41User, out  GXBaseCollection<SdtErrorSDT> AV41UserErrors) ;
						// A user found in a different namespace than the repository is rejected in
						// the same way as a missing user.
						if ( ( AV41UserErrors.Count != 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( AV13CacheRepository.gxTpr_Namespace), StringUtil.Trim( AV41User.gxTpr_Namespace)) != 0 ) )
						{
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 7;
							AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)AV15Error.gxTpr_Code);
							AV16Errors.Add(AV15Error, 0);
						}
					}
					else
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 7;
						AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)AV15Error.gxTpr_Code);
						AV16Errors.Add(AV15Error, 0);
					}
				}
				else if ( StringUtil.StrCmp(AV9Application.gxTpr_Stsmode, "gettoken") == 0 )
				{
					if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Stsserverurl)) )
					{
						GXt_char1 = "";
						// The server URL is normalized through this call and written back to the
						// input before it is saved.
						new gamgeturlwithoutlastbar(context ).execute(  AV9Application.gxTpr_Stsserverurl, out  GXt_char1) ;
						AV9Application.gxTpr_Stsserverurl = GXt_char1;
					}
					else
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 246;
						AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)AV15Error.gxTpr_Code);
						AV16Errors.Add(AV15Error, 0);
					}
					if ( string.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Stsserverclientpassword)) )
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 64;
						AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)AV15Error.gxTpr_Code);
						AV16Errors.Add(AV15Error, 0);
					}
				}
				else if ( StringUtil.StrCmp(AV9Application.gxTpr_Stsmode, "checktoken") == 0 )
				{
					if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Stsserverurl)) )
					{
						GXt_char1 = "";
						new gamgeturlwithoutlastbar(context ).execute(  AV9Application.gxTpr_Stsserverurl, out  GXt_char1) ;
						AV9Application.gxTpr_Stsserverurl = GXt_char1;
					}
					else
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 246;
						AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)AV15Error.gxTpr_Code);
						AV16Errors.Add(AV15Error, 0);
					}
					if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Stsauthorizationuserguid)) )
					{
						AV41User.gxTpr_Guid = AV9Application.gxTpr_Stsauthorizationuserguid;
						new userapi(context ).execute( "Display",  AV41User, out  GXBaseCollection<SdtErrorSDT> AV41UserErrors) ;
						if ( ( AV41UserErrors.Count != 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( AV13CacheRepository.gxTpr_Namespace), StringUtil.Trim( AV41User.gxTpr_Namespace)) != 0 ) )
						{
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 7;
							AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)AV15Error.gxTpr_Code);
							AV16Errors.Add(AV15Error, 0);
						}
					}
					else
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 7;
						AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)AV15Error.gxTpr_Code);
						AV16Errors.Add(AV15Error, 0);
					}
				}
				else if ( StringUtil.StrCmp(AV9Application.gxTpr_Stsmode, "fulltoken") == 0 )
				{
					if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Stsserverurl)) )
					{
						GXt_char1 = "";
						new gamgeturlwithoutlastbar(context ).execute(  AV9Application.gxTpr_Stsserverurl, out  GXt_char1) ;
						AV9Application.gxTpr_Stsserverurl = GXt_char1;
					}
					else
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 246;
						AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)AV15Error.gxTpr_Code);
						AV16Errors.Add(AV15Error, 0);
					}
					if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Stsauthorizationuserguid)) )
					{
						AV41User.gxTpr_Guid = AV9Application.gxTpr_Stsauthorizationuserguid;
						new userapi(context ).execute( "Display",  AV41User, out  GXBaseCollection<SdtErrorSDT> AV41UserErrors) ;
						if ( ( AV41UserErrors.Count != 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( AV13CacheRepository.gxTpr_Namespace), StringUtil.Trim( AV41User.gxTpr_Namespace)) != 0 ) )
						{
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 7;
							AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)AV15Error.gxTpr_Code);
							AV16Errors.Add(AV15Error, 0);
						}
					}
					else
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 7;
						AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)AV15Error.gxTpr_Code);
						AV16Errors.Add(AV15Error, 0);
					}
					if ( string.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Stsserverclientpassword)) )
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 64;
						AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)AV15Error.gxTpr_Code);
						AV16Errors.Add(AV15Error, 0);
					}
				}
			}
			// Single sign-on in client mode needs a valid authentication type name (error 241 when
			// blank, 3 when invalid) and a server URL (error 246). The name is trimmed and
			// lower-cased before validation.
			if ( AV9Application.gxTpr_Ssorestenable )
			{
				if ( StringUtil.StrCmp(AV9Application.gxTpr_Ssorestmode, "client") == 0 )
				{
					if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Ssorestuserauthenticationtypename)) )
					{
						AV9Application.gxTpr_Ssorestuserauthenticationtypename = StringUtil.Trim( StringUtil.Lower( AV9Application.gxTpr_Ssorestuserauthenticationtypename));
						GXt_char1 = AV9Application.gxTpr_Ssorestuserauthenticationtypename;
						new gamvalidrepositoryauthenticationtype(context ).execute(  AV13CacheRepository,  false, out  AV47MasterAuthRepositoryGUID, ref  GXt_char1, out  AV42AuthenticationType, out  AV44isValidAuthType) ;
						AV9Application.gxTpr_Ssorestuserauthenticationtypename = GXt_char1;
						if ( ! AV44isValidAuthType )
						{
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 3;
							AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)AV15Error.gxTpr_Code);
							AV16Errors.Add(AV15Error, 0);
						}
					}
					else
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 241;
						AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)AV15Error.gxTpr_Code);
						AV16Errors.Add(AV15Error, 0);
					}
				}
				// The inner client check makes the not-server test redundant. Only client mode
				// validates the server URL.
				if ( StringUtil.StrCmp(AV9Application.gxTpr_Ssorestmode, "server") != 0 )
				{
					if ( StringUtil.StrCmp(AV9Application.gxTpr_Ssorestmode, "client") == 0 )
					{
						if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Ssorestserverurl)) )
						{
							GXt_char1 = "";
							new gamgeturlwithoutlastbar(context ).execute(  AV9Application.gxTpr_Ssorestserverurl, out  GXt_char1) ;
							AV9Application.gxTpr_Ssorestserverurl = GXt_char1;
						}
						else
						{
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 246;
							AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)AV15Error.gxTpr_Code);
							AV16Errors.Add(AV15Error, 0);
						}
					}
				}
			}
			AV54GXV3 = 1;
			// Each description becomes a language row on the record. The collections are 1-based,
			// so the loop runs from 1 to Count inclusive.
			while ( AV54GXV3 <= AV9Application.gxTpr_Descriptions.Count )
			{
				AV14Description = ((SdtDescriptionSDT)AV9Application.gxTpr_Descriptions.Item(AV54GXV3));
				AV17LanguageBC = new SdtApplication_Language(context);
				AV17LanguageBC.gxTpr_Applngid = AV14Description.gxTpr_Language;
				AV17LanguageBC.gxTpr_Appnamelng = AV14Description.gxTpr_Name;
				AV17LanguageBC.gxTpr_Appdsclng = AV14Description.gxTpr_Text;
				AV10ApplicationBC.gxTpr_Lng.Add(AV17LanguageBC, 0);
				AV54GXV3 = (int)(AV54GXV3+1);
			}
			// Input attributes and the callback URL list are stored as properties on the record
			// before the explicit property rows below are added.
			new gamapplicationsaveattinproperties(context ).execute(  AV13CacheRepository,  AV9Application,  AV43CallbackURL_List, ref  AV10ApplicationBC) ;
			AV55GXV4 = 1;
			while ( AV55GXV4 <= AV9Application.gxTpr_Properties.Count )
			{
				AV20Property = ((SdtPropertySDT)AV9Application.gxTpr_Properties.Item(AV55GXV4));
				// A property with a blank token is stored with "*" as its token. The input item is
				// modified too.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV20Property.gxTpr_Token)) )
				{
					AV20Property.gxTpr_Token = "*";
				}
				AV21PropertyBC = new SdtApplication_Property(context);
				AV21PropertyBC.gxTpr_Apppropid = AV20Property.gxTpr_Id;
				AV21PropertyBC.gxTpr_Appproptoken = AV20Property.gxTpr_Token;
				AV21PropertyBC.gxTpr_Apppropvalue = AV20Property.gxTpr_Value;
				AV10ApplicationBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
				AV55GXV4 = (int)(AV55GXV4+1);
			}
			// Nothing is written when any validation error was collected, so the checks above can
			// add errors in any order.
			if ( AV16Errors.Count == 0 )
			{
				if ( AV13CacheRepository.gxTpr_Enabletracing > 0 || AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-Create ApplicationBC:" + AV10ApplicationBC.ToJSonString(true, true)) ;
				}
				GXt_char1 = "Insert";
				new applicationbc(context ).execute(  ref AV10ApplicationBC, ref  GXt_char1, ref  AV18Messages, out  AV23StatusBC) ;
				if ( AV23StatusBC )
				{
					if ( AV13CacheRepository.gxTpr_Enabletracing > 0 || AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-Create ApplicationBC Success!!!") ;
					}
					if ( AV13CacheRepository.gxTpr_Enabletracing > 0 || AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-Create Default App Environment...") ;
					}
					AV39AppId = AV10ApplicationBC.gxTpr_Appid;
					AV9Application.gxTpr_Id = AV10ApplicationBC.gxTpr_Appid;
					// The default environment id is set on the input before the environment is
					// created, so the new environment gets id 1.
					AV9Application.gxTpr_Environment.gxTpr_Id = AV40DefaultEnvironmentId;
					AV24UserGUIDLoged = AV25GAMApplicationInsertParSDT.gxTpr_Userguidloged;
					new gamapplicationcreatedefaultenvironment(context ).execute(  AV13CacheRepository,  AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid,  AV9Application,  AV24UserGUIDLoged) ;
					n402AppUpdDate = false;
					n403AppUpdUser = false;
					n400AppCreDate = false;
					n401AppCreUser = false;
					n641AppCurEnvId = false;
					/* Using cursor P00IN3 */
					pr_default.execute(1, new Object[] {n402AppUpdDate, AV19Now, n403AppUpdUser, AV24UserGUIDLoged, n400AppCreDate, AV19Now, n401AppCreUser, AV24UserGUIDLoged, (int)(AV39AppId), n641AppCurEnvId, AV40DefaultEnvironmentId, AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid, AV39AppId});
					pr_default.close(1);
					// The cached Application data is marked stale after this direct update.
					pr_default.SmartCacheProvider.SetUpdated("Application") ;
					new gambuildapplicationenvironmenturl(context ).execute( ref  AV9Application) ;
					if ( AV9Application.gxTpr_Clientallowremoteauthentication )
					{
						// Remote-login permissions are saved only after a successful insert,
						// because they need the new application id. This call also replaces the
						// error list.
						new gamapplicationsaveauthremotepermissions(context ).execute(  AV13CacheRepository, ref  AV9Application, out  AV16Errors) ;
					}
				}
				else
				{
					// When the insert fails, the record's messages are added to the error list
					// instead of the trace.
					new gamconcaterrorsmessagesbc(context ).execute(  ref AV16Errors,  AV18Messages) ;
					if ( AV13CacheRepository.gxTpr_Enabletracing > 0 || AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-Create ApplicationBC Errors:" + AV16Errors.ToJSonString(false)) ;
					}
				}
			}
		}

		/// <summary>
		/// Copies every environment of the source application except the default one, which was
		/// already created or copied with the application. Each copy is moved to the target
		/// repository and the new application id.
		/// </summary>
		protected void S121( )
		{
			/* 'COPY.APPENVIRONMENTS' Routine */
			returnInSub = false;
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 || AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-Copy App Environments...") ;
			}
			/* Using cursor P00IN4 */
			pr_default.dynParam(2, new Object[]{new Object[]{AV25GAMApplicationInsertParSDT.gxTpr_Copyfromapplicationid
			, A576AppEnvId
			, AV40DefaultEnvironmentId
			, AV25GAMApplicationInsertParSDT.gxTpr_Copyfromrepositoryid
			, AV9Application.gxTpr_Id
			, A1RepId
			, A131AppId
			}
			, new int[]{
			4, 4, 4, 3, 4, 3, 4
			}
			});
			// The third argument excludes the default environment id, so the copy does not collide
			// with the environment already present.
			pr_default.execute(2, new Object[] {AV25GAMApplicationInsertParSDT.gxTpr_Copyfromrepositoryid, AV9Application.gxTpr_Id, AV40DefaultEnvironmentId});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A576AppEnvId = P00IN4_A576AppEnvId[0];
				A131AppId = P00IN4_A131AppId[0];
				A1RepId = P00IN4_A1RepId[0];
				AV30AppEnvironment.Load(A1RepId, A131AppId, A576AppEnvId);
				AV30AppEnvironment.gxTpr_Repid = AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid;
				AV30AppEnvironment.gxTpr_Appid = AV39AppId;
				Gx_msg = AV30AppEnvironment.ToJSonString(true, true);
				AV30AppEnvironment.Save();
				// A failed environment does not stop the loop. Its messages are recorded and the
				// next row is processed.
				if ( AV30AppEnvironment.Fail() )
				{
					/* Error */
					AV59GXV6 = 1;
					AV58GXV5 = AV30AppEnvironment.GetMessages();
					while ( AV59GXV6 <= AV58GXV5.Count )
					{
						AV27Message = ((GeneXus.Utils.SdtMessages_Message)AV58GXV5.Item(AV59GXV6));
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 42;
						AV15Error.gxTpr_Message = context.GetMessage( "Copying Application Environments Error: ", "") + AV27Message.gxTpr_Description + " - " + Gx_msg;
						AV16Errors.Add(AV15Error, 0);
						AV59GXV6 = (int)(AV59GXV6+1);
					}
				}
				pr_default.readNext(2);
			}
			pr_default.close(2);
			// The current environment is set and committed only when no error exists anywhere in
			// the run, including errors from earlier steps.
			if ( AV16Errors.Count == 0 )
			{
				context.CommitDataStores("gamapplicationinsert",pr_default);
				if ( AV13CacheRepository.gxTpr_Enabletracing > 0 || AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-Update App current environments...  &RepositoryId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid), 9, 0)) + context.GetMessage( "&ApplicationId:", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV39AppId), 12, 0))) ;
				}
				n641AppCurEnvId = false;
				/* Using cursor P00IN5 */
				pr_default.execute(3, new Object[] {(int)(AV39AppId), n641AppCurEnvId, AV40DefaultEnvironmentId, AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid, AV39AppId});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("Application") ;
				AV9Application.gxTpr_Environment.gxTpr_Id = AV40DefaultEnvironmentId;
				context.CommitDataStores("gamapplicationinsert",pr_default);
			}
		}

		/// <summary>
		/// Copies permissions, then permission token types, then parent-child permission links,
		/// each in its own pass. The passes run in this order so that links are saved after the
		/// permissions they refer to. Each pass commits only if no error has been recorded so far.
		/// </summary>
		protected void S131( )
		{
			/* 'COPY.APPPERMISSIONS' Routine */
			returnInSub = false;
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 || AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-Copy App Permissions...") ;
			}
			/* Using cursor P00IN6 */
			pr_default.execute(4, new Object[] {AV25GAMApplicationInsertParSDT.gxTpr_Copyfromrepositoryid, AV9Application.gxTpr_Id});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A131AppId = P00IN6_A131AppId[0];
				A1RepId = P00IN6_A1RepId[0];
				A596AppPrmGUID = P00IN6_A596AppPrmGUID[0];
				AV33AppPermission.Load(A1RepId, A131AppId, A596AppPrmGUID);
				AV33AppPermission.gxTpr_Repid = AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid;
				AV33AppPermission.gxTpr_Appid = AV39AppId;
				Gx_msg = AV33AppPermission.ToJSonString(true, true);
				AV33AppPermission.Save();
				if ( AV33AppPermission.Fail() )
				{
					/* Error */
					AV63GXV8 = 1;
					AV62GXV7 = AV33AppPermission.GetMessages();
					while ( AV63GXV8 <= AV62GXV7.Count )
					{
						AV27Message = ((GeneXus.Utils.SdtMessages_Message)AV62GXV7.Item(AV63GXV8));
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 42;
						AV15Error.gxTpr_Message = context.GetMessage( "Copying Application Permissions Error: ", "") + AV27Message.gxTpr_Description + " - " + Gx_msg;
						AV16Errors.Add(AV15Error, 0);
						AV63GXV8 = (int)(AV63GXV8+1);
					}
				}
				pr_default.readNext(4);
			}
			pr_default.close(4);
			if ( AV16Errors.Count == 0 )
			{
				context.CommitDataStores("gamapplicationinsert",pr_default);
			}
			/* Using cursor P00IN7 */
			pr_default.execute(5, new Object[] {AV25GAMApplicationInsertParSDT.gxTpr_Copyfromrepositoryid, AV9Application.gxTpr_Id});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A131AppId = P00IN7_A131AppId[0];
				A1RepId = P00IN7_A1RepId[0];
				A880AppPrmTokenTypeGUID = P00IN7_A880AppPrmTokenTypeGUID[0];
				AV35AppPrmTokenType.Load(A1RepId, A131AppId, A880AppPrmTokenTypeGUID);
				AV35AppPrmTokenType.gxTpr_Repid = AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid;
				AV35AppPrmTokenType.gxTpr_Appid = AV39AppId;
				Gx_msg = AV35AppPrmTokenType.ToJSonString(true, true);
				AV35AppPrmTokenType.Save();
				if ( AV35AppPrmTokenType.Fail() )
				{
					/* Error */
					AV66GXV10 = 1;
					AV65GXV9 = AV35AppPrmTokenType.GetMessages();
					while ( AV66GXV10 <= AV65GXV9.Count )
					{
						AV27Message = ((GeneXus.Utils.SdtMessages_Message)AV65GXV9.Item(AV66GXV10));
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 42;
						AV15Error.gxTpr_Message = context.GetMessage( "Copying Application Permission Tokens Error: ", "") + AV27Message.gxTpr_Description + " - " + Gx_msg;
						AV16Errors.Add(AV15Error, 0);
						AV66GXV10 = (int)(AV66GXV10+1);
					}
				}
				pr_default.readNext(5);
			}
			pr_default.close(5);
			if ( AV16Errors.Count == 0 )
			{
				context.CommitDataStores("gamapplicationinsert",pr_default);
			}
			/* Using cursor P00IN8 */
			pr_default.execute(6, new Object[] {AV25GAMApplicationInsertParSDT.gxTpr_Copyfromrepositoryid, AV9Application.gxTpr_Id});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A131AppId = P00IN8_A131AppId[0];
				A1RepId = P00IN8_A1RepId[0];
				A672AppPrmMemPrmChild = P00IN8_A672AppPrmMemPrmChild[0];
				A671AppPrmMemPrmParent = P00IN8_A671AppPrmMemPrmParent[0];
				// Parent and child are passed in key order, parent first, which differs from the
				// order of the cursor columns.
				AV34AppPrmMemPrm.Load(A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild);
				AV34AppPrmMemPrm.gxTpr_Repid = AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid;
				AV34AppPrmMemPrm.gxTpr_Appid = AV39AppId;
				Gx_msg = AV34AppPrmMemPrm.ToJSonString(true, true);
				AV34AppPrmMemPrm.Save();
				if ( AV34AppPrmMemPrm.Fail() )
				{
					/* Error */
					AV69GXV12 = 1;
					AV68GXV11 = AV34AppPrmMemPrm.GetMessages();
					while ( AV69GXV12 <= AV68GXV11.Count )
					{
						AV27Message = ((GeneXus.Utils.SdtMessages_Message)AV68GXV11.Item(AV69GXV12));
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 42;
						AV15Error.gxTpr_Message = context.GetMessage( "Copying Application Permission child Error: ", "") + AV27Message.gxTpr_Description + " - " + Gx_msg;
						AV16Errors.Add(AV15Error, 0);
						AV69GXV12 = (int)(AV69GXV12+1);
					}
				}
				pr_default.readNext(6);
			}
			pr_default.close(6);
			if ( AV16Errors.Count == 0 )
			{
				context.CommitDataStores("gamapplicationinsert",pr_default);
			}
		}

		/// <summary>
		/// Copies menus before menu options, so each option is saved after its menu.
		/// </summary>
		protected void S141( )
		{
			/* 'COPY.APPMENUS' Routine */
			returnInSub = false;
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 || AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-Copy App Menus...") ;
			}
			/* Using cursor P00IN9 */
			pr_default.execute(7, new Object[] {AV25GAMApplicationInsertParSDT.gxTpr_Copyfromrepositoryid, AV9Application.gxTpr_Id});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A131AppId = P00IN9_A131AppId[0];
				A1RepId = P00IN9_A1RepId[0];
				A604AppMnuId = P00IN9_A604AppMnuId[0];
				AV31AppMenu.Load(A1RepId, A131AppId, A604AppMnuId);
				AV31AppMenu.gxTpr_Repid = AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid;
				AV31AppMenu.gxTpr_Appid = AV39AppId;
				// The user-option value of a copied menu is reset to 0.
				AV31AppMenu.gxTpr_Appmnuseropt = 0;
				Gx_msg = AV31AppMenu.ToJSonString(true, true);
				AV31AppMenu.Save();
				if ( AV31AppMenu.Fail() )
				{
					/* Error */
					AV72GXV14 = 1;
					AV71GXV13 = AV31AppMenu.GetMessages();
					while ( AV72GXV14 <= AV71GXV13.Count )
					{
						AV27Message = ((GeneXus.Utils.SdtMessages_Message)AV71GXV13.Item(AV72GXV14));
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 42;
						AV15Error.gxTpr_Message = context.GetMessage( "Copying Application Menus Error: ", "") + AV27Message.gxTpr_Description + " - " + Gx_msg;
						AV16Errors.Add(AV15Error, 0);
						AV72GXV14 = (int)(AV72GXV14+1);
					}
				}
				pr_default.readNext(7);
			}
			pr_default.close(7);
			if ( AV16Errors.Count == 0 )
			{
				context.CommitDataStores("gamapplicationinsert",pr_default);
			}
			/* Using cursor P00IN10 */
			pr_default.execute(8, new Object[] {AV25GAMApplicationInsertParSDT.gxTpr_Copyfromrepositoryid, AV9Application.gxTpr_Id});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A131AppId = P00IN10_A131AppId[0];
				A1RepId = P00IN10_A1RepId[0];
				A614AppMnuOptId = P00IN10_A614AppMnuOptId[0];
				A604AppMnuId = P00IN10_A604AppMnuId[0];
				AV32AppMenuOption.Load(A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId);
				AV32AppMenuOption.gxTpr_Repid = AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid;
				AV32AppMenuOption.gxTpr_Appid = AV39AppId;
				// An option that relates to the copied application itself is pointed at the new
				// application; one that relates to another application keeps that relation.
				if ( AV32AppMenuOption.gxTpr_Appmnuoptrelappid == A131AppId )
				{
					AV32AppMenuOption.gxTpr_Appmnuoptrelappid = AV39AppId;
				}
				Gx_msg = AV32AppMenuOption.ToJSonString(true, true);
				AV32AppMenuOption.Save();
				if ( AV32AppMenuOption.Fail() )
				{
					/* Error */
					AV75GXV16 = 1;
					AV74GXV15 = AV32AppMenuOption.GetMessages();
					while ( AV75GXV16 <= AV74GXV15.Count )
					{
						AV27Message = ((GeneXus.Utils.SdtMessages_Message)AV74GXV15.Item(AV75GXV16));
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 42;
						AV15Error.gxTpr_Message = context.GetMessage( "Copying Application Menu Options Error: ", "") + AV27Message.gxTpr_Description + " - " + Gx_msg;
						AV16Errors.Add(AV15Error, 0);
						AV75GXV16 = (int)(AV75GXV16+1);
					}
				}
				pr_default.readNext(8);
			}
			pr_default.close(8);
			if ( AV16Errors.Count == 0 )
			{
				context.CommitDataStores("gamapplicationinsert",pr_default);
			}
		}

		/// <summary>
		/// Copies the application's role links and maps each old role id to a new one through the
		/// caller's role id map.
		/// </summary>
		protected void S151( )
		{
			/* 'COPY.APPROLES' Routine */
			returnInSub = false;
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 || AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-Copy App Roles...") ;
			}
			/* Using cursor P00IN11 */
			pr_default.execute(9, new Object[] {AV25GAMApplicationInsertParSDT.gxTpr_Copyfromrepositoryid, AV9Application.gxTpr_Id});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A487AppRoleAppId = P00IN11_A487AppRoleAppId[0];
				A1RepId = P00IN11_A1RepId[0];
				A488AppRoleRoleId = P00IN11_A488AppRoleRoleId[0];
				AV36AppRole.Load(A1RepId, A487AppRoleAppId, A488AppRoleRoleId);
				AV36AppRole.gxTpr_Repid = AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid;
				AV36AppRole.gxTpr_Approleappid = AV39AppId;
				GXt_int3 = 0;
				// The new role id comes only from the map. What a role missing from the map
				// becomes depends on the mapping call.
				new dp_idmapgetnewvalue(context ).execute(  AV25GAMApplicationInsertParSDT.gxTpr_Roleidmap,  A488AppRoleRoleId, out  GXt_int3) ;
				AV36AppRole.gxTpr_Approleroleid = GXt_int3;
				Gx_msg = AV36AppRole.ToJSonString(true, true);
				AV36AppRole.Save();
				if ( AV36AppRole.Fail() )
				{
					/* Error */
					AV78GXV18 = 1;
					AV77GXV17 = AV36AppRole.GetMessages();
					while ( AV78GXV18 <= AV77GXV17.Count )
					{
						AV27Message = ((GeneXus.Utils.SdtMessages_Message)AV77GXV17.Item(AV78GXV18));
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 42;
						AV15Error.gxTpr_Message = context.GetMessage( "Copying Application Roles Error: ", "") + AV27Message.gxTpr_Description + " - " + Gx_msg;
						AV16Errors.Add(AV15Error, 0);
						AV78GXV18 = (int)(AV78GXV18+1);
					}
				}
				pr_default.readNext(9);
			}
			pr_default.close(9);
			if ( AV16Errors.Count == 0 )
			{
				context.CommitDataStores("gamapplicationinsert",pr_default);
			}
		}

		/// <summary>
		/// Copies role permissions only when its own flag is also set. It maps role ids in the same
		/// way as the role copy.
		/// </summary>
		protected void S161( )
		{
			/* 'COPY.APPROLEPERMISSIONS' Routine */
			returnInSub = false;
			// Without this flag the step returns right away and nothing is committed.
			if ( AV25GAMApplicationInsertParSDT.gxTpr_Copyapplicationrolepermissions )
			{
				if ( AV13CacheRepository.gxTpr_Enabletracing > 0 || AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-Copy App Permissions by Role...") ;
				}
				/* Using cursor P00IN12 */
				pr_default.execute(10, new Object[] {AV25GAMApplicationInsertParSDT.gxTpr_Copyfromrepositoryid, AV9Application.gxTpr_Id});
				while ( (pr_default.getStatus(10) != 101) )
				{
					A131AppId = P00IN12_A131AppId[0];
					A1RepId = P00IN12_A1RepId[0];
					A889RoleAppPrmToken = P00IN12_A889RoleAppPrmToken[0];
					A596AppPrmGUID = P00IN12_A596AppPrmGUID[0];
					A2RoleId = P00IN12_A2RoleId[0];
					AV37RoleAppPrm.Load(A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken);
					AV37RoleAppPrm.gxTpr_Repid = AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid;
					GXt_int3 = 0;
					new dp_idmapgetnewvalue(context ).execute(  AV25GAMApplicationInsertParSDT.gxTpr_Roleidmap,  A2RoleId, out  GXt_int3) ;
					AV37RoleAppPrm.gxTpr_Roleid = GXt_int3;
					AV37RoleAppPrm.gxTpr_Appid = AV39AppId;
					Gx_msg = AV37RoleAppPrm.ToJSonString(true, true);
					AV37RoleAppPrm.Save();
					if ( AV37RoleAppPrm.Fail() )
					{
						/* Error */
						AV81GXV20 = 1;
						AV80GXV19 = AV37RoleAppPrm.GetMessages();
						while ( AV81GXV20 <= AV80GXV19.Count )
						{
							AV27Message = ((GeneXus.Utils.SdtMessages_Message)AV80GXV19.Item(AV81GXV20));
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 42;
							AV15Error.gxTpr_Message = context.GetMessage( "Copying Role-Application-Permissions Error: ", "") + AV27Message.gxTpr_Description + " - " + Gx_msg;
							AV16Errors.Add(AV15Error, 0);
							AV81GXV20 = (int)(AV81GXV20+1);
						}
					}
					pr_default.readNext(10);
				}
				pr_default.close(10);
				if ( AV16Errors.Count == 0 )
				{
					context.CommitDataStores("gamapplicationinsert",pr_default);
				}
			}
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context. A caller's
		/// shared context is left open.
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
		/// Every collection and record is created fresh. The result arrays have one element because
		/// each cursor fetch overwrites index 0.
		/// </summary>
		public override void initialize( )
		{
			AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV19Now = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P00IN2_A131AppId = new long[1] ;
			P00IN2_A1RepId = new int[1] ;
			AV10ApplicationBC = new SdtApplication(context);
			Gx_msg = "";
			AV52GXV1 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV27Message = new GeneXus.Utils.SdtMessages_Message(context);
			AV15Error = new SdtErrorSDT(context);
			AV12AppType = 1;
			GXt_dtime4 = (DateTime)(DateTime.MinValue);
			AV43CallbackURL_List = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
			AV41User = new SdtUserSDT(context);
			AV47MasterAuthRepositoryGUID = "";
			AV42AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV14Description = new SdtDescriptionSDT(context);
			AV17LanguageBC = new SdtApplication_Language(context);
			AV20Property = new SdtPropertySDT(context);
			AV21PropertyBC = new SdtApplication_Property(context);
			GXt_char1 = "";
			AV18Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV24UserGUIDLoged = "";
			A402AppUpdDate = (DateTime)(DateTime.MinValue);
			A403AppUpdUser = "";
			A400AppCreDate = (DateTime)(DateTime.MinValue);
			A401AppCreUser = "";
			P00IN4_A576AppEnvId = new long[1] ;
			P00IN4_A131AppId = new long[1] ;
			P00IN4_A1RepId = new int[1] ;
			AV30AppEnvironment = new SdtAppEnvironment(context);
			AV58GXV5 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			P00IN6_A131AppId = new long[1] ;
			P00IN6_A1RepId = new int[1] ;
			P00IN6_A596AppPrmGUID = new string[] {""} ;
			A596AppPrmGUID = "";
			AV33AppPermission = new SdtAppPermission(context);
			AV62GXV7 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			P00IN7_A131AppId = new long[1] ;
			P00IN7_A1RepId = new int[1] ;
			P00IN7_A880AppPrmTokenTypeGUID = new string[] {""} ;
			A880AppPrmTokenTypeGUID = "";
			AV35AppPrmTokenType = new SdtAppPrmTokenType(context);
			AV65GXV9 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			P00IN8_A131AppId = new long[1] ;
			P00IN8_A1RepId = new int[1] ;
			P00IN8_A672AppPrmMemPrmChild = new string[] {""} ;
			P00IN8_A671AppPrmMemPrmParent = new string[] {""} ;
			A672AppPrmMemPrmChild = "";
			A671AppPrmMemPrmParent = "";
			AV34AppPrmMemPrm = new SdtAppPrmMemPrm(context);
			AV68GXV11 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			P00IN9_A131AppId = new long[1] ;
			P00IN9_A1RepId = new int[1] ;
			P00IN9_A604AppMnuId = new long[1] ;
			AV31AppMenu = new SdtAppMenu(context);
			AV71GXV13 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			P00IN10_A131AppId = new long[1] ;
			P00IN10_A1RepId = new int[1] ;
			P00IN10_A614AppMnuOptId = new long[1] ;
			P00IN10_A604AppMnuId = new long[1] ;
			AV32AppMenuOption = new SdtAppMenuOption(context);
			AV74GXV15 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			P00IN11_A487AppRoleAppId = new long[1] ;
			P00IN11_A1RepId = new int[1] ;
			P00IN11_A488AppRoleRoleId = new long[1] ;
			AV36AppRole = new SdtAppRole(context);
			AV77GXV17 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			P00IN12_A131AppId = new long[1] ;
			P00IN12_A1RepId = new int[1] ;
			P00IN12_A889RoleAppPrmToken = new string[] {""} ;
			P00IN12_A596AppPrmGUID = new string[] {""} ;
			P00IN12_A2RoleId = new long[1] ;
			A889RoleAppPrmToken = "";
			AV37RoleAppPrm = new SdtRoleAppPrm(context);
			AV80GXV19 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			pr_gam = new DataStoreProvider(context, new gamapplicationinsert__gam(),
				new Object[][] {
				}
			);
			// The order of these buffers must match the cursor numbers. The empty entries belong
			// to the update cursors 1 and 3.
			pr_default = new DataStoreProvider(context, new gamapplicationinsert__default(),
				new Object[][] {
					new Object[] {
					P00IN2_A131AppId, P00IN2_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					P00IN4_A576AppEnvId, P00IN4_A131AppId, P00IN4_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					P00IN6_A131AppId, P00IN6_A1RepId, P00IN6_A596AppPrmGUID
					}
					, new Object[] {
					P00IN7_A131AppId, P00IN7_A1RepId, P00IN7_A880AppPrmTokenTypeGUID
					}
					, new Object[] {
					P00IN8_A131AppId, P00IN8_A1RepId, P00IN8_A672AppPrmMemPrmChild, P00IN8_A671AppPrmMemPrmParent
					}
					, new Object[] {
					P00IN9_A131AppId, P00IN9_A1RepId, P00IN9_A604AppMnuId
					}
					, new Object[] {
					P00IN10_A131AppId, P00IN10_A1RepId, P00IN10_A614AppMnuOptId, P00IN10_A604AppMnuId
					}
					, new Object[] {
					P00IN11_A487AppRoleAppId, P00IN11_A1RepId, P00IN11_A488AppRoleRoleId
					}
					, new Object[] {
					P00IN12_A131AppId, P00IN12_A1RepId, P00IN12_A889RoleAppPrmToken, P00IN12_A596AppPrmGUID, P00IN12_A2RoleId
					}
				}
			);
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		private short AV12AppType ;
		private int A1RepId ;
		private int AV53GXV2 ;
		private int AV54GXV3 ;
		private int AV55GXV4 ;
		private int A573AppOrder ;
		private int AV25GAMApplicationInsertParSDT_gxTpr_Copyfromrepositoryid ;
		private int AV59GXV6 ;
		private int AV63GXV8 ;
		private int AV66GXV10 ;
		private int AV69GXV12 ;
		private int AV72GXV14 ;
		private int AV75GXV16 ;
		private int AV78GXV18 ;
		private int AV81GXV20 ;
		private long AV40DefaultEnvironmentId ;
		private long A131AppId ;
		private long AV39AppId ;
		private long AV8AppBaseAppId ;
		private long AV11AppParAppId ;
		private long GXt_int2 ;
		private long GXt_int3 ;
		private long A641AppCurEnvId ;
		private long AV25GAMApplicationInsertParSDT_gxTpr_Copyfromapplicationid ;
		private long AV9Application_gxTpr_Id ;
		private long A576AppEnvId ;
		private long A604AppMnuId ;
		private long A614AppMnuOptId ;
		private long A487AppRoleAppId ;
		private long A488AppRoleRoleId ;
		private long A2RoleId ;
		private string scmdbuf ;
		private string Gx_msg ;
		private string AV47MasterAuthRepositoryGUID ;
		private string GXt_char1 ;
		private string AV24UserGUIDLoged ;
		private string A596AppPrmGUID ;
		private string A880AppPrmTokenTypeGUID ;
		private string A672AppPrmMemPrmChild ;
		private string A671AppPrmMemPrmParent ;
		private string A889RoleAppPrmToken ;
		private DateTime AV19Now ;
		private DateTime GXt_dtime4 ;
		private DateTime A402AppUpdDate ;
		private DateTime A400AppCreDate ;
		private bool returnInSub ;
		private bool AV44isValidAuthType ;
		private bool AV23StatusBC ;
		private bool n402AppUpdDate ;
		private bool n403AppUpdUser ;
		private bool n400AppCreDate ;
		private bool n401AppCreUser ;
		private bool n641AppCurEnvId ;
		private string A403AppUpdUser ;
		private string A401AppCreUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtApplicationSDT aP2_Application ;
		private IDataStoreProvider pr_default ;
		private long[] P00IN2_A131AppId ;
		private int[] P00IN2_A1RepId ;
		private long[] P00IN4_A576AppEnvId ;
		private long[] P00IN4_A131AppId ;
		private int[] P00IN4_A1RepId ;
		private long[] P00IN6_A131AppId ;
		private int[] P00IN6_A1RepId ;
		private string[] P00IN6_A596AppPrmGUID ;
		private long[] P00IN7_A131AppId ;
		private int[] P00IN7_A1RepId ;
		private string[] P00IN7_A880AppPrmTokenTypeGUID ;
		private long[] P00IN8_A131AppId ;
		private int[] P00IN8_A1RepId ;
		private string[] P00IN8_A672AppPrmMemPrmChild ;
		private string[] P00IN8_A671AppPrmMemPrmParent ;
		private long[] P00IN9_A131AppId ;
		private int[] P00IN9_A1RepId ;
		private long[] P00IN9_A604AppMnuId ;
		private long[] P00IN10_A131AppId ;
		private int[] P00IN10_A1RepId ;
		private long[] P00IN10_A614AppMnuOptId ;
		private long[] P00IN10_A604AppMnuId ;
		private long[] P00IN11_A487AppRoleAppId ;
		private int[] P00IN11_A1RepId ;
		private long[] P00IN11_A488AppRoleRoleId ;
		private long[] P00IN12_A131AppId ;
		private int[] P00IN12_A1RepId ;
		private string[] P00IN12_A889RoleAppPrmToken ;
		private string[] P00IN12_A596AppPrmGUID ;
		private long[] P00IN12_A2RoleId ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private IDataStoreProvider pr_gam;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV52GXV1 ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV18Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV58GXV5 ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV62GXV7 ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV65GXV9 ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV68GXV11 ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV71GXV13 ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV74GXV15 ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV77GXV17 ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV80GXV19 ;
		private GXBaseCollection<SdtPropertySDT> AV43CallbackURL_List ;
		private GXBaseCollection<SdtErrorSDT> AV16Errors ;
		private SdtAppEnvironment AV30AppEnvironment ;
		private GeneXus.Utils.SdtMessages_Message AV27Message ;
		private SdtApplicationSDT AV9Application ;
		private SdtDescriptionSDT AV14Description ;
		private SdtPropertySDT AV20Property ;
		private SdtApplication AV10ApplicationBC ;
		private SdtApplication_Language AV17LanguageBC ;
		private SdtApplication_Property AV21PropertyBC ;
		private SdtAppMenu AV31AppMenu ;
		private SdtAppMenuOption AV32AppMenuOption ;
		private SdtAppPermission AV33AppPermission ;
		private SdtAppPrmMemPrm AV34AppPrmMemPrm ;
		private SdtAppPrmTokenType AV35AppPrmTokenType ;
		private SdtAppRole AV36AppRole ;
		private SdtCacheRepository AV13CacheRepository ;
		private SdtCacheRepository_Authentication AV42AuthenticationType ;
		private SdtErrorSDT AV15Error ;
		private SdtGAMApplicationInsertParSDT AV25GAMApplicationInsertParSDT ;
		private SdtRoleAppPrm AV37RoleAppPrm ;
		private SdtUserSDT AV41User ;
	}

	// gamapplicationinsert__gam stands again, whole, in gamendsessionsbyuser.cs; that copy is built.
#if GAMAPPLICATIONINSERT_GAM_REPEAT
	/// <summary>
	/// This data store has no cursors. It is built only so the provider exists.
	/// </summary>
	public class gamapplicationinsert__gam : DataStoreHelperBase, IDataStoreHelper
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
			 UpdateCursors();
		}
	}
#endif

	/// <summary>
	/// Holds the SQL for cursors 0 to 10. Their positions must match the numbers passed to execute,
	/// and the list pairs each with a select or an update cursor.
	/// </summary>
	public class gamapplicationinsert__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			  new ForEachCursor(def[0])
			, new UpdateCursor(def[1])
			, new ForEachCursor(def[2])
			, new UpdateCursor(def[3])
			, new ForEachCursor(def[4])
			, new ForEachCursor(def[5])
			, new ForEachCursor(def[6])
			, new ForEachCursor(def[7])
			, new ForEachCursor(def[8])
			, new ForEachCursor(def[9])
			, new ForEachCursor(def[10])
			 };
		}

		/// <summary>
		/// The definitions are static and built once for all instances, when def is still null.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00IN2;
				 prmP00IN2 = new Object[] {
				 new ParDef("AV25GAMApplicationInsertP_1__gxTpr_Copyfromrepositoryid",GXType.Int32,9,0) ,
				 new ParDef("AV9Application__gxTpr_Id",GXType.Int64,12,0)
				 };
				 Object[] prmP00IN3;
				 prmP00IN3 = new Object[] {
				 new ParDef("AppUpdDate",GXType.DateTime,8,5){Nullable=true} ,
				 new ParDef("AppUpdUser",GXType.VarChar,40,0){Nullable=true} ,
				 new ParDef("AppCreDate",GXType.DateTime,8,5){Nullable=true} ,
				 new ParDef("AppCreUser",GXType.VarChar,40,0){Nullable=true} ,
				 new ParDef("AppOrder",GXType.Int32,9,0) ,
				 new ParDef("AppCurEnvId",GXType.Int64,12,0){Nullable=true} ,
				 new ParDef("AV25GAMApplicationInsertP_1__gxTpr_Repositoryid",GXType.Int32,9,0) ,
				 new ParDef("AV39AppId",GXType.Int64,12,0)
				 };
				 Object[] prmP00IN4;
				 prmP00IN4 = new Object[] {
				 new ParDef("AV25GAMApplicationInsertP_1__gxTpr_Copyfromrepositoryid",GXType.Int32,9,0) ,
				 new ParDef("AV9Application__gxTpr_Id",GXType.Int64,12,0) ,
				 new ParDef("AV40DefaultEnvironmentId",GXType.Int64,12,0)
				 };
				 Object[] prmP00IN5;
				 prmP00IN5 = new Object[] {
				 new ParDef("AppOrder",GXType.Int32,9,0) ,
				 new ParDef("AppCurEnvId",GXType.Int64,12,0){Nullable=true} ,
				 new ParDef("AV25GAMApplicationInsertP_1__gxTpr_Repositoryid",GXType.Int32,9,0) ,
				 new ParDef("AV39AppId",GXType.Int64,12,0)
				 };
				 Object[] prmP00IN6;
				 prmP00IN6 = new Object[] {
				 new ParDef("AV25GAMApplicationInsertP_1__gxTpr_Copyfromrepositoryid",GXType.Int32,9,0) ,
				 new ParDef("AV9Application__gxTpr_Id",GXType.Int64,12,0)
				 };
				 Object[] prmP00IN7;
				 prmP00IN7 = new Object[] {
				 new ParDef("AV25GAMApplicationInsertP_1__gxTpr_Copyfromrepositoryid",GXType.Int32,9,0) ,
				 new ParDef("AV9Application__gxTpr_Id",GXType.Int64,12,0)
				 };
				 Object[] prmP00IN8;
				 prmP00IN8 = new Object[] {
				 new ParDef("AV25GAMApplicationInsertP_1__gxTpr_Copyfromrepositoryid",GXType.Int32,9,0) ,
				 new ParDef("AV9Application__gxTpr_Id",GXType.Int64,12,0)
				 };
				 Object[] prmP00IN9;
				 prmP00IN9 = new Object[] {
				 new ParDef("AV25GAMApplicationInsertP_1__gxTpr_Copyfromrepositoryid",GXType.Int32,9,0) ,
				 new ParDef("AV9Application__gxTpr_Id",GXType.Int64,12,0)
				 };
				 Object[] prmP00IN10;
				 prmP00IN10 = new Object[] {
				 new ParDef("AV25GAMApplicationInsertP_1__gxTpr_Copyfromrepositoryid",GXType.Int32,9,0) ,
				 new ParDef("AV9Application__gxTpr_Id",GXType.Int64,12,0)
				 };
				 Object[] prmP00IN11;
				 prmP00IN11 = new Object[] {
				 new ParDef("AV25GAMApplicationInsertP_1__gxTpr_Copyfromrepositoryid",GXType.Int32,9,0) ,
				 new ParDef("AV9Application__gxTpr_Id",GXType.Int64,12,0)
				 };
				 Object[] prmP00IN12;
				 prmP00IN12 = new Object[] {
				 new ParDef("AV25GAMApplicationInsertP_1__gxTpr_Copyfromrepositoryid",GXType.Int32,9,0) ,
				 new ParDef("AV9Application__gxTpr_Id",GXType.Int64,12,0)
				 };
				 // The selects read with NOLOCK and filter by the copy-from repository and the
				 // application id held on the input.
				 def= new CursorDef[] {
					 new CursorDef("P00IN2", "SELECT [AppId], [RepId] FROM [Application] WITH (NOLOCK) WHERE ([RepId] = @AV25GAMApplicationInsertP_1__gxTpr_Copyfromrepositoryid) AND ([AppId] = @AV9Application__gxTpr_Id) ORDER BY [RepId], [AppId] ",true, GxErrorMask.GX_NOMASK, true, this,prmP00IN2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00IN3", "UPDATE [Application] SET [AppUpdDate]=@AppUpdDate, [AppUpdUser]=@AppUpdUser, [AppCreDate]=@AppCreDate, [AppCreUser]=@AppCreUser, [AppOrder]=@AppOrder, [AppCurEnvId]=@AppCurEnvId  WHERE [RepId] = @AV25GAMApplicationInsertP_1__gxTpr_Repositoryid AND [AppId] = @AV39AppId", GxErrorMask.GX_NOMASK,prmP00IN3)
					,new CursorDef("P00IN4", "SELECT [AppEnvId], [AppId], [RepId] FROM [AppEnvironment] WITH (NOLOCK) WHERE ([RepId] = @AV25GAMApplicationInsertP_1__gxTpr_Copyfromrepositoryid) AND ([AppId] = @AV9Application__gxTpr_Id) AND ([AppEnvId] <> @AV40DefaultEnvironmentId) ORDER BY [RepId], [AppId], [AppEnvId] ",true, GxErrorMask.GX_NOMASK, true, this,prmP00IN4,12, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00IN5", "UPDATE [Application] SET [AppOrder]=@AppOrder, [AppCurEnvId]=@AppCurEnvId  WHERE [RepId] = @AV25GAMApplicationInsertP_1__gxTpr_Repositoryid AND [AppId] = @AV39AppId", GxErrorMask.GX_NOMASK,prmP00IN5)
					,new CursorDef("P00IN6", "SELECT [AppId], [RepId], [AppPrmGUID] FROM [AppPermission] WITH (NOLOCK) WHERE ([RepId] = @AV25GAMApplicationInsertP_1__gxTpr_Copyfromrepositoryid) AND ([AppId] = @AV9Application__gxTpr_Id) ORDER BY [RepId], [AppId], [AppPrmGUID] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00IN6,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00IN7", "SELECT [AppId], [RepId], [AppPrmTokenTypeGUID] FROM [AppPrmTokenType] WITH (NOLOCK) WHERE ([RepId] = @AV25GAMApplicationInsertP_1__gxTpr_Copyfromrepositoryid) AND ([AppId] = @AV9Application__gxTpr_Id) ORDER BY [RepId], [AppId], [AppPrmTokenTypeGUID] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00IN7,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00IN8", "SELECT [AppId], [RepId], [AppPrmMemPrmChild], [AppPrmMemPrmParent] FROM [AppPrmMemPrm] WITH (NOLOCK) WHERE ([RepId] = @AV25GAMApplicationInsertP_1__gxTpr_Copyfromrepositoryid) AND ([AppId] = @AV9Application__gxTpr_Id) ORDER BY [RepId], [AppId], [AppPrmMemPrmChild], [AppPrmMemPrmParent] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00IN8,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00IN9", "SELECT [AppId], [RepId], [AppMnuId] FROM [AppMenu] WITH (NOLOCK) WHERE ([RepId] = @AV25GAMApplicationInsertP_1__gxTpr_Copyfromrepositoryid) AND ([AppId] = @AV9Application__gxTpr_Id) ORDER BY [RepId], [AppId], [AppMnuId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00IN9,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00IN10", "SELECT [AppId], [RepId], [AppMnuOptId], [AppMnuId] FROM [AppMenuOption] WITH (NOLOCK) WHERE ([RepId] = @AV25GAMApplicationInsertP_1__gxTpr_Copyfromrepositoryid) AND ([AppId] = @AV9Application__gxTpr_Id) ORDER BY [RepId], [AppId], [AppMnuId], [AppMnuOptId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00IN10,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00IN11", "SELECT [AppRoleAppId], [RepId], [AppRoleRoleId] FROM [AppRole] WITH (NOLOCK) WHERE ([RepId] = @AV25GAMApplicationInsertP_1__gxTpr_Copyfromrepositoryid) AND ([AppRoleAppId] = @AV9Application__gxTpr_Id) ORDER BY [RepId], [AppRoleAppId], [AppRoleRoleId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00IN11,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00IN12", "SELECT [AppId], [RepId], [RoleAppPrmToken], [AppPrmGUID], [RoleId] FROM [RoleAppPrm] WITH (NOLOCK) WHERE ([RepId] = @AV25GAMApplicationInsertP_1__gxTpr_Copyfromrepositoryid) AND ([AppId] = @AV9Application__gxTpr_Id) ORDER BY [RepId], [RoleId], [AppId], [AppPrmGUID], [RoleAppPrmToken] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00IN12,100, GxCacheFrequency.OFF ,true,false )
				 };
			}
		}

		/// <summary>
		/// Column reads must follow the order of each select list. The string lengths here match
		/// the widths used for the GUID and key columns.
		/// </summary>
		public override void getResults( int cursor ,
										 IFieldGetter rslt ,
										 Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						return;
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						return;
					case 4 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						return;
					case 5 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						return;
					case 6 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 60);
						((string[]) buf[3])[0] = rslt.getString(4, 60);
						return;
					case 7 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
					case 8 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						return;
					case 9 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
					case 10 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						((long[]) buf[4])[0] = rslt.getLong(5);
						return;
			}
		}

	}

}
