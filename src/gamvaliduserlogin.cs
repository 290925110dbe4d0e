using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Programs.genexussecuritycommon;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
	public class gamvaliduserlogin : GXProcedure
	{
		/// <summary>
		/// This constructor builds its own context and loads the data stores, and setting IsMain
		/// makes cleanup close the connections.
		/// </summary>
		public gamvaliduserlogin( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// This constructor shares the caller's context, so cleanup leaves that context's
		/// connections open.
		/// </summary>
		public gamvaliduserlogin( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize runs after these assignments and resets the user name, authentication type
		/// and errors, so only the repository and the login reach executePrivate unchanged.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 ref string aP1_UserLogin ,
							 out string aP2_UserName ,
							 out SdtCacheRepository_Authentication aP3_AuthenticationType ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV14CacheRepository = aP0_CacheRepository;
			this.AV8UserLogin = aP1_UserLogin;
			this.AV11UserName = "" ;
			this.AV20AuthenticationType = new SdtCacheRepository_Authentication(context) ;
			this.AV29Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			// The caller gets the login back lowercased, because executePrivate rewrites it in
			// place.
			aP1_UserLogin=this.AV8UserLogin;
			aP2_UserName=this.AV11UserName;
			aP3_AuthenticationType=this.AV20AuthenticationType;
			aP4_Errors=this.AV29Errors;
		}

		/// <summary>
		/// Works like execute but returns the error collection directly.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 ref string aP1_UserLogin ,
														 out string aP2_UserName ,
														 out SdtCacheRepository_Authentication aP3_AuthenticationType )
		{
			execute(aP0_CacheRepository, ref aP1_UserLogin, out aP2_UserName, out aP3_AuthenticationType, out aP4_Errors);
			return AV29Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   ref string aP1_UserLogin ,
								   out string aP2_UserName ,
								   out SdtCacheRepository_Authentication aP3_AuthenticationType ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			gamvaliduserlogin objgamvaliduserlogin;
			objgamvaliduserlogin = new gamvaliduserlogin();
			objgamvaliduserlogin.AV14CacheRepository = aP0_CacheRepository;
			objgamvaliduserlogin.AV8UserLogin = aP1_UserLogin;
			objgamvaliduserlogin.AV11UserName = "" ;
			objgamvaliduserlogin.AV20AuthenticationType = new SdtCacheRepository_Authentication(context) ;
			objgamvaliduserlogin.AV29Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			objgamvaliduserlogin.context.SetSubmitInitialConfig(context);
			objgamvaliduserlogin.initialize();
			// Runs the copied instance's executePrivate through executePrivateCatch.
			Submit( executePrivateCatch,objgamvaliduserlogin);
			aP1_UserLogin=objgamvaliduserlogin.AV8UserLogin;
			aP2_UserName=this.AV11UserName;
			aP3_AuthenticationType=this.AV20AuthenticationType;
			aP4_Errors=this.AV29Errors;
		}

		/// <summary>
		/// Logs any exception to the event log and then rethrows it, so the failure is recorded and
		/// still reaches the caller.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamvaliduserlogin)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Lowercasing first lets the extracted namespace be compared with the lowercased
			// repository namespace further down.
			AV8UserLogin = StringUtil.Lower( AV8UserLogin) ;
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMValidUserLogin ====== START  ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV14CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:"+AV8UserLogin);
			}
			// A blank login adds error code 6 and returns before any parsing.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8UserLogin)) )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = (long)(6);
				AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
				AV29Errors.Add(AV15Error, 0);
				cleanup();
				return  ;
			}
			// StringSearch positions start at 1 and 0 means not found, so with no backslash the
			// namespace keeps its empty initial value.
			AV23Index = (short)(StringUtil.StringSearch( AV8UserLogin, "\\", 1));
			if ( AV23Index > 0 )
			{
				AV25UserNameSpace = StringUtil.Substring( AV8UserLogin, 1, AV23Index-1);
			}
			AV23Index = (short)(AV23Index+1);
			// For "ns\auth\bob" the first backslash is at 3 and the second at 8, so the type name
			// is the 4 characters starting at 4, "auth", and the user name starts at 9, "bob".
			AV26Index2 = (short)(StringUtil.StringSearch( AV8UserLogin, "\\", AV23Index));
			if ( AV26Index2 > 0 )
			{
				AV27Lenght = (short)(AV26Index2-AV23Index);
				AV28UserAuthTypeName = StringUtil.Substring( AV8UserLogin, AV23Index, AV27Lenght);
				AV26Index2 = (short)(AV26Index2+1);
				AV27Lenght = (short)(StringUtil.Len( AV8UserLogin));
				// The whole login length is passed as the count, so the user name takes everything
				// after the second backslash, trimmed.
				AV11UserName = StringUtil.Trim( StringUtil.Substring( AV8UserLogin, AV26Index2, AV27Lenght));
				// A login that ends right after the second backslash, such as "ns\auth\", adds
				// error code 79.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11UserName)) )
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = (long)(79);
					AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
					AV29Errors.Add(AV15Error, 0);
				}
			}
			else
			{
				// With no second backslash the user name stays empty, so any login without two
				// backslashes ends with error code 6 below.
				AV28UserAuthTypeName = "";
			}
			if ( AV29Errors.Count == 0 )
			{
				// The helper receives the type name by ref and fills the authentication type
				// returned to the caller, and its validity flag selects the next check.
				new gamvalidrepositoryauthenticationtype(context ).execute(  AV14CacheRepository,  true, out  AV32MasterAuthRepositoryGUID, ref  AV28UserAuthTypeName, out  AV20AuthenticationType, out  AV31isValidAuthType) ;
				if ( AV31isValidAuthType )
				{
					// The namespace is compared only for a valid type: a mismatch adds code 53,
					// and an invalid type adds code 3 instead.
					if ( StringUtil.StrCmp(AV25UserNameSpace, StringUtil.Lower( AV14CacheRepository.gxTpr_Namespace)) != 0 )
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = (long)(53);
						AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
						AV29Errors.Add(AV15Error, 0);
					}
				}
				else
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = (long)(3);
					AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
					AV29Errors.Add(AV15Error, 0);
				}
				// This check still runs after a namespace or type error, so one call can return
				// several errors together.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11UserName)) )
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = (long)(6);
					AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
					AV29Errors.Add(AV15Error, 0);
				}
			}
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&UserName:"+AV11UserName);
				context.StatusMessage( "GAMTrace-&AuthenticationType:"+AV20AuthenticationType.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&Errors:"+AV29Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMValidUserLogin ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Both exits of executePrivate, the early one for a blank login and the normal end, pass
		/// through here.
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
		/// Clears every working field and Gx_err, so leftover values from an earlier run cannot
		/// leak into the parse.
		/// </summary>
		public override void initialize( )
		{
			AV11UserName = "";
			AV20AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV29Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			AV15Error = new SdtErrorSDT(context);
			AV25UserNameSpace = "";
			AV28UserAuthTypeName = "";
			AV32MasterAuthRepositoryGUID = "";
			context.Gx_err = 0;
		}

		private short AV23Index ;
		private short AV26Index2 ;
		private short AV27Lenght ;
		private string AV25UserNameSpace ;
		private string AV28UserAuthTypeName ;
		private string AV32MasterAuthRepositoryGUID ;
		private bool AV31isValidAuthType ;
		private string AV8UserLogin ;
		private string AV11UserName ;
		private string aP1_UserLogin ;
		private string aP2_UserName ;
		private SdtCacheRepository_Authentication aP3_AuthenticationType ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV29Errors ;
		private SdtCacheRepository AV14CacheRepository ;
		private SdtCacheRepository_Authentication AV20AuthenticationType ;
		private SdtErrorSDT AV15Error ;
	}
}
