/*
 * Turns user information from an OAuth provider into a user record and fills the
 * external-authentication output that goes with it. execute copies the repository settings,
 * provider data and output object into fields, executePrivate checks and maps them, and the
 * results go back through the out parameters. The output object is changed in place, while the
 * user and the error list are fresh objects for each call. When tracing is enabled in the
 * repository, the input and the results are written as status messages around the work.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Data.Common;
using GeneXus.Programs;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public class gamconvertoauthuserinfotouser : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns a context, so cleanup closes its connections.
		/// </summary>
		public gamconvertoauthuserinfotouser( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use: runs on the caller's context, whose connections cleanup leaves open.
		/// </summary>
		public gamconvertoauthuserinfotouser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtOauth20UserInfoSDT aP1_Oauth20UserInfoSDT ,
							 ref SdtGAMExternalAuthenticationOutputSDT aP2_GAMExternalAuthenticationOutputSDT ,
							 out SdtUserSDT aP3_User ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV13Oauth20UserInfoSDT = aP1_Oauth20UserInfoSDT;
			// The output object is kept by reference, and executePrivate sets its properties
			// directly, so the caller's object already holds the changes before the ref assignment
			// below.
			this.AV12GAMExternalAuthenticationOutputSDT = aP2_GAMExternalAuthenticationOutputSDT;
			// The user starts empty and stays empty unless the e-mail is verified.
			this.AV14User = new SdtUserSDT(context) ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP2_GAMExternalAuthenticationOutputSDT=this.AV12GAMExternalAuthenticationOutputSDT;
			aP3_User=this.AV14User;
			aP4_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 SdtOauth20UserInfoSDT aP1_Oauth20UserInfoSDT ,
														 ref SdtGAMExternalAuthenticationOutputSDT aP2_GAMExternalAuthenticationOutputSDT ,
														 out SdtUserSDT aP3_User )
		{
			// aP4_Errors is only a receiving field; the error list reaches the caller as the
			// return value.
			execute(aP0_CacheRepository, aP1_Oauth20UserInfoSDT, ref aP2_GAMExternalAuthenticationOutputSDT, out aP3_User, out aP4_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtOauth20UserInfoSDT aP1_Oauth20UserInfoSDT ,
								   ref SdtGAMExternalAuthenticationOutputSDT aP2_GAMExternalAuthenticationOutputSDT ,
								   out SdtUserSDT aP3_User ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			gamconvertoauthuserinfotouser objgamconvertoauthuserinfotouser;
			objgamconvertoauthuserinfotouser = new gamconvertoauthuserinfotouser();
			objgamconvertoauthuserinfotouser.AV9CacheRepository = aP0_CacheRepository;
			objgamconvertoauthuserinfotouser.AV13Oauth20UserInfoSDT = aP1_Oauth20UserInfoSDT;
			objgamconvertoauthuserinfotouser.AV12GAMExternalAuthenticationOutputSDT = aP2_GAMExternalAuthenticationOutputSDT;
			objgamconvertoauthuserinfotouser.AV14User = new SdtUserSDT(context) ;
			objgamconvertoauthuserinfotouser.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamconvertoauthuserinfotouser.context.SetSubmitInitialConfig(context);
			objgamconvertoauthuserinfotouser.initialize();
			Submit( executePrivateCatch,objgamconvertoauthuserinfotouser);
			aP2_GAMExternalAuthenticationOutputSDT=objgamconvertoauthuserinfotouser.AV12GAMExternalAuthenticationOutputSDT;
			// Only the external output is read back from the background instance; the user and
			// errors handed out are this instance's own objects.
			aP3_User=this.AV14User;
			aP4_Errors=this.AV11Errors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamconvertoauthuserinfotouser)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Tracing is on for any positive value, and the incoming provider data is logged as
			// JSON before any checks.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMConvertOauthUserInfoToUser ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm2:"+AV13Oauth20UserInfoSDT.ToJSonString(false, true));
			}
			// A provider record whose GUID is empty or only spaces goes straight to error code 7
			// and produces no user.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV13Oauth20UserInfoSDT.gxTpr_Guid)) ) )
			{
				// Custom info is passed on whether or not the e-mail is verified, and the flag
				// tells the caller to store it.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Oauth20UserInfoSDT.gxTpr_Custominfo)) )
				{
					AV12GAMExternalAuthenticationOutputSDT.gxTpr_Isusersavecustominfo = true;
					AV12GAMExternalAuthenticationOutputSDT.gxTpr_Custominfo = AV13Oauth20UserInfoSDT.gxTpr_Custominfo;
				}
				// Only a verified e-mail yields a user; otherwise error code 274 is added and the
				// user stays empty.
				if ( AV13Oauth20UserInfoSDT.gxTpr_Verified_email )
				{
					AV14User.gxTpr_Guid = StringUtil.Trim( AV13Oauth20UserInfoSDT.gxTpr_Guid);
					AV14User.gxTpr_Name = StringUtil.Trim( StringUtil.Lower( AV13Oauth20UserInfoSDT.gxTpr_Username));
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14User.gxTpr_Name)) )
					{
						AV14User.gxTpr_Name = StringUtil.Trim( StringUtil.Lower( AV13Oauth20UserInfoSDT.gxTpr_Email));
					}
					// The namespace comes from the repository settings, not from the provider.
					AV14User.gxTpr_Namespace = StringUtil.Trim( AV9CacheRepository.gxTpr_Namespace);
					AV14User.gxTpr_Externalid = StringUtil.Trim( AV13Oauth20UserInfoSDT.gxTpr_External_id);
					AV14User.gxTpr_Email = StringUtil.Trim( StringUtil.Lower( AV13Oauth20UserInfoSDT.gxTpr_Email));
					// Names, birthday, gender, phone, address and attributes are copied as given,
					// without trimming or lowercasing.
					AV14User.gxTpr_Firstname = AV13Oauth20UserInfoSDT.gxTpr_First_name;
					AV14User.gxTpr_Lastname = AV13Oauth20UserInfoSDT.gxTpr_Last_name;
					AV14User.gxTpr_Birthday = AV13Oauth20UserInfoSDT.gxTpr_Birthday;
					AV14User.gxTpr_Gender = AV13Oauth20UserInfoSDT.gxTpr_Gender;
					AV14User.gxTpr_Language = StringUtil.Trim( AV13Oauth20UserInfoSDT.gxTpr_Language);
					AV14User.gxTpr_Timezone = StringUtil.Trim( AV13Oauth20UserInfoSDT.gxTpr_Timezone);
					AV14User.gxTpr_Urlimage = StringUtil.Trim( AV13Oauth20UserInfoSDT.gxTpr_Url_image);
					AV14User.gxTpr_Urlprofile = StringUtil.Trim( AV13Oauth20UserInfoSDT.gxTpr_Url_profile);
					AV14User.gxTpr_Phone = AV13Oauth20UserInfoSDT.gxTpr_Phone;
					AV14User.gxTpr_Address = AV13Oauth20UserInfoSDT.gxTpr_Address;
					AV14User.gxTpr_City = AV13Oauth20UserInfoSDT.gxTpr_City;
					AV14User.gxTpr_State = AV13Oauth20UserInfoSDT.gxTpr_State;
					AV14User.gxTpr_Postcode = AV13Oauth20UserInfoSDT.gxTpr_Post_code;
					AV14User.gxTpr_Attributes = AV13Oauth20UserInfoSDT.gxTpr_Attributes;
					// The output's user id is the trimmed external id, not the GUID.
					AV12GAMExternalAuthenticationOutputSDT.gxTpr_User_id = AV14User.gxTpr_Externalid;
					AV12GAMExternalAuthenticationOutputSDT.gxTpr_External_roles = AV13Oauth20UserInfoSDT.gxTpr_Roles;
					AV12GAMExternalAuthenticationOutputSDT.gxTpr_Initial_properties = AV13Oauth20UserInfoSDT.gxTpr_Initial_properties;
					AV12GAMExternalAuthenticationOutputSDT.gxTpr_Application_data = AV13Oauth20UserInfoSDT.gxTpr_Application_data;
				}
				else
				{
					// The name for the error message falls back from user name to e-mail to
					// external id, so the message can still identify the account. It fills the
					// first format argument, and the remaining eight are empty.
					AV8UserName = StringUtil.Trim( StringUtil.Lower( AV13Oauth20UserInfoSDT.gxTpr_Username));
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8UserName)) )
					{
						AV8UserName = StringUtil.Trim( StringUtil.Lower( AV13Oauth20UserInfoSDT.gxTpr_Email));
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8UserName)) )
						{
							AV8UserName = StringUtil.Trim( AV13Oauth20UserInfoSDT.gxTpr_External_id);
						}
					}
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 274;
					AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), AV8UserName, "", "", "", "", "", "", "", "")
					;
					AV11Errors.Add(AV10Error, 0);
				}
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 7;
				AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
				AV11Errors.Add(AV10Error, 0);
			}
			// The closing trace logs the user, which is empty on failure, together with the
			// collected errors.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&User:"+AV14User.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-&Errors:"+AV11Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==++-GAMConvertOauthUserInfoToUser ====== END ---") ;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV14User = new SdtUserSDT(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			// initialize resets the user, the errors and the working name, so a reused instance
			// starts from empty values.
			AV8UserName = "";
			AV10Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Working value for the error message only; it is not part of the output.
		/// </summary>
		private string AV8UserName ;
		/// <summary>
		/// Fields that receive the out arguments of executeUdp's call to execute; their values are
		/// not read afterwards.
		/// </summary>
		private SdtGAMExternalAuthenticationOutputSDT aP2_GAMExternalAuthenticationOutputSDT ;
		private SdtUserSDT aP3_User ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtErrorSDT AV10Error ;
		private SdtGAMExternalAuthenticationOutputSDT AV12GAMExternalAuthenticationOutputSDT ;
		private SdtOauth20UserInfoSDT AV13Oauth20UserInfoSDT ;
		private SdtUserSDT AV14User ;
	}

}
