/*
 * Resolves an authentication type name against a cached repository and returns the matching
 * authentication type with a validity flag. A blank name is replaced by the repository's default
 * type name, and the resolved name is handed back through the ref parameter. The repository's own
 * authentication list is searched unless the caller asks for master-repository validation and the
 * repository names a master. In that case the master is located with
 * gamvalidauthenticationmasterrepository, loaded with gamgetcacherepository and searched only when
 * both namespaces match. Each failure on the way is written through gamgenerategenerallog, and an
 * unmatched lookup returns an empty authentication type with the flag false.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public class gamvalidrepositoryauthenticationtype : GXProcedure
	{
		public gamvalidrepositoryauthenticationtype( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamvalidrepositoryauthenticationtype( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The name parameter is ref: the caller's name goes in and the normalized or default name
		/// comes back. The master GUID is filled only on the master path and is blank otherwise.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 bool aP1_ValidIsMarterAuthRepository ,
							 out string aP2_MasterAuthRepositoryGUID ,
							 ref string aP3_UserAuthTypeName ,
							 out SdtCacheRepository_Authentication aP4_AuthenticationType ,
							 out bool aP5_isValidAuthType )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV16ValidIsMarterAuthRepository = aP1_ValidIsMarterAuthRepository;
			this.AV17MasterAuthRepositoryGUID = "" ;
			this.AV12UserAuthTypeName = aP3_UserAuthTypeName;
			this.AV9AuthenticationType = new SdtCacheRepository_Authentication(context) ;
			this.AV8isValidAuthType = false ;
			initialize();
			executePrivate();
			aP2_MasterAuthRepositoryGUID=this.AV17MasterAuthRepositoryGUID;
			aP3_UserAuthTypeName=this.AV12UserAuthTypeName;
			aP4_AuthenticationType=this.AV9AuthenticationType;
			aP5_isValidAuthType=this.AV8isValidAuthType;
		}

		/// <summary>
		/// Function form of execute, returning whether a matching authentication type was found.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
								bool aP1_ValidIsMarterAuthRepository ,
								out string aP2_MasterAuthRepositoryGUID ,
								ref string aP3_UserAuthTypeName ,
								out SdtCacheRepository_Authentication aP4_AuthenticationType )
		{
			execute(aP0_CacheRepository, aP1_ValidIsMarterAuthRepository, out aP2_MasterAuthRepositoryGUID, ref aP3_UserAuthTypeName, out aP4_AuthenticationType, out aP5_isValidAuthType);
			return AV8isValidAuthType ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   bool aP1_ValidIsMarterAuthRepository ,
								   out string aP2_MasterAuthRepositoryGUID ,
								   ref string aP3_UserAuthTypeName ,
								   out SdtCacheRepository_Authentication aP4_AuthenticationType ,
								   out bool aP5_isValidAuthType )
		{
			gamvalidrepositoryauthenticationtype objgamvalidrepositoryauthenticationtype;
			objgamvalidrepositoryauthenticationtype = new gamvalidrepositoryauthenticationtype();
			objgamvalidrepositoryauthenticationtype.AV10CacheRepository = aP0_CacheRepository;
			objgamvalidrepositoryauthenticationtype.AV16ValidIsMarterAuthRepository = aP1_ValidIsMarterAuthRepository;
			objgamvalidrepositoryauthenticationtype.AV17MasterAuthRepositoryGUID = "" ;
			objgamvalidrepositoryauthenticationtype.AV12UserAuthTypeName = aP3_UserAuthTypeName;
			objgamvalidrepositoryauthenticationtype.AV9AuthenticationType = new SdtCacheRepository_Authentication(context) ;
			objgamvalidrepositoryauthenticationtype.AV8isValidAuthType = false ;
			objgamvalidrepositoryauthenticationtype.context.SetSubmitInitialConfig(context);
			objgamvalidrepositoryauthenticationtype.initialize();
			Submit( executePrivateCatch,objgamvalidrepositoryauthenticationtype);
			// The type name is read back from the submitted one, so the caller keeps its own; the
			// other outputs are copied from this instance, so they carry only the initial values
			// and never the asynchronous result.
			aP2_MasterAuthRepositoryGUID=this.AV17MasterAuthRepositoryGUID;
			aP3_UserAuthTypeName=objgamvalidrepositoryauthenticationtype.AV12UserAuthTypeName;
			aP4_AuthenticationType=this.AV9AuthenticationType;
			aP5_isValidAuthType=this.AV8isValidAuthType;
		}

		/// <summary>
		/// Background entry point: exceptions from the submitted run are written to the event log
		/// and rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamvalidrepositoryauthenticationtype)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8isValidAuthType = false;
			// A blank name falls back to the repository's default name exactly as stored, while an
			// explicit name is lowercased and trimmed. The matching below trims and lowercases
			// both sides anyway.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12UserAuthTypeName)) )
			{
				AV12UserAuthTypeName = AV10CacheRepository.gxTpr_Defaultauthenticationtypename;
			}
			else
			{
				AV12UserAuthTypeName = StringUtil.Trim( StringUtil.Lower( AV12UserAuthTypeName));
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMValidRepositoryAuthenticationType - &UserAuthTypeName:"+AV12UserAuthTypeName);
			}
			// Checked after the fallback because the default name can itself be blank; then no
			// list is searched and the missing name is logged.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12UserAuthTypeName)) )
			{
				// The repository's own list is searched without master validation, and also with
				// master validation when the master repository id is 0. The two branches differ
				// only in their trace line.
				if ( ! AV16ValidIsMarterAuthRepository )
				{
					// A 1-based linear scan that stops at the first name matching
					// case-insensitively after trimming, so a stored " Basic " matches a requested
					// "basic".
					AV20GXV1 = 1;
					while ( AV20GXV1 <= AV10CacheRepository.gxTpr_Authentications.Count )
					{
						AV9AuthenticationType = ((SdtCacheRepository_Authentication)AV10CacheRepository.gxTpr_Authentications.Item(AV20GXV1));
						if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV9AuthenticationType.gxTpr_Name)), StringUtil.Trim( StringUtil.Lower( AV12UserAuthTypeName))) == 0 )
						{
							AV8isValidAuthType = true;
							if (true) break;
						}
						AV20GXV1 = (int)(AV20GXV1+1);
					}
				}
				else if ( AV10CacheRepository.gxTpr_Authenticationmasterrepositoryid == 0 )
				{
					if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMValidRepositoryAuthenticationType - Local Authentication Repository Id:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Id), 9, 0)));
					}
					AV21GXV2 = 1;
					while ( AV21GXV2 <= AV10CacheRepository.gxTpr_Authentications.Count )
					{
						AV9AuthenticationType = ((SdtCacheRepository_Authentication)AV10CacheRepository.gxTpr_Authentications.Item(AV21GXV2));
						if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV9AuthenticationType.gxTpr_Name)), StringUtil.Trim( StringUtil.Lower( AV12UserAuthTypeName))) == 0 )
						{
							AV8isValidAuthType = true;
							if (true) break;
						}
						AV21GXV2 = (int)(AV21GXV2+1);
					}
				}
				else
				{
					if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMValidRepositoryAuthenticationType - Master Authentication Repository Id:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Authenticationmasterrepositoryid), 9, 0)));
					}
					// Yields the master's GUID, or a blank GUID that sends control to the
					// not-found log below.
					new gamvalidauthenticationmasterrepository(context ).execute( AV10CacheRepository, out  AV17MasterAuthRepositoryGUID, out  AV15Errors) ;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17MasterAuthRepositoryGUID)) )
					{
						// The out Errors replaces the collection from the master lookup, so the
						// check below reflects only this load.
						new gamgetcacherepository(context ).execute(  AV17MasterAuthRepositoryGUID, out  AV14CacheMasterRepository, out  AV15Errors) ;
						// Any load error ends the search and is logged with the errors as JSON,
						// which leaves the type invalid.
						if ( AV15Errors.Count > 0 )
						{
							new gamgenerategenerallog(context ).execute(  AV22Pgmname,  "valid authentication type, could not load master repository - Errors:"+AV15Errors.ToJSonString(false)) ;
						}
						else if ( StringUtil.StrCmp(StringUtil.Lower( AV10CacheRepository.gxTpr_Namespace), StringUtil.Lower( AV14CacheMasterRepository.gxTpr_Namespace)) == 0 )
						{
							AV23GXV3 = 1;
							while ( AV23GXV3 <= AV14CacheMasterRepository.gxTpr_Authentications.Count )
							{
								AV9AuthenticationType = ((SdtCacheRepository_Authentication)AV14CacheMasterRepository.gxTpr_Authentications.Item(AV23GXV3));
								if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV9AuthenticationType.gxTpr_Name)), StringUtil.Trim( StringUtil.Lower( AV12UserAuthTypeName))) == 0 )
								{
									AV8isValidAuthType = true;
									if (true) break;
								}
								AV23GXV3 = (int)(AV23GXV3+1);
							}
						}
						else
						{
							new gamgenerategenerallog(context ).execute(  AV22Pgmname,  "valid namespace authentication type ("+StringUtil.Trim( AV10CacheRepository.gxTpr_Namespace)+"<>"+StringUtil.Trim( AV14CacheMasterRepository.gxTpr_Namespace)+").") ;
						}
					}
					else
					{
						new gamgenerategenerallog(context ).execute(  AV22Pgmname,  "valid authentication type, master respository not found (ID:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Authenticationmasterrepositoryid), 9, 0))+").") ;
					}
				}
			}
			else
			{
				new gamgenerategenerallog(context ).execute(  AV22Pgmname,  "valid authentication type, authentication type name is missing.") ;
			}
			// A scan without a match leaves the last item it visited in AuthenticationType, so an
			// invalid result replaces it with an empty authentication type before it is returned.
			if ( ! AV8isValidAuthType )
			{
				AV9AuthenticationType = new SdtCacheRepository_Authentication(context);
			}
			// Also traces when only the master has tracing on; outside the master path that field
			// still holds the empty repository created in initialize.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 || AV14CacheMasterRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMValidRepositoryAuthenticationType   &isValidAuthType:"+StringUtil.BoolToStr( AV8isValidAuthType)+context.GetMessage( "   AuthenticationTypeName:", "")+AV9AuthenticationType.gxTpr_Name+context.GetMessage( "   AuthenticationTypeImpersonate:", "")+AV9AuthenticationType.gxTpr_Impersonate);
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
		/// Default objects give every output a defined value. The empty master repository keeps the
		/// final trace check from reading a null field on paths that never load a master.
		/// </summary>
		public override void initialize( )
		{
			AV17MasterAuthRepositoryGUID = "";
			AV9AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV14CacheMasterRepository = new SdtCacheRepository(context);
			AV22Pgmname = "";
			// Program name used as the source of every gamgenerategenerallog entry written here.
			AV22Pgmname = "GAMValidRepositoryAuthenticationType";
			AV22Pgmname = "GAMValidRepositoryAuthenticationType";
			context.Gx_err = 0;
		}

		private int AV20GXV1 ;
		private int AV21GXV2 ;
		private int AV23GXV3 ;
		private string AV17MasterAuthRepositoryGUID ;
		private string AV12UserAuthTypeName ;
		private string AV22Pgmname ;
		private bool AV16ValidIsMarterAuthRepository ;
		private bool AV8isValidAuthType ;
		private string aP3_UserAuthTypeName ;
		private string aP2_MasterAuthRepositoryGUID ;
		private SdtCacheRepository_Authentication aP4_AuthenticationType ;
		private bool aP5_isValidAuthType ;
		private GXBaseCollection<SdtErrorSDT> AV15Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheRepository AV14CacheMasterRepository ;
		private SdtCacheRepository_Authentication AV9AuthenticationType ;
	}

}
