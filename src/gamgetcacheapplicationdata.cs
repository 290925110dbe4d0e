/*
 * Resolves one GAM application for a repository and returns it as an SdtApplicationSDT, first from
 * a cache and, on a miss, from the database. The caller gives a numeric id, a GUID or a client id,
 * and executePrivate tries them in that order against cache keys "AppId:", "AppGUID:" and
 * "AppCliId:". The last two keys hold only the numeric id, which leads to a second "AppId:" lookup
 * holding the JSON. On a miss it reads the application row, its environment (S111) and its
 * property rows, maps them onto the SDT, and writes all three cache keys back. execute, executeUdp
 * and executeSubmit all set the same fields, run initialize before executePrivate, and read the
 * result back from AV8Application.
 */
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedimiento GAMGetCacheApplicationData
	/// </summary>
	public class gamgetcacheapplicationdata : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context and loads the data stores, and IsMain =
		/// true makes cleanup close that context's connections when the run ends.
		/// </summary>
		public gamgetcacheapplicationdata( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for calls from another procedure: it shares the caller's context, and IsMain
		/// = false leaves the connections open in cleanup so the caller can keep using them.
		/// </summary>
		public gamgetcacheapplicationdata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Stores the inputs in fields, resets working state with initialize, then runs
		/// executePrivate. initialize does not touch these input fields or AV8Application, so
		/// setting them first keeps them.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 long aP1_ApplicationId ,
							 string aP2_ApplicationGUID ,
							 string aP3_ApplicationClientId ,
							 ref SdtApplicationSDT aP4_Application )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV16ApplicationId = aP1_ApplicationId;
			this.AV17ApplicationGUID = aP2_ApplicationGUID;
			this.AV23ApplicationClientId = aP3_ApplicationClientId;
			this.AV8Application = aP4_Application;
			initialize();
			executePrivate();
			// gambuildapplicationenvironmenturl takes AV8Application by ref, so the caller gets
			// back whatever object the field holds at the end, not just the one it passed in.
			aP4_Application=this.AV8Application;
		}

		/// <summary>
		/// Function-style entry: starts from a fresh SdtApplicationSDT kept in the aP4_Application
		/// field and returns the filled result, so callers need not supply their own object.
		/// </summary>
		public SdtApplicationSDT executeUdp( SdtCacheRepository aP0_CacheRepository ,
											 long aP1_ApplicationId ,
											 string aP2_ApplicationGUID ,
											 string aP3_ApplicationClientId )
		{
			aP4_Application = new SdtApplicationSDT(context);
			execute(aP0_CacheRepository, aP1_ApplicationId, aP2_ApplicationGUID, aP3_ApplicationClientId, ref aP4_Application);
			return AV8Application ;
		}

		/// <summary>
		/// Runs the lookup on a separate instance made with the parameterless constructor, so it
		/// has its own context, set up from this one by SetSubmitInitialConfig, and closes that
		/// context's connections in cleanup. The instance's fields are set and initialize is called
		/// before Submit hands it to executePrivateCatch.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   long aP1_ApplicationId ,
								   string aP2_ApplicationGUID ,
								   string aP3_ApplicationClientId ,
								   ref SdtApplicationSDT aP4_Application )
		{
			gamgetcacheapplicationdata objgamgetcacheapplicationdata;
			objgamgetcacheapplicationdata = new gamgetcacheapplicationdata();
			objgamgetcacheapplicationdata.AV11CacheRepository = aP0_CacheRepository;
			objgamgetcacheapplicationdata.AV16ApplicationId = aP1_ApplicationId;
			objgamgetcacheapplicationdata.AV17ApplicationGUID = aP2_ApplicationGUID;
			objgamgetcacheapplicationdata.AV23ApplicationClientId = aP3_ApplicationClientId;
			objgamgetcacheapplicationdata.AV8Application = aP4_Application;
			objgamgetcacheapplicationdata.context.SetSubmitInitialConfig(context);
			objgamgetcacheapplicationdata.initialize();
			Submit( executePrivateCatch,objgamgetcacheapplicationdata);
			// The caller receives whatever the submitted instance's AV8Application field holds
			// when this line runs.
			aP4_Application=objgamgetcacheapplicationdata.AV8Application;
		}

		/// <summary>
		/// Passed to Submit: any exception from executePrivate is written to the event log under
		/// the label shown and then rethrown unchanged, so the failure still reaches Submit.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetcacheapplicationdata)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Any positive Enabletracing value turns tracing on. Parameter 5 is logged through
			// ToTraceJson, so the incoming application's client secret and STS password are
			// blanked in the trace.
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+GAMGetCacheApplicationData ====== START ---" );
				context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Str( (decimal)(AV11CacheRepository.gxTpr_Id), 9, 0) ) ;
				context.StatusMessage( "GAMTrace-Parm2:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16ApplicationId), 12, 0)) ) ;
				context.StatusMessage( "GAMTrace-Parm3:" + AV17ApplicationGUID ) ;
				context.StatusMessage( "GAMTrace-Parm4:" + AV23ApplicationClientId + ":" ) ;
				context.StatusMessage( "GAMTrace-Parm5:" + ToTraceJson( AV8Application) ) ;
			}
			// The client id is cut to its first 100 characters and trimmed. This shortened value
			// is used both for the cache key and for the database query, so characters past
			// position 100 never take part in the lookup.
			AV22AppCliId = StringUtil.Trim( StringUtil.Substring( AV23ApplicationClientId, 1, 100));
			// Cleared so that a blank value after the lookups below means a cache miss and sends
			// control to the database branch.
			AV26GAMCacheValue = "";
			// Only one identifier is used, in priority order: a non-zero id wins, else a non-blank
			// GUID, else a non-blank client id. If all three are empty, no cache lookup runs and
			// the database branch handles the request.
			if ( AV16ApplicationId != 0 )
			{
				// Direct lookup: id 42 gives key "AppId:42-" (Str pads 42 to width 12 and Trim
				// strips the padding). That entry holds the whole application as JSON.
				AV25GAMCacheKey = "AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16ApplicationId), 12, 0)) + "-";
				GXt_char1 = AV26GAMCacheValue;
				new gamgetcache(context ).execute(  AV11CacheRepository,  "com.genexus.gam.applications",  AV27GAMChacheAdditionalName, ref  AV25GAMCacheKey, out  AV24Cache, out  GXt_char1) ;
				AV26GAMCacheValue = GXt_char1;
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ApplicationGUID)) )
			{
				// Two-step lookup: the "AppGUID:<guid>-" entry holds only the numeric id as text,
				// which then builds the "AppId:" key for the JSON. If the first lookup yields a
				// blank id, the second is skipped and the cache value stays blank, which counts as
				// a miss.
				AV25GAMCacheKey = "AppGUID:" + StringUtil.Trim( AV17ApplicationGUID) + "-";
				GXt_char1 = AV20AppId_Str;
				new gamgetcache(context ).execute(  AV11CacheRepository,  "com.genexus.gam.applications",  AV27GAMChacheAdditionalName, ref  AV25GAMCacheKey, out  AV24Cache, out  GXt_char1) ;
				AV20AppId_Str = GXt_char1;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20AppId_Str)) )
				{
					// Same key form that the database branch writes, e.g. id text "42" gives
					// "AppId:42-".
					AV25GAMCacheKey = "AppId:" + StringUtil.Trim( AV20AppId_Str) + "-";
					GXt_char1 = AV26GAMCacheValue;
					new gamgetcache(context ).execute(  AV11CacheRepository,  "com.genexus.gam.applications",  AV27GAMChacheAdditionalName, ref  AV25GAMCacheKey, out  AV24Cache, out  GXt_char1) ;
					AV26GAMCacheValue = GXt_char1;
				}
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22AppCliId)) )
			{
				// Same two-step path as the GUID branch, keyed by the truncated client id instead.
				AV25GAMCacheKey = "AppCliId:" + StringUtil.Trim( AV22AppCliId) + "-";
				GXt_char1 = AV20AppId_Str;
				new gamgetcache(context ).execute(  AV11CacheRepository,  "com.genexus.gam.applications",  AV27GAMChacheAdditionalName, ref  AV25GAMCacheKey, out  AV24Cache, out  GXt_char1) ;
				AV20AppId_Str = GXt_char1;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20AppId_Str)) )
				{
					AV25GAMCacheKey = "AppId:" + StringUtil.Trim( AV20AppId_Str) + "-";
					GXt_char1 = AV26GAMCacheValue;
					new gamgetcache(context ).execute(  AV11CacheRepository,  "com.genexus.gam.applications",  AV27GAMChacheAdditionalName, ref  AV25GAMCacheKey, out  AV24Cache, out  GXt_char1) ;
					AV26GAMCacheValue = GXt_char1;
				}
			}
			// A non-blank cached JSON is loaded straight into AV8Application and the database is
			// not touched. On a hit, the environment, the property rows and the cache writes below
			// are all skipped.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26GAMCacheValue)) )
			{
				AV8Application.FromJSonString(AV26GAMCacheValue, null);
			}
			else
			{
				// Found flag for the row loop. It stays 0 if cursor 0 returns no rows, which
				// triggers the not-found log and the permission default after the loop.
				AV30GXLvl45 = 0;
				// Cursor 0 is dynamic: dynParam receives the three lookup inputs, the current key
				// column values and the repository id before execute opens it with the repository
				// id and the same three inputs.
				pr_default.dynParam(0, new Object[]{ new Object[]{
													 AV16ApplicationId ,
													 AV22AppCliId ,
													 AV17ApplicationGUID ,
													 A131AppId ,
													 A311AppGUID ,
													 A867AppCliId ,
													 AV11CacheRepository.gxTpr_Id ,
													 A1RepId } ,
													 new int[]{
													 4, 4, 10, 3, 3
													 }
				});
				/* Using cursor P00BJ2 */
				pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV16ApplicationId, AV17ApplicationGUID, AV22AppCliId});
				// Status 101 means the cursor has no more rows. The loop reads the current row
				// from the one-element P00BJ2 buffers and advances with readNext at its end.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Each P00BJ2 buffer holds the current row's column at index 0; these values
					// are copied into the shared A fields before mapping.
					A131AppId = P00BJ2_A131AppId[0];
					A1RepId = P00BJ2_A1RepId[0];
					A867AppCliId = P00BJ2_A867AppCliId[0];
					n867AppCliId = P00BJ2_n867AppCliId[0];
					A311AppGUID = P00BJ2_A311AppGUID[0];
					A325AppVer = P00BJ2_A325AppVer[0];
					A310AppName = P00BJ2_A310AppName[0];
					n310AppName = P00BJ2_n310AppName[0];
					A445AppDsc = P00BJ2_A445AppDsc[0];
					n445AppDsc = P00BJ2_n445AppDsc[0];
					A326AppComName = P00BJ2_A326AppComName[0];
					n326AppComName = P00BJ2_n326AppComName[0];
					A572AppCopyright = P00BJ2_A572AppCopyright[0];
					n572AppCopyright = P00BJ2_n572AppCopyright[0];
					A436AppParAppId = P00BJ2_A436AppParAppId[0];
					n436AppParAppId = P00BJ2_n436AppParAppId[0];
					A644AppBaseAppId = P00BJ2_A644AppBaseAppId[0];
					n644AppBaseAppId = P00BJ2_n644AppBaseAppId[0];
					A640AppRetMnuOptWithoutPrm = P00BJ2_A640AppRetMnuOptWithoutPrm[0];
					A1025AppAccessReqPrm = P00BJ2_A1025AppAccessReqPrm[0];
					A573AppOrder = P00BJ2_A573AppOrder[0];
					A748AppIsBaseApplication = P00BJ2_A748AppIsBaseApplication[0];
					A897AppType = P00BJ2_A897AppType[0];
					A400AppCreDate = P00BJ2_A400AppCreDate[0];
					n400AppCreDate = P00BJ2_n400AppCreDate[0];
					A402AppUpdDate = P00BJ2_A402AppUpdDate[0];
					n402AppUpdDate = P00BJ2_n402AppUpdDate[0];
					A1035AppCliAutoRegAnomymousUser = P00BJ2_A1035AppCliAutoRegAnomymousUser[0];
					A868AppCliSecret = P00BJ2_A868AppCliSecret[0];
					n868AppCliSecret = P00BJ2_n868AppCliSecret[0];
					A1029AppCliAccessUniqueByUser = P00BJ2_A1029AppCliAccessUniqueByUser[0];
					A873AppCliRevoked = P00BJ2_A873AppCliRevoked[0];
					n873AppCliRevoked = P00BJ2_n873AppCliRevoked[0];
					A1075AppCliAllowRemoteAuth = P00BJ2_A1075AppCliAllowRemoteAuth[0];
					n1075AppCliAllowRemoteAuth = P00BJ2_n1075AppCliAllowRemoteAuth[0];
					A1077AppCliAllowGetUserRoles = P00BJ2_A1077AppCliAllowGetUserRoles[0];
					n1077AppCliAllowGetUserRoles = P00BJ2_n1077AppCliAllowGetUserRoles[0];
					A1078AppCliAllowGetUserAdditionalDa = P00BJ2_A1078AppCliAllowGetUserAdditionalDa[0];
					n1078AppCliAllowGetUserAdditionalDa = P00BJ2_n1078AppCliAllowGetUserAdditionalDa[0];
					A1076AppCliLocalLoginURL = P00BJ2_A1076AppCliLocalLoginURL[0];
					n1076AppCliLocalLoginURL = P00BJ2_n1076AppCliLocalLoginURL[0];
					A871AppCliSiteURL = P00BJ2_A871AppCliSiteURL[0];
					n871AppCliSiteURL = P00BJ2_n871AppCliSiteURL[0];
					A870AppCliImageURL = P00BJ2_A870AppCliImageURL[0];
					n870AppCliImageURL = P00BJ2_n870AppCliImageURL[0];
					A913AppCliEncKey = P00BJ2_A913AppCliEncKey[0];
					A401AppCreUser = P00BJ2_A401AppCreUser[0];
					n401AppCreUser = P00BJ2_n401AppCreUser[0];
					A403AppUpdUser = P00BJ2_A403AppUpdUser[0];
					n403AppUpdUser = P00BJ2_n403AppUpdUser[0];
					// Marks that at least one application row matched.
					AV30GXLvl45 = 1;
					// Text columns are trimmed as they are copied; numeric, boolean and date
					// columns are copied as they are.
					AV8Application.gxTpr_Id = A131AppId;
					// Guid must be set before the property loop, because the key used to decrypt
					// the STS server password is derived from it.
					AV8Application.gxTpr_Guid = StringUtil.Trim( A311AppGUID);
					AV8Application.gxTpr_Version = StringUtil.Trim( A325AppVer);
					AV8Application.gxTpr_Name = StringUtil.Trim( A310AppName);
					AV8Application.gxTpr_Description = StringUtil.Trim( A445AppDsc);
					AV8Application.gxTpr_Companyname = StringUtil.Trim( A326AppComName);
					AV8Application.gxTpr_Copyright = StringUtil.Trim( A572AppCopyright);
					AV8Application.gxTpr_Applicationparent = A436AppParAppId;
					AV8Application.gxTpr_Applicationbase = A644AppBaseAppId;
					AV8Application.gxTpr_Returnmenuoptionswithoutpermission = A640AppRetMnuOptWithoutPrm;
					AV8Application.gxTpr_Accessrequirespermission = A1025AppAccessReqPrm;
					AV8Application.gxTpr_Order = A573AppOrder;
					AV8Application.gxTpr_Isbaseapplication = A748AppIsBaseApplication;
					AV8Application.gxTpr_Type = A897AppType;
					AV8Application.gxTpr_Datecreated = A400AppCreDate;
					AV8Application.gxTpr_Dateupdated = A402AppUpdDate;
					AV8Application.gxTpr_Clientautoregisteranomymoususer = A1035AppCliAutoRegAnomymousUser;
					// This trimmed client id is later used to build the "AppCliId:" cache key.
					AV8Application.gxTpr_Clientid = StringUtil.Trim( A867AppCliId);
					AV8Application.gxTpr_Clientsecret = StringUtil.Trim( A868AppCliSecret);
					AV8Application.gxTpr_Clientaccessuniquebyuser = A1029AppCliAccessUniqueByUser;
					AV8Application.gxTpr_Clientrevoked = A873AppCliRevoked;
					AV8Application.gxTpr_Clientallowremoteauthentication = A1075AppCliAllowRemoteAuth;
					AV8Application.gxTpr_Clientallowgetuserroles = A1077AppCliAllowGetUserRoles;
					AV8Application.gxTpr_Clientallowgetuseradditionaldata = A1078AppCliAllowGetUserAdditionalDa;
					AV8Application.gxTpr_Clientlocalloginurl = StringUtil.Trim( A1076AppCliLocalLoginURL);
					// The callback URL starts as the site URL column; each ClientCallbackURL
					// property row then appends to it.
					AV8Application.gxTpr_Clientcallbackurl = StringUtil.Trim( A871AppCliSiteURL);
					AV8Application.gxTpr_Clientimageurl = StringUtil.Trim( A870AppCliImageURL);
					AV8Application.gxTpr_Clientencryptionkey = StringUtil.Trim( A913AppCliEncKey);
					// Reset on every matching row, so it ends true only if a
					// "DelegateAuthorization.Enabled" property row with token "*" has the value
					// "1".
					AV8Application.gxTpr_Isauthorizationdelegated = false;
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) pr_default.close(0);
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					// Default state parameter name. A "ClientCallbackURLStateName" row with a
					// non-blank value replaces it with its trimmed, lower-cased value, e.g. "
					// MyState " becomes "mystate".
					AV8Application.gxTpr_Clientcallbackurlstatename = "state";
					/* Using cursor P00BJ3 */
					pr_default.execute(1, new Object[] {A1RepId, A131AppId});
					// Cursor 1 reads the property rows for the A1RepId and A131AppId values
					// current at this point. Each row is dispatched by its id, and almost every
					// branch also requires the token "*".
					while ( (pr_default.getStatus(1) != 101) )
					{
						A699AppPropToken = P00BJ3_A699AppPropToken[0];
						A345AppPropId = P00BJ3_A345AppPropId[0];
						A347AppPropValue = P00BJ3_A347AppPropValue[0];
						n347AppPropValue = P00BJ3_n347AppPropValue[0];
						// Flag properties are switched on only when the trimmed value is exactly
						// "1". Any other value leaves the flag as it was, so a "0" row does not
						// clear a flag set earlier.
						if ( ( StringUtil.StrCmp(A345AppPropId, "ClientAllowGetSessionInitialProperties") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							if ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 )
							{
								AV8Application.gxTpr_Clientallowgetsessioninitialproperties = true;
							}
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientCallbackURLisCustom") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							if ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 )
							{
								AV8Application.gxTpr_Clientcallbackurliscustom = true;
							}
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientCallbackURLStateName") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A347AppPropValue)) )
							{
								AV8Application.gxTpr_Clientcallbackurlstatename = StringUtil.Trim( StringUtil.Lower( A347AppPropValue));
							}
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientAllowRemoteRestAuthentication") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							if ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 )
							{
								AV8Application.gxTpr_Clientallowremoterestauthentication = true;
							}
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientAllowGetUserAdditionalDataRest") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							if ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 )
							{
								AV8Application.gxTpr_Clientallowgetuseradditionaldatarest = true;
							}
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientAllowGetUserRolesRest") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							if ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 )
							{
								AV8Application.gxTpr_Clientallowgetuserrolesrest = true;
							}
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientAllowGetSessionInitialPropertiesRest") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							if ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 )
							{
								AV8Application.gxTpr_Clientallowgetsessioninitialpropertiesrest = true;
							}
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientAllowGetSessionApplicationDataRest") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "SSORestEnable") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							if ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 )
							{
								AV8Application.gxTpr_Ssorestenable = true;
							}
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "SSORestMode") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							// Unlike the state name, text properties such as this one are assigned
							// even when the value is blank, replacing any earlier value.
							AV8Application.gxTpr_Ssorestmode = StringUtil.Trim( A347AppPropValue);
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "SSORestServerURL") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							AV8Application.gxTpr_Ssorestserverurl = StringUtil.Trim( A347AppPropValue);
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "SSORestUserAuthenticationTypeName") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							AV8Application.gxTpr_Ssorestuserauthenticationtypename = StringUtil.Trim( A347AppPropValue);
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientRepositoryGUID") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							AV8Application.gxTpr_Clientrepositoryguid = StringUtil.Trim( A347AppPropValue);
						}
						else if ( StringUtil.StrCmp(A345AppPropId, "ClientCallbackURL") == 0 )
						{
							// Only this property is matched whatever its token. Each row appends
							// ";" and its trimmed value to the callback URL from the application
							// row: base B with row values X and then Y gives "B;X;Y".
							AV8Application.gxTpr_Clientcallbackurl = AV8Application.gxTpr_Clientcallbackurl + ";" + StringUtil.Trim( A347AppPropValue);
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "UseAbsoluteUrlByEnvironment") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							// Unlike the plain flags, this one, "DelegateAuthorization.Enabled"
							// and "STSProtocolEnable" are set to false explicitly for any value
							// other than "1", so the last matching row decides.
							if ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 )
							{
								AV8Application.gxTpr_Useabsoluteurlbyenvironment = true;
							}
							else
							{
								AV8Application.gxTpr_Useabsoluteurlbyenvironment = false;
							}
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "HomeObject") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							AV8Application.gxTpr_Homeobject = StringUtil.Trim( A347AppPropValue);
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "AccountActivationObject") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							AV8Application.gxTpr_Accountactivationobject = StringUtil.Trim( A347AppPropValue);
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "LogoutObject") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							AV8Application.gxTpr_Logoutobject = StringUtil.Trim( A347AppPropValue);
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "MainMenuId") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							// The text is parsed with "." as the decimal separator, and the cast
							// to long drops any fraction left, so "12.7" becomes 12.
							AV8Application.gxTpr_Mainmenuid = (long)(Math.Round(NumberUtil.Val( A347AppPropValue, "."), 18, MidpointRounding.ToEven));
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "DelegateAuthorization.Enabled") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							if ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 )
							{
								AV8Application.gxTpr_Isauthorizationdelegated = true;
							}
							else
							{
								AV8Application.gxTpr_Isauthorizationdelegated = false;
							}
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "DelegateAuthorization.Version") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							AV8Application.gxTpr_Delegateauthorization.gxTpr_Version = StringUtil.Trim( A347AppPropValue);
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "DelegateAuthorization.FileName") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							AV8Application.gxTpr_Delegateauthorization.gxTpr_Filename = StringUtil.Trim( A347AppPropValue);
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "DelegateAuthorization.Package") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							AV8Application.gxTpr_Delegateauthorization.gxTpr_Package = StringUtil.Trim( A347AppPropValue);
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "DelegateAuthorization.ClassName") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							AV8Application.gxTpr_Delegateauthorization.gxTpr_Classname = StringUtil.Trim( A347AppPropValue);
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "DelegateAuthorization.Method") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							AV8Application.gxTpr_Delegateauthorization.gxTpr_Method = StringUtil.Trim( A347AppPropValue);
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "STSProtocolEnable") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							if ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 )
							{
								AV8Application.gxTpr_Stsprotocolenable = true;
							}
							else
							{
								AV8Application.gxTpr_Stsprotocolenable = false;
							}
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "STSMode") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							AV8Application.gxTpr_Stsmode = StringUtil.Trim( A347AppPropValue);
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "STSServerClientPassword") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							// The password is decrypted only if STSProtocolEnable has already been
							// read as "1" for this object when this row arrives. The result
							// therefore depends on the order in which cursor 1 returns the two
							// rows; otherwise this row assigns nothing.
							if ( AV8Application.gxTpr_Stsprotocolenable )
							{
								// The key is the application GUID with hyphens removed, padded
								// with nine fixed characters and cut to 32. A 36-character GUID
								// gives its 32 remaining characters and drops the padding. A
								// stripped GUID of 22 characters gives only 31, so decryption is
								// skipped.
								AV19KeyToDecrypt = StringUtil.StringReplace( AV8Application.gxTpr_Guid, "-", "") + "ABCDEFGHI";
								AV19KeyToDecrypt = StringUtil.Substring( AV19KeyToDecrypt, 1, 32);
								if ( StringUtil.Len( AV19KeyToDecrypt) == 32 )
								{
									AV8Application.gxTpr_Stsserverclientpassword = Decrypt64( StringUtil.Trim( A347AppPropValue), AV19KeyToDecrypt);
								}
							}
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "STSServerRepositoryGUID") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							AV8Application.gxTpr_Stsserverrepositoryguid = StringUtil.Trim( A347AppPropValue);
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "STSAuthorizationUserGUID") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							AV8Application.gxTpr_Stsauthorizationuserguid = StringUtil.Trim( A347AppPropValue);
						}
						else if ( ( StringUtil.StrCmp(A345AppPropId, "STSServerURL") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
						{
							AV8Application.gxTpr_Stsserverurl = StringUtil.Trim( A347AppPropValue);
						}
						else
						{
							// Any row not consumed above, including a known id whose token is not
							// "*", is kept as a generic property with trimmed id, token and value.
							// A "ClientAllowGetSessionApplicationDataRest" row with token "*" hits
							// an empty branch, so it is neither mapped nor kept.
							AV18Property = new SdtPropertySDT(context);
							AV18Property.gxTpr_Id = StringUtil.Trim( A345AppPropId);
							AV18Property.gxTpr_Token = StringUtil.Trim( A699AppPropToken);
							AV18Property.gxTpr_Value = StringUtil.Trim( A347AppPropValue);
							AV8Application.gxTpr_Properties.Add(AV18Property, 0);
						}
						pr_default.readNext(1);
					}
					// Closed inside the row loop because cursor 1 is executed again for each
					// application row.
					pr_default.close(1);
					// Audit fields are set after the property loop. The two dates were already
					// copied earlier and are written again with the same values.
					AV8Application.gxTpr_Usercreated = A401AppCreUser;
					AV8Application.gxTpr_Datecreated = A400AppCreDate;
					AV8Application.gxTpr_Dateupdated = A402AppUpdDate;
					AV8Application.gxTpr_Userupdated = A403AppUpdUser;
					// Writes the three entries that the lookups at the top read. The id key gets
					// the full JSON; the GUID and client-id keys get only the id as text. For
					// example, id 42 with GUID G stores "AppId:42-" with the JSON and "AppGUID:G-"
					// with "42".
					AV25GAMCacheKey = "AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8Application.gxTpr_Id), 12, 0)) + "-";
					// The JSON is built after the environment, properties and audit fields are
					// set, so a later cache hit restores all of them at once.
					AV26GAMCacheValue = AV8Application.ToJSonString(false, true);
					// AV24Cache is passed by ref. It is the handle returned by the earlier
					// gamgetcache call, or the fresh CacheAPI from initialize when no cache lookup
					// ran.
					new gamsetcache(context ).execute(  AV11CacheRepository, ref  AV24Cache,  AV25GAMCacheKey,  AV26GAMCacheValue) ;
					AV25GAMCacheKey = "AppGUID:" + StringUtil.Trim( AV8Application.gxTpr_Guid) + "-";
					AV26GAMCacheValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8Application.gxTpr_Id), 12, 0));
					new gamsetcache(context ).execute(  AV11CacheRepository, ref  AV24Cache,  AV25GAMCacheKey,  AV26GAMCacheValue) ;
					AV25GAMCacheKey = "AppCliId:" + StringUtil.Trim( AV8Application.gxTpr_Clientid) + "-";
					AV26GAMCacheValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8Application.gxTpr_Id), 12, 0));
					new gamsetcache(context ).execute(  AV11CacheRepository, ref  AV24Cache,  AV25GAMCacheKey,  AV26GAMCacheValue) ;
					// Advances cursor 0. If more than one row matches, each is mapped into the
					// same AV8Application and written to the cache in turn.
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// No application row matched. The log entry names the identifier that was used,
				// picked in the same priority as the cache lookup, and the result is marked as
				// requiring permission.
				if ( AV30GXLvl45 == 0 )
				{
					if ( AV16ApplicationId != 0 )
					{
						AV21AppText = "ID " + StringUtil.Trim( StringUtil.Str( (decimal)(AV16ApplicationId), 12, 0));
					}
					else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ApplicationGUID)) )
					{
						AV21AppText = "GUID " + StringUtil.Trim( AV17ApplicationGUID);
					}
					else
					{
						AV21AppText = "ClientID " + StringUtil.Trim( AV22AppCliId);
					}
					// The message includes the repository as JSON and the last cache key tried,
					// e.g. "read application ID 42 in Repository:{...} CacheKey:AppId:42-".
					new gamgenerategenerallog(context ).execute(  AV32Pgmname,  "read application " + AV21AppText + " in Repository:" + AV11CacheRepository.ToJSonString(false, true) + " CacheKey:" + AV25GAMCacheKey) ;
					// Only this field changes on a not-found result; everything else in
					// AV8Application keeps what the caller passed in.
					AV8Application.gxTpr_Accessrequirespermission = true;
				}
			}
			// The end trace also goes through the redacted copy, so the secret and STS password
			// loaded from the database do not reach the status messages.
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Application:" + ToTraceJson( AV8Application) ) ;
				context.StatusMessage( "GAMTrace-==-GAMGetCacheApplicationData ====== END !!!" );
			}
			// Runs on every path that reaches the end of executePrivate, including cache hits; a
			// standalone instance closes its connections here.
			cleanup();
		}

		/// <summary>
		/// Loads the environment from cursor 2, queried by the repository id and AV8Application's
		/// current id, so it must run after gxTpr_Id is set from the application row. Only the
		/// first row is used (break), after which gambuildapplicationenvironmenturl is called on
		/// the filled object. If there is no row, the environment is left as it was. It also
		/// overwrites A131AppId and A1RepId, which cursor 1 reads right after this returns.
		/// </summary>
		protected void S111( )
		{
			/* 'GETENVIRONMENTBYREP' Routine */
			returnInSub = false;
			/* Using cursor P00BJ4 */
			pr_default.execute(2, new Object[] {AV11CacheRepository.gxTpr_Id, AV8Application.gxTpr_Id});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A576AppEnvId = P00BJ4_A576AppEnvId[0];
				// These shared fields are the keys cursor 1 is executed with after S111 returns.
				// On a row here, they replace the values copied from the application row.
				A131AppId = P00BJ4_A131AppId[0];
				A1RepId = P00BJ4_A1RepId[0];
				A577AppEnvGUID = P00BJ4_A577AppEnvGUID[0];
				A715AppEnvName = P00BJ4_A715AppEnvName[0];
				n715AppEnvName = P00BJ4_n715AppEnvName[0];
				A581AppEnvSrvHttps = P00BJ4_A581AppEnvSrvHttps[0];
				A578AppEnvSrvHost = P00BJ4_A578AppEnvSrvHost[0];
				A579AppEnvSrvPort = P00BJ4_A579AppEnvSrvPort[0];
				n579AppEnvSrvPort = P00BJ4_n579AppEnvSrvPort[0];
				A580AppEnvSrvVirDir = P00BJ4_A580AppEnvSrvVirDir[0];
				n580AppEnvSrvVirDir = P00BJ4_n580AppEnvSrvVirDir[0];
				A582AppEnvSrvPgmPac = P00BJ4_A582AppEnvSrvPgmPac[0];
				n582AppEnvSrvPgmPac = P00BJ4_n582AppEnvSrvPgmPac[0];
				A583AppEnvSrvPgmExt = P00BJ4_A583AppEnvSrvPgmExt[0];
				n583AppEnvSrvPgmExt = P00BJ4_n583AppEnvSrvPgmExt[0];
				// Applicationid is taken from the application just read, not from a column of
				// cursor 2.
				AV8Application.gxTpr_Environment.gxTpr_Applicationid = AV8Application.gxTpr_Id;
				AV8Application.gxTpr_Environment.gxTpr_Id = A576AppEnvId;
				AV8Application.gxTpr_Environment.gxTpr_Guid = StringUtil.Trim( A577AppEnvGUID);
				AV8Application.gxTpr_Environment.gxTpr_Name = StringUtil.Trim( A715AppEnvName);
				AV8Application.gxTpr_Environment.gxTpr_Secureprotocol = A581AppEnvSrvHttps;
				AV8Application.gxTpr_Environment.gxTpr_Host = StringUtil.Trim( A578AppEnvSrvHost);
				AV8Application.gxTpr_Environment.gxTpr_Port = A579AppEnvSrvPort;
				AV8Application.gxTpr_Environment.gxTpr_Virtualdirectory = StringUtil.Trim( A580AppEnvSrvVirDir);
				AV8Application.gxTpr_Environment.gxTpr_Programpackage = StringUtil.Trim( A582AppEnvSrvPgmPac);
				AV8Application.gxTpr_Environment.gxTpr_Programextension = StringUtil.Trim( A583AppEnvSrvPgmExt);
				new gambuildapplicationenvironmenturl(context ).execute( ref  AV8Application) ;
				break;
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Returns trace JSON without credentials. The application is copied through a JSON round
		/// trip into a new SDT, and only the copy has its client secret and STS server password
		/// blanked, so the caller's object keeps them.
		/// </summary>
		private string ToTraceJson( SdtApplicationSDT application )
		{
			SdtApplicationSDT traceApplication = new SdtApplicationSDT(context);
			traceApplication.FromJSonString(application.ToJSonString(false, true), null);
			traceApplication.gxTpr_Clientsecret = "";
			traceApplication.gxTpr_Stsserverclientpassword = "";
			return traceApplication.ToJSonString(false, true);
		}

		/// <summary>
		/// CloseOpenCursors has nothing to close, connections are closed only when IsMain is true,
		/// and ExitApp is called in every case.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Prepares working state before executePrivate: clears text fields, creates a fresh
		/// CacheAPI and property SDT, and allocates the one-element row buffers that the cursors
		/// fill. The input fields and AV8Application are left for callers to set.
		/// </summary>
		public override void initialize( )
		{
			AV22AppCliId = "";
			AV26GAMCacheValue = "";
			AV25GAMCacheKey = "";
			AV27GAMChacheAdditionalName = "";
			AV24Cache = new GeneXus.Utils.CacheAPI();
			AV20AppId_Str = "";
			GXt_char1 = "";
			scmdbuf = "";
			A311AppGUID = "";
			A867AppCliId = "";
			// One-element arrays: each cursor writes the current row's columns at index 0, and the
			// read loops copy them into the matching A fields.
			P00BJ2_A131AppId = new long[1] ;
			P00BJ2_A1RepId = new int[1] ;
			P00BJ2_A867AppCliId = new string[] {""} ;
			P00BJ2_n867AppCliId = new bool[] {false} ;
			P00BJ2_A311AppGUID = new string[] {""} ;
			P00BJ2_A325AppVer = new string[] {""} ;
			P00BJ2_A310AppName = new string[] {""} ;
			P00BJ2_n310AppName = new bool[] {false} ;
			P00BJ2_A445AppDsc = new string[] {""} ;
			P00BJ2_n445AppDsc = new bool[] {false} ;
			P00BJ2_A326AppComName = new string[] {""} ;
			P00BJ2_n326AppComName = new bool[] {false} ;
			P00BJ2_A572AppCopyright = new string[] {""} ;
			P00BJ2_n572AppCopyright = new bool[] {false} ;
			P00BJ2_A436AppParAppId = new long[1] ;
			P00BJ2_n436AppParAppId = new bool[] {false} ;
			P00BJ2_A644AppBaseAppId = new long[1] ;
			P00BJ2_n644AppBaseAppId = new bool[] {false} ;
			P00BJ2_A640AppRetMnuOptWithoutPrm = new bool[] {false} ;
			P00BJ2_A1025AppAccessReqPrm = new bool[] {false} ;
			P00BJ2_A573AppOrder = new int[1] ;
			P00BJ2_A748AppIsBaseApplication = new bool[] {false} ;
			P00BJ2_A897AppType = new short[1] ;
			P00BJ2_A400AppCreDate = new DateTime[] {DateTime.MinValue} ;
			P00BJ2_n400AppCreDate = new bool[] {false} ;
			P00BJ2_A402AppUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00BJ2_n402AppUpdDate = new bool[] {false} ;
			P00BJ2_A1035AppCliAutoRegAnomymousUser = new bool[] {false} ;
			P00BJ2_A868AppCliSecret = new string[] {""} ;
			P00BJ2_n868AppCliSecret = new bool[] {false} ;
			P00BJ2_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
			P00BJ2_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
			P00BJ2_n873AppCliRevoked = new bool[] {false} ;
			P00BJ2_A1075AppCliAllowRemoteAuth = new bool[] {false} ;
			P00BJ2_n1075AppCliAllowRemoteAuth = new bool[] {false} ;
			P00BJ2_A1077AppCliAllowGetUserRoles = new bool[] {false} ;
			P00BJ2_n1077AppCliAllowGetUserRoles = new bool[] {false} ;
			P00BJ2_A1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
			P00BJ2_n1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
			P00BJ2_A1076AppCliLocalLoginURL = new string[] {""} ;
			P00BJ2_n1076AppCliLocalLoginURL = new bool[] {false} ;
			P00BJ2_A871AppCliSiteURL = new string[] {""} ;
			P00BJ2_n871AppCliSiteURL = new bool[] {false} ;
			P00BJ2_A870AppCliImageURL = new string[] {""} ;
			P00BJ2_n870AppCliImageURL = new bool[] {false} ;
			P00BJ2_A913AppCliEncKey = new string[] {""} ;
			P00BJ2_A401AppCreUser = new string[] {""} ;
			P00BJ2_n401AppCreUser = new bool[] {false} ;
			P00BJ2_A403AppUpdUser = new string[] {""} ;
			P00BJ2_n403AppUpdUser = new bool[] {false} ;
			A325AppVer = "";
			A310AppName = "";
			A445AppDsc = "";
			A326AppComName = "";
			A572AppCopyright = "";
			A400AppCreDate = (DateTime)(DateTime.MinValue);
			A402AppUpdDate = (DateTime)(DateTime.MinValue);
			A868AppCliSecret = "";
			A873AppCliRevoked = (DateTime)(DateTime.MinValue);
			A1076AppCliLocalLoginURL = "";
			A871AppCliSiteURL = "";
			A870AppCliImageURL = "";
			A913AppCliEncKey = "";
			A401AppCreUser = "";
			A403AppUpdUser = "";
			P00BJ3_A1RepId = new int[1] ;
			P00BJ3_A131AppId = new long[1] ;
			P00BJ3_A699AppPropToken = new string[] {""} ;
			P00BJ3_A345AppPropId = new string[] {""} ;
			P00BJ3_A347AppPropValue = new string[] {""} ;
			P00BJ3_n347AppPropValue = new bool[] {false} ;
			A699AppPropToken = "";
			A345AppPropId = "";
			A347AppPropValue = "";
			AV19KeyToDecrypt = "";
			AV18Property = new SdtPropertySDT(context);
			AV21AppText = "";
			AV32Pgmname = "";
			P00BJ4_A576AppEnvId = new long[1] ;
			P00BJ4_A131AppId = new long[1] ;
			P00BJ4_A1RepId = new int[1] ;
			P00BJ4_A577AppEnvGUID = new string[] {""} ;
			P00BJ4_A715AppEnvName = new string[] {""} ;
			P00BJ4_n715AppEnvName = new bool[] {false} ;
			P00BJ4_A581AppEnvSrvHttps = new bool[] {false} ;
			P00BJ4_A578AppEnvSrvHost = new string[] {""} ;
			P00BJ4_A579AppEnvSrvPort = new int[1] ;
			P00BJ4_n579AppEnvSrvPort = new bool[] {false} ;
			P00BJ4_A580AppEnvSrvVirDir = new string[] {""} ;
			P00BJ4_n580AppEnvSrvVirDir = new bool[] {false} ;
			P00BJ4_A582AppEnvSrvPgmPac = new string[] {""} ;
			P00BJ4_n582AppEnvSrvPgmPac = new bool[] {false} ;
			P00BJ4_A583AppEnvSrvPgmExt = new string[] {""} ;
			P00BJ4_n583AppEnvSrvPgmExt = new bool[] {false} ;
			A577AppEnvGUID = "";
			A715AppEnvName = "";
			A578AppEnvSrvHost = "";
			A580AppEnvSrvVirDir = "";
			A582AppEnvSrvPgmPac = "";
			A583AppEnvSrvPgmExt = "";
			// Buffer lists are bound by position. The first belongs to cursor 0 (application), the
			// second to cursor 1 (properties) and the third to cursor 2 (environment), matching
			// the indexes passed to execute and getStatus.
			pr_default = new DataStoreProvider(context, new gamgetcacheapplicationdata__default(),
				new Object[][] {
					new Object[] {
					P00BJ2_A131AppId, P00BJ2_A1RepId, P00BJ2_A867AppCliId, P00BJ2_n867AppCliId, P00BJ2_A311AppGUID, P00BJ2_A325AppVer, P00BJ2_A310AppName, P00BJ2_n310AppName, P00BJ2_A445AppDsc, P00BJ2_n445AppDsc,
					P00BJ2_A326AppComName, P00BJ2_n326AppComName, P00BJ2_A572AppCopyright, P00BJ2_n572AppCopyright, P00BJ2_A436AppParAppId, P00BJ2_n436AppParAppId, P00BJ2_A644AppBaseAppId, P00BJ2_n644AppBaseAppId, P00BJ2_A640AppRetMnuOptWithoutPrm, P00BJ2_A1025AppAccessReqPrm,
					P00BJ2_A573AppOrder, P00BJ2_A748AppIsBaseApplication, P00BJ2_A897AppType, P00BJ2_A400AppCreDate, P00BJ2_n400AppCreDate, P00BJ2_A402AppUpdDate, P00BJ2_n402AppUpdDate, P00BJ2_A1035AppCliAutoRegAnomymousUser, P00BJ2_A868AppCliSecret, P00BJ2_n868AppCliSecret,
					P00BJ2_A1029AppCliAccessUniqueByUser, P00BJ2_A873AppCliRevoked, P00BJ2_n873AppCliRevoked, P00BJ2_A1075AppCliAllowRemoteAuth, P00BJ2_n1075AppCliAllowRemoteAuth, P00BJ2_A1077AppCliAllowGetUserRoles, P00BJ2_n1077AppCliAllowGetUserRoles, P00BJ2_A1078AppCliAllowGetUserAdditionalDa, P00BJ2_n1078AppCliAllowGetUserAdditionalDa, P00BJ2_A1076AppCliLocalLoginURL,
					P00BJ2_n1076AppCliLocalLoginURL, P00BJ2_A871AppCliSiteURL, P00BJ2_n871AppCliSiteURL, P00BJ2_A870AppCliImageURL, P00BJ2_n870AppCliImageURL, P00BJ2_A913AppCliEncKey, P00BJ2_A401AppCreUser, P00BJ2_n401AppCreUser, P00BJ2_A403AppUpdUser, P00BJ2_n403AppUpdUser
					}
					, new Object[] {
					P00BJ3_A1RepId, P00BJ3_A131AppId, P00BJ3_A699AppPropToken, P00BJ3_A345AppPropId, P00BJ3_A347AppPropValue, P00BJ3_n347AppPropValue
					}
					, new Object[] {
					P00BJ4_A576AppEnvId, P00BJ4_A131AppId, P00BJ4_A1RepId, P00BJ4_A577AppEnvGUID, P00BJ4_A715AppEnvName, P00BJ4_n715AppEnvName, P00BJ4_A581AppEnvSrvHttps, P00BJ4_A578AppEnvSrvHost, P00BJ4_A579AppEnvSrvPort, P00BJ4_n579AppEnvSrvPort,
					P00BJ4_A580AppEnvSrvVirDir, P00BJ4_n580AppEnvSrvVirDir, P00BJ4_A582AppEnvSrvPgmPac, P00BJ4_n582AppEnvSrvPgmPac, P00BJ4_A583AppEnvSrvPgmExt, P00BJ4_n583AppEnvSrvPgmExt
					}
				}
			);
			// The program name is the source label of the not-found log entry.
			AV32Pgmname = "GAMGetCacheApplicationData";
			/* GeneXus formulas. */
			AV32Pgmname = "GAMGetCacheApplicationData";
			// Clears the context error code before the run starts.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Row-found flag for cursor 0: reset to 0 before the loop and set to 1 on each row read.
		/// </summary>
		private short AV30GXLvl45 ;
		private short A897AppType ;
		private int AV11CacheRepository_gxTpr_Id ;
		private int A1RepId ;
		private int A573AppOrder ;
		private int A579AppEnvSrvPort ;
		private long AV16ApplicationId ;
		private long A131AppId ;
		private long A436AppParAppId ;
		private long A644AppBaseAppId ;
		private long A576AppEnvId ;
		private string AV17ApplicationGUID ;
		private string AV23ApplicationClientId ;
		private string AV22AppCliId ;
		private string AV25GAMCacheKey ;
		private string AV20AppId_Str ;
		private string GXt_char1 ;
		private string scmdbuf ;
		private string A311AppGUID ;
		private string A867AppCliId ;
		private string A325AppVer ;
		private string A310AppName ;
		private string A445AppDsc ;
		private string A326AppComName ;
		private string A572AppCopyright ;
		private string A868AppCliSecret ;
		private string A913AppCliEncKey ;
		private string A699AppPropToken ;
		private string A345AppPropId ;
		private string AV19KeyToDecrypt ;
		private string AV21AppText ;
		private string AV32Pgmname ;
		private string A577AppEnvGUID ;
		private string A715AppEnvName ;
		private string A578AppEnvSrvHost ;
		private string A580AppEnvSrvVirDir ;
		private string A582AppEnvSrvPgmPac ;
		private string A583AppEnvSrvPgmExt ;
		private DateTime A400AppCreDate ;
		private DateTime A402AppUpdDate ;
		private DateTime A873AppCliRevoked ;
		private bool n867AppCliId ;
		private bool n310AppName ;
		private bool n445AppDsc ;
		private bool n326AppComName ;
		private bool n572AppCopyright ;
		private bool n436AppParAppId ;
		private bool n644AppBaseAppId ;
		private bool A640AppRetMnuOptWithoutPrm ;
		private bool A1025AppAccessReqPrm ;
		private bool A748AppIsBaseApplication ;
		private bool n400AppCreDate ;
		private bool n402AppUpdDate ;
		private bool A1035AppCliAutoRegAnomymousUser ;
		private bool n868AppCliSecret ;
		private bool A1029AppCliAccessUniqueByUser ;
		private bool n873AppCliRevoked ;
		private bool A1075AppCliAllowRemoteAuth ;
		private bool n1075AppCliAllowRemoteAuth ;
		private bool A1077AppCliAllowGetUserRoles ;
		private bool n1077AppCliAllowGetUserRoles ;
		private bool A1078AppCliAllowGetUserAdditionalDa ;
		private bool n1078AppCliAllowGetUserAdditionalDa ;
		private bool n1076AppCliLocalLoginURL ;
		private bool n871AppCliSiteURL ;
		private bool n870AppCliImageURL ;
		private bool n401AppCreUser ;
		private bool n403AppUpdUser ;
		private bool returnInSub ;
		private bool n347AppPropValue ;
		private bool n715AppEnvName ;
		private bool A581AppEnvSrvHttps ;
		private bool n579AppEnvSrvPort ;
		private bool n580AppEnvSrvVirDir ;
		private bool n582AppEnvSrvPgmPac ;
		private bool n583AppEnvSrvPgmExt ;
		private string AV26GAMCacheValue ;
		private string AV27GAMChacheAdditionalName ;
		private string A1076AppCliLocalLoginURL ;
		private string A871AppCliSiteURL ;
		private string A870AppCliImageURL ;
		private string A401AppCreUser ;
		private string A403AppUpdUser ;
		private string A347AppPropValue ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Cache handle shared by the get and set calls: gamgetcache returns it as an out value and
		/// gamsetcache takes it by ref.
		/// </summary>
		private GeneXus.Utils.CacheAPI AV24Cache ;
		/// <summary>
		/// The result object, filled in place from the cached JSON or from the database rows.
		/// </summary>
		private SdtApplicationSDT AV8Application ;
		private SdtPropertySDT AV18Property ;
		private SdtCacheRepository AV11CacheRepository ;
		/// <summary>
		/// Provider for the three cursors: 0 reads the application row, 1 its property rows and 2
		/// its environment.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] P00BJ2_A131AppId ;
		private int[] P00BJ2_A1RepId ;
		private string[] P00BJ2_A867AppCliId ;
		private bool[] P00BJ2_n867AppCliId ;
		private string[] P00BJ2_A311AppGUID ;
		private string[] P00BJ2_A325AppVer ;
		private string[] P00BJ2_A310AppName ;
		private bool[] P00BJ2_n310AppName ;
		private string[] P00BJ2_A445AppDsc ;
		private bool[] P00BJ2_n445AppDsc ;
		private string[] P00BJ2_A326AppComName ;
		private bool[] P00BJ2_n326AppComName ;
		private string[] P00BJ2_A572AppCopyright ;
		private bool[] P00BJ2_n572AppCopyright ;
		private long[] P00BJ2_A436AppParAppId ;
		private bool[] P00BJ2_n436AppParAppId ;
		private long[] P00BJ2_A644AppBaseAppId ;
		private bool[] P00BJ2_n644AppBaseAppId ;
		private bool[] P00BJ2_A640AppRetMnuOptWithoutPrm ;
		private bool[] P00BJ2_A1025AppAccessReqPrm ;
		private int[] P00BJ2_A573AppOrder ;
		private bool[] P00BJ2_A748AppIsBaseApplication ;
		private short[] P00BJ2_A897AppType ;
		private DateTime[] P00BJ2_A400AppCreDate ;
		private bool[] P00BJ2_n400AppCreDate ;
		private DateTime[] P00BJ2_A402AppUpdDate ;
		private bool[] P00BJ2_n402AppUpdDate ;
		private bool[] P00BJ2_A1035AppCliAutoRegAnomymousUser ;
		private string[] P00BJ2_A868AppCliSecret ;
		private bool[] P00BJ2_n868AppCliSecret ;
		private bool[] P00BJ2_A1029AppCliAccessUniqueByUser ;
		private DateTime[] P00BJ2_A873AppCliRevoked ;
		private bool[] P00BJ2_n873AppCliRevoked ;
		private bool[] P00BJ2_A1075AppCliAllowRemoteAuth ;
		private bool[] P00BJ2_n1075AppCliAllowRemoteAuth ;
		private bool[] P00BJ2_A1077AppCliAllowGetUserRoles ;
		private bool[] P00BJ2_n1077AppCliAllowGetUserRoles ;
		private bool[] P00BJ2_A1078AppCliAllowGetUserAdditionalDa ;
		private bool[] P00BJ2_n1078AppCliAllowGetUserAdditionalDa ;
		private string[] P00BJ2_A1076AppCliLocalLoginURL ;
		private bool[] P00BJ2_n1076AppCliLocalLoginURL ;
		private string[] P00BJ2_A871AppCliSiteURL ;
		private bool[] P00BJ2_n871AppCliSiteURL ;
		private string[] P00BJ2_A870AppCliImageURL ;
		private bool[] P00BJ2_n870AppCliImageURL ;
		private string[] P00BJ2_A913AppCliEncKey ;
		private string[] P00BJ2_A401AppCreUser ;
		private bool[] P00BJ2_n401AppCreUser ;
		private string[] P00BJ2_A403AppUpdUser ;
		private bool[] P00BJ2_n403AppUpdUser ;
		private int[] P00BJ3_A1RepId ;
		private long[] P00BJ3_A131AppId ;
		private string[] P00BJ3_A699AppPropToken ;
		private string[] P00BJ3_A345AppPropId ;
		private string[] P00BJ3_A347AppPropValue ;
		private bool[] P00BJ3_n347AppPropValue ;
		private long[] P00BJ4_A576AppEnvId ;
		private long[] P00BJ4_A131AppId ;
		private int[] P00BJ4_A1RepId ;
		private string[] P00BJ4_A577AppEnvGUID ;
		private string[] P00BJ4_A715AppEnvName ;
		private bool[] P00BJ4_n715AppEnvName ;
		private bool[] P00BJ4_A581AppEnvSrvHttps ;
		private string[] P00BJ4_A578AppEnvSrvHost ;
		private int[] P00BJ4_A579AppEnvSrvPort ;
		private bool[] P00BJ4_n579AppEnvSrvPort ;
		private string[] P00BJ4_A580AppEnvSrvVirDir ;
		private bool[] P00BJ4_n580AppEnvSrvVirDir ;
		private string[] P00BJ4_A582AppEnvSrvPgmPac ;
		private bool[] P00BJ4_n582AppEnvSrvPgmPac ;
		private string[] P00BJ4_A583AppEnvSrvPgmExt ;
		private bool[] P00BJ4_n583AppEnvSrvPgmExt ;
		/// <summary>
		/// Holds the fresh result object that executeUdp creates and passes to execute by ref.
		/// </summary>
		private SdtApplicationSDT aP4_Application ;
	}

}
