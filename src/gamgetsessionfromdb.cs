/*
 * Loads one stored session record for a repository and turns it into a session object, an output
 * summary and a list of errors. The entry points copy the inputs into fields, call initialize to
 * build the one-row buffers and the data-store provider, then run executePrivate. executePrivate
 * checks the lookup key for the chosen mode, opens the cursor, copies the first matching row into
 * the session, and derives the anonymous, expired and SSO REST token values. Each stage after the
 * key check runs only while the error collection is still empty, so at most one error is recorded
 * and the first failing check decides its code. executePrivate ends by calling cleanup, and
 * execute reads its out values from the fields afterwards.
 */
using GeneXus.Cache;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
using System.Linq;
using System.Security;
/// <summary>
/// GeneXus.Security.API.gamgetsessionfromdb
/// </summary>

namespace GeneXus.Security.API
{
	/// <summary>
	/// All cursor buffers and working values are instance fields, so one instance serves one call;
	/// executeSubmit runs the work on a separate instance that it creates.
	/// </summary>
	public class gamgetsessionfromdb : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and sets IsMain so
		/// that cleanup closes this context's connections.
		/// </summary>
		public gamgetsessionfromdb( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and with IsMain false cleanup leaves that
		/// context's connections open for the caller.
		/// </summary>
		public gamgetsessionfromdb( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Inputs are stored in fields before initialize runs. initialize does not touch the
		/// repository, request or session fields, so they survive, while it replaces the output and
		/// error objects created here with fresh ones. The out values are read from the fields only
		/// after executePrivate has finished, including its cleanup.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtGAMGetSessionFromDBForeach_SDT aP1_GAMGetSessionFromDBForeach_SDT ,
							 ref SdtSessionSDT aP2_Session ,
							 out SdtGAMGetSessionFromDBOutput_SDT aP3_GAMGetSessionFromDBOutput_SDT ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV13GAMGetSessionFromDBForeach_SDT = aP1_GAMGetSessionFromDBForeach_SDT;
			// The session is a reference object, so on the success path the caller's own instance
			// is filled in place; on failure executePrivate assigns a new empty object, and that
			// is what the ref parameter returns.
			this.AV21Session = aP2_Session;
			this.AV14GAMGetSessionFromDBOutput_SDT = new SdtGAMGetSessionFromDBOutput_SDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP2_Session=this.AV21Session;
			aP3_GAMGetSessionFromDBOutput_SDT=this.AV14GAMGetSessionFromDBOutput_SDT;
			aP4_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Same call as execute, but the error collection is the return value instead of an out
		/// parameter; an empty collection means the session and output were filled.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 SdtGAMGetSessionFromDBForeach_SDT aP1_GAMGetSessionFromDBForeach_SDT ,
														 ref SdtSessionSDT aP2_Session ,
														 out SdtGAMGetSessionFromDBOutput_SDT aP3_GAMGetSessionFromDBOutput_SDT )
		{
			execute(aP0_CacheRepository, aP1_GAMGetSessionFromDBForeach_SDT, ref aP2_Session, out aP3_GAMGetSessionFromDBOutput_SDT, out aP4_Errors);
			return AV12Errors ;
		}

		/// <summary>
		/// Runs the work on a separate instance built with the parameterless constructor, copying
		/// this context's submit settings into it. initialize is called before Submit because
		/// executePrivateCatch goes straight to executePrivate.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtGAMGetSessionFromDBForeach_SDT aP1_GAMGetSessionFromDBForeach_SDT ,
								   ref SdtSessionSDT aP2_Session ,
								   out SdtGAMGetSessionFromDBOutput_SDT aP3_GAMGetSessionFromDBOutput_SDT ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			gamgetsessionfromdb objgamgetsessionfromdb;
			objgamgetsessionfromdb = new gamgetsessionfromdb();
			objgamgetsessionfromdb.AV10CacheRepository = aP0_CacheRepository;
			objgamgetsessionfromdb.AV13GAMGetSessionFromDBForeach_SDT = aP1_GAMGetSessionFromDBForeach_SDT;
			objgamgetsessionfromdb.AV21Session = aP2_Session;
			objgamgetsessionfromdb.AV14GAMGetSessionFromDBOutput_SDT = new SdtGAMGetSessionFromDBOutput_SDT(context) ;
			objgamgetsessionfromdb.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamgetsessionfromdb.context.SetSubmitInitialConfig(context);
			objgamgetsessionfromdb.initialize();
			Submit( executePrivateCatch,objgamgetsessionfromdb);
			aP2_Session=objgamgetsessionfromdb.AV21Session;
			aP3_GAMGetSessionFromDBOutput_SDT=this.AV14GAMGetSessionFromDBOutput_SDT;
			aP4_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Logs any failure to the event log and rethrows it with the bare throw, so the submitting
		/// side still sees the original exception and stack.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetsessionfromdb)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Runs in four gated stages: a key check by mode, the cursor lookup, a check that the
		/// loaded token is not blank, and derivation of the output values. Each stage after the
		/// first runs only when no error has been recorded yet.
		/// </summary>
		void executePrivate( )
		{
			// Tracing is on for any positive Enabletracing; the start trace writes the repository
			// id as a 9-digit field and the request object as JSON.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMGetSessionFromDB ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:"+AV13GAMGetSessionFromDBForeach_SDT.ToJSonString(false, true));
			}
			// The token used as a lookup key is cut to at most 120 characters starting at the
			// first, so a 150-character token is matched on its first 120 characters. The mode 1
			// blank check below is made on this shortened value.
			AV22SesToken = StringUtil.Substring( AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Token, 1, 120);
			// The mode selects which key must be present: 1 needs the session token, 2 the parent
			// token and 3 the external token. Any other value, including 0, records error 114 and
			// so skips the lookup.
			if ( AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode == 1 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22SesToken)) )
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 114;
					AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
			}
			else if ( AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode == 2 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Parenttoken)) )
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 151;
					AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
			}
			else if ( AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode == 3 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Externaltoken)) )
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 213;
					AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
				else
				{
					// The external token is split into two parts only in mode 3, into
					// AV24SesExtToken2 and AV19SesExtToken3, which feed the cursor parameters. In
					// modes 1 and 2 both keep the empty strings set in initialize.
					new gamexternaltokendecompose(context ).execute(  AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Externaltoken, out  AV24SesExtToken2, out  AV19SesExtToken3) ;
				}
			}
			else
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 114;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			if ( AV12Errors.Count == 0 )
			{
				// AV28GXLvl44 records whether the cursor delivered a row: it stays 0 unless the
				// loop body runs.
				AV28GXLvl44 = 0;
				// dynParam gives the cursor the request flags, the mode, the candidate key values
				// and the cached repository id before execute opens it with the eight bound values
				// below.
				pr_default.dynParam(0, new Object[]{ new Object[]{
													 AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Usecurrentrepository ,
													 AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Usethisrepositoryid ,
													 AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode ,
													 AV22SesToken ,
													 AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Parenttoken ,
													 AV24SesExtToken2 ,
													 AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Userguid ,
													 AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Applicationid ,
													 A1RepId ,
													 AV10CacheRepository.gxTpr_Id ,
													 A276SesToken ,
													 A534SesExtToken ,
													 A1067SesExtToken2 ,
													 A1127SesExtToken3 ,
													 AV19SesExtToken3 ,
													 A286UserGUID ,
													 A1031SesAppId } ,
													 new int[]{
													 10, 3, 2, 4, 3, 3, 10, 10, 10, 4, 10
													 }
				});
				/* Using cursor P00MJ2 */
				pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Usethisrepositoryid, AV22SesToken, AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Parenttoken, AV24SesExtToken2, AV19SesExtToken3, AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Userguid, AV13GAMGetSessionFromDBForeach_SDT.gxTpr_Applicationid});
				// Behaves as a for-first: the unconditional break at the end of the body means at
				// most one row is read. If several rows match, only the first one the cursor
				// returns is used.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Each value is taken from element 0 of the one-element buffers registered
					// with the provider in initialize, and each n-prefixed null flag is copied
					// beside its value.
					A1031SesAppId = P00MJ2_A1031SesAppId[0];
					n1031SesAppId = P00MJ2_n1031SesAppId[0];
					A286UserGUID = P00MJ2_A286UserGUID[0];
					n286UserGUID = P00MJ2_n286UserGUID[0];
					A1127SesExtToken3 = P00MJ2_A1127SesExtToken3[0];
					n1127SesExtToken3 = P00MJ2_n1127SesExtToken3[0];
					A1067SesExtToken2 = P00MJ2_A1067SesExtToken2[0];
					n1067SesExtToken2 = P00MJ2_n1067SesExtToken2[0];
					A534SesExtToken = P00MJ2_A534SesExtToken[0];
					A276SesToken = P00MJ2_A276SesToken[0];
					A1RepId = P00MJ2_A1RepId[0];
					A1138SesJson = P00MJ2_A1138SesJson[0];
					n1138SesJson = P00MJ2_n1138SesJson[0];
					A80SesDate = P00MJ2_A80SesDate[0];
					A259SesType = P00MJ2_A259SesType[0];
					A82SesSts = P00MJ2_A82SesSts[0];
					A83SesURL = P00MJ2_A83SesURL[0];
					A84SesIPAdd = P00MJ2_A84SesIPAdd[0];
					A1043SesDeviceId = P00MJ2_A1043SesDeviceId[0];
					n1043SesDeviceId = P00MJ2_n1043SesDeviceId[0];
					A85BrwId = P00MJ2_A85BrwId[0];
					n85BrwId = P00MJ2_n85BrwId[0];
					A86OpeSysId = P00MJ2_A86OpeSysId[0];
					n86OpeSysId = P00MJ2_n86OpeSysId[0];
					A90SesLogAtt = P00MJ2_A90SesLogAtt[0];
					A91SesLogDate = P00MJ2_A91SesLogDate[0];
					A275SesTimeOut = P00MJ2_A275SesTimeOut[0];
					A502SesLogin = P00MJ2_A502SesLogin[0];
					A1093SesAutTypeName = P00MJ2_A1093SesAutTypeName[0];
					n1093SesAutTypeName = P00MJ2_n1093SesAutTypeName[0];
					A1128SesExtTokenExpires = P00MJ2_A1128SesExtTokenExpires[0];
					n1128SesExtTokenExpires = P00MJ2_n1128SesExtTokenExpires[0];
					A1129SesExtTokenRefresh = P00MJ2_A1129SesExtTokenRefresh[0];
					n1129SesExtTokenRefresh = P00MJ2_n1129SesExtTokenRefresh[0];
					A1151SesIdToken = P00MJ2_A1151SesIdToken[0];
					n1151SesIdToken = P00MJ2_n1151SesIdToken[0];
					A1030SesRefreshToken = P00MJ2_A1030SesRefreshToken[0];
					n1030SesRefreshToken = P00MJ2_n1030SesRefreshToken[0];
					A1085SesOauthScope = P00MJ2_A1085SesOauthScope[0];
					n1085SesOauthScope = P00MJ2_n1085SesOauthScope[0];
					A892SesAppTokenExp = P00MJ2_A892SesAppTokenExp[0];
					n892SesAppTokenExp = P00MJ2_n892SesAppTokenExp[0];
					A1083SesOauthTokenMaxRenew = P00MJ2_A1083SesOauthTokenMaxRenew[0];
					n1083SesOauthTokenMaxRenew = P00MJ2_n1083SesOauthTokenMaxRenew[0];
					A1084SesOauthTokenExpires = P00MJ2_A1084SesOauthTokenExpires[0];
					n1084SesOauthTokenExpires = P00MJ2_n1084SesOauthTokenExpires[0];
					A94SesEndDate = P00MJ2_A94SesEndDate[0];
					A87SesLastAcc = P00MJ2_A87SesLastAcc[0];
					A339SesLastURL = P00MJ2_A339SesLastURL[0];
					A1152SesOTPExpire = P00MJ2_A1152SesOTPExpire[0];
					n1152SesOTPExpire = P00MJ2_n1152SesOTPExpire[0];
					A1139SesEndedByOtherLogin = P00MJ2_A1139SesEndedByOtherLogin[0];
					n1139SesEndedByOtherLogin = P00MJ2_n1139SesEndedByOtherLogin[0];
					A93SesSharedData = P00MJ2_A93SesSharedData[0];
					A287SesReload = P00MJ2_A287SesReload[0];
					OV20SesReload = AV20SesReload;
					AV28GXLvl44 = 1;
					// The stored JSON column is parsed into AV15GAMSessionJSON_SDT, which supplies
					// the initial properties here and the Tokenssorest value used after the
					// lookup.
					AV15GAMSessionJSON_SDT.FromJSonString(A1138SesJson, null);
					// Text columns are trimmed before they go into the session, so padded stored
					// values come back without surrounding spaces.
					AV21Session.gxTpr_Token = StringUtil.Trim( A276SesToken);
					AV21Session.gxTpr_Date = A80SesDate;
					AV21Session.gxTpr_Type = A259SesType;
					AV21Session.gxTpr_Status = A82SesSts;
					AV21Session.gxTpr_Initialurl = StringUtil.Trim( A83SesURL);
					AV21Session.gxTpr_Initialipaddress = StringUtil.Trim( A84SesIPAdd);
					AV21Session.gxTpr_Initialdeviceid = StringUtil.Trim( A1043SesDeviceId);
					AV21Session.gxTpr_Initialproperties = AV15GAMSessionJSON_SDT.gxTpr_Initialproperties;
					AV21Session.gxTpr_Browserid = A85BrwId;
					AV21Session.gxTpr_Operatingsystemid = A86OpeSysId;
					AV21Session.gxTpr_Loginretrycount = A90SesLogAtt;
					AV21Session.gxTpr_Logindate = A91SesLogDate;
					// The stored timeout is a short and is widened to int for the security policy.
					AV21Session.gxTpr_Securitypolicy.gxTpr_Websessiontimeout = (int)(A275SesTimeOut);
					AV21Session.gxTpr_Authenticatedlogin = StringUtil.Trim( A502SesLogin);
					AV21Session.gxTpr_Authenticationtypename = StringUtil.Trim( A1093SesAutTypeName);
					// GXt_char1 carries the stored authentication type name through the ref
					// parameter. The validation call can rewrite it, its result replaces the name
					// on the session, and the returned type object supplies Authenticationtype.
					GXt_char1 = AV21Session.gxTpr_Authenticationtypename;
					new gamvalidrepositoryauthenticationtype(context ).execute(  AV10CacheRepository,  true, out  AV25MasterAuthRepositoryGUID, ref  GXt_char1, out  AV9AuthenticationType, out  AV17isValidAuthType) ;
					AV21Session.gxTpr_Authenticationtypename = GXt_char1;
					AV21Session.gxTpr_Authenticationtype = AV9AuthenticationType.gxTpr_Type;
					// The parent token comes from the A534SesExtToken column, while the external
					// token is rebuilt by composing the two extension-token columns.
					AV21Session.gxTpr_Parenttoken = StringUtil.Trim( A534SesExtToken);
					GXt_char1 = "";
					new gamexternaltokencompose(context ).execute(  A1067SesExtToken2,  A1127SesExtToken3, out  GXt_char1) ;
					AV21Session.gxTpr_Externaltoken = GXt_char1;
					AV21Session.gxTpr_Externalexpires = A1128SesExtTokenExpires;
					AV21Session.gxTpr_Externalrefreshtoken = StringUtil.Trim( A1129SesExtTokenRefresh);
					AV21Session.gxTpr_Idtoken = A1151SesIdToken;
					AV21Session.gxTpr_Refreshtoken = StringUtil.Trim( A1030SesRefreshToken);
					AV21Session.gxTpr_Applicationid = A1031SesAppId;
					AV21Session.gxTpr_Scope = StringUtil.Trim( A1085SesOauthScope);
					AV21Session.gxTpr_Expires = A892SesAppTokenExp;
					AV21Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenmaximumrenovations = A1083SesOauthTokenMaxRenew;
					AV21Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenexpire = A1084SesOauthTokenExpires;
					AV21Session.gxTpr_Ended = A94SesEndDate;
					// Isended is true only for a non-null end date that is not DateTime.MinValue.
					// A null column and a date stored as MinValue both count as not ended. The
					// null flag is read straight from the buffer.
					if ( ! P00MJ2_n94SesEndDate[0] && ! ( DateTime.MinValue == A94SesEndDate ) )
					{
						AV21Session.gxTpr_Isended = true;
					}
					else
					{
						AV21Session.gxTpr_Isended = false;
					}
					AV21Session.gxTpr_Lastaccess = A87SesLastAcc;
					AV21Session.gxTpr_Lasturl = StringUtil.Trim( A339SesLastURL);
					AV21Session.gxTpr_Otpexpires = A1152SesOTPExpire;
					AV21Session.gxTpr_Endedbyotherlogin = A1139SesEndedByOtherLogin;
					// Lastaccess and Lastaccessdb both start from the same stored last-access
					// time, and Sessionindb marks that this session came from a database row.
					AV21Session.gxTpr_Lastaccessdb = A87SesLastAcc;
					AV21Session.gxTpr_Sessionindb = true;
					// The row's third token part overwrites the value from decomposition. The
					// shared data, reload flag, user GUID and repository id are kept in fields for
					// the output stage, which runs after the cursor closes.
					AV19SesExtToken3 = A1127SesExtToken3;
					AV8ApplicationData = StringUtil.Trim( A93SesSharedData);
					AV20SesReload = A287SesReload;
					AV23UserGUID = StringUtil.Trim( A286UserGUID);
					AV18RepId = A1RepId;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// The cursor is closed whether or not a row was read.
				pr_default.close(0);
				// When no row is found, error 112 is recorded; this is the only error the lookup
				// stage adds.
				if ( AV28GXLvl44 == 0 )
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 112;
					AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
			}
			if ( AV12Errors.Count == 0 )
			{
				// A row whose token column is blank after trimming is treated like a missing token
				// and records error 114.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21Session.gxTpr_Token)) )
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 114;
					AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
			}
			if ( AV12Errors.Count == 0 )
			{
				// The session is anonymous when StrCmp reports the stored user GUID and the
				// repository's anonymous user GUID as equal.
				if ( StringUtil.StrCmp(AV23UserGUID, AV10CacheRepository.gxTpr_Anonymoususerguid) == 0 )
				{
					AV21Session.gxTpr_Isanonymous = true;
				}
				else
				{
					AV21Session.gxTpr_Isanonymous = false;
				}
				// Status E is the only value that marks the session expired; any other status
				// leaves AV16isExpired as it was.
				if ( StringUtil.StrCmp(AV21Session.gxTpr_Status, "E") == 0 )
				{
					AV16isExpired = true;
				}
				// When the stored session JSON carries a Tokenssorest value, the server procedure
				// generates the SSO REST token from the session token, the parent token and that
				// value. Otherwise the client procedure derives it from the composed external
				// token.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15GAMSessionJSON_SDT.gxTpr_Tokenssorest)) )
				{
					GXt_char1 = "";
					new gamgenerateexternaltokenssorestserver(context ).execute(  AV10CacheRepository,  AV21Session.gxTpr_Token,  AV21Session.gxTpr_Parenttoken,  AV15GAMSessionJSON_SDT.gxTpr_Tokenssorest, out  GXt_char1) ;
					AV21Session.gxTpr_Ssoresttoken = GXt_char1;
				}
				else
				{
					GXt_char1 = "";
					new gamgenerateexternaltokenssorestclient(context ).execute(  AV10CacheRepository,  AV21Session.gxTpr_Externaltoken, out  GXt_char1) ;
					AV21Session.gxTpr_Ssoresttoken = GXt_char1;
				}
				// The output summary copies values already on the session plus the reload flag,
				// user GUID, repository id and shared data saved from the row.
				AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Sessiontype = AV21Session.gxTpr_Type;
				AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Sessionreload = AV20SesReload;
				AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Sessiontoken = AV21Session.gxTpr_Token;
				AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Sessionparenttoken = AV21Session.gxTpr_Parenttoken;
				AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Userguid = StringUtil.Trim( AV23UserGUID);
				AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Repositoryid = AV18RepId;
				AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Applicationdata = AV8ApplicationData;
				AV14GAMGetSessionFromDBOutput_SDT.gxTpr_Isexpired = AV16isExpired;
			}
			else
			{
				// On any error the caller receives a new empty session through the ref parameter,
				// and the output object stays as initialize built it.
				AV21Session = new SdtSessionSDT(context);
			}
			// The end trace writes the output, the session and the errors as JSON, whether or not
			// the call succeeded.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&GAMGetSessionFromDBOutput_SDT:"+AV14GAMGetSessionFromDBOutput_SDT.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&Session:"+AV21Session.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&Errors:"+AV12Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMGetSessionFromDB ====== END !!!");
			}
			// cleanup is called here as the last step, so the entry points do not call it
			// themselves; the results stay in fields and are still readable after it.
			cleanup();
		}

		/// <summary>
		/// Closes the context's connections only when this instance created the context, then calls
		/// ExitApp.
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
		/// Must run before executePrivate, because it builds the one-element cursor buffers and the
		/// provider and resets the working strings and dates to empty and DateTime.MinValue. It
		/// leaves the repository, request and session fields alone, which is why the entry points
		/// can set them first.
		/// </summary>
		public override void initialize( )
		{
			AV14GAMGetSessionFromDBOutput_SDT = new SdtGAMGetSessionFromDBOutput_SDT(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV22SesToken = "";
			AV11Error = new SdtErrorSDT(context);
			AV24SesExtToken2 = "";
			AV19SesExtToken3 = "";
			scmdbuf = "";
			A276SesToken = "";
			A534SesExtToken = "";
			A1067SesExtToken2 = "";
			A1127SesExtToken3 = "";
			A286UserGUID = "";
			// Each buffer holds a single element because the row loop only reads index 0.
			P00MJ2_A1031SesAppId = new long[1] ;
			P00MJ2_n1031SesAppId = new bool[] {false} ;
			P00MJ2_A286UserGUID = new string[] {""} ;
			P00MJ2_n286UserGUID = new bool[] {false} ;
			P00MJ2_A1127SesExtToken3 = new string[] {""} ;
			P00MJ2_n1127SesExtToken3 = new bool[] {false} ;
			P00MJ2_A1067SesExtToken2 = new string[] {""} ;
			P00MJ2_n1067SesExtToken2 = new bool[] {false} ;
			P00MJ2_A534SesExtToken = new string[] {""} ;
			P00MJ2_A276SesToken = new string[] {""} ;
			P00MJ2_A1RepId = new int[1] ;
			P00MJ2_A1138SesJson = new string[] {""} ;
			P00MJ2_n1138SesJson = new bool[] {false} ;
			P00MJ2_A80SesDate = new DateTime[] {DateTime.MinValue} ;
			P00MJ2_A259SesType = new short[1] ;
			P00MJ2_A82SesSts = new string[] {""} ;
			P00MJ2_A83SesURL = new string[] {""} ;
			P00MJ2_A84SesIPAdd = new string[] {""} ;
			P00MJ2_A1043SesDeviceId = new string[] {""} ;
			P00MJ2_n1043SesDeviceId = new bool[] {false} ;
			P00MJ2_A85BrwId = new short[1] ;
			P00MJ2_n85BrwId = new bool[] {false} ;
			P00MJ2_A86OpeSysId = new short[1] ;
			P00MJ2_n86OpeSysId = new bool[] {false} ;
			P00MJ2_A90SesLogAtt = new int[1] ;
			P00MJ2_A91SesLogDate = new DateTime[] {DateTime.MinValue} ;
			P00MJ2_A275SesTimeOut = new short[1] ;
			P00MJ2_A502SesLogin = new string[] {""} ;
			P00MJ2_A1093SesAutTypeName = new string[] {""} ;
			P00MJ2_n1093SesAutTypeName = new bool[] {false} ;
			P00MJ2_A1128SesExtTokenExpires = new DateTime[] {DateTime.MinValue} ;
			P00MJ2_n1128SesExtTokenExpires = new bool[] {false} ;
			P00MJ2_A1129SesExtTokenRefresh = new string[] {""} ;
			P00MJ2_n1129SesExtTokenRefresh = new bool[] {false} ;
			P00MJ2_A1151SesIdToken = new string[] {""} ;
			P00MJ2_n1151SesIdToken = new bool[] {false} ;
			P00MJ2_A1030SesRefreshToken = new string[] {""} ;
			P00MJ2_n1030SesRefreshToken = new bool[] {false} ;
			P00MJ2_A1085SesOauthScope = new string[] {""} ;
			P00MJ2_n1085SesOauthScope = new bool[] {false} ;
			P00MJ2_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
			P00MJ2_n892SesAppTokenExp = new bool[] {false} ;
			P00MJ2_A1083SesOauthTokenMaxRenew = new short[1] ;
			P00MJ2_n1083SesOauthTokenMaxRenew = new bool[] {false} ;
			P00MJ2_A1084SesOauthTokenExpires = new int[1] ;
			P00MJ2_n1084SesOauthTokenExpires = new bool[] {false} ;
			P00MJ2_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
			P00MJ2_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
			P00MJ2_A339SesLastURL = new string[] {""} ;
			P00MJ2_A1152SesOTPExpire = new DateTime[] {DateTime.MinValue} ;
			P00MJ2_n1152SesOTPExpire = new bool[] {false} ;
			P00MJ2_A1139SesEndedByOtherLogin = new bool[] {false} ;
			P00MJ2_n1139SesEndedByOtherLogin = new bool[] {false} ;
			P00MJ2_A93SesSharedData = new string[] {""} ;
			P00MJ2_A287SesReload = new bool[] {false} ;
			A1138SesJson = "";
			A80SesDate = (DateTime)(DateTime.MinValue);
			A82SesSts = "";
			A83SesURL = "";
			A84SesIPAdd = "";
			A1043SesDeviceId = "";
			A91SesLogDate = (DateTime)(DateTime.MinValue);
			A502SesLogin = "";
			A1093SesAutTypeName = "";
			A1128SesExtTokenExpires = (DateTime)(DateTime.MinValue);
			A1129SesExtTokenRefresh = "";
			A1151SesIdToken = "";
			A1030SesRefreshToken = "";
			A1085SesOauthScope = "";
			A892SesAppTokenExp = (DateTime)(DateTime.MinValue);
			A94SesEndDate = (DateTime)(DateTime.MinValue);
			A87SesLastAcc = (DateTime)(DateTime.MinValue);
			A339SesLastURL = "";
			A1152SesOTPExpire = (DateTime)(DateTime.MinValue);
			A93SesSharedData = "";
			AV20SesReload = false;
			AV15GAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
			AV25MasterAuthRepositoryGUID = "";
			AV9AuthenticationType = new SdtCacheRepository_Authentication(context);
			P00MJ2_n94SesEndDate = new bool[] {false} ;
			AV8ApplicationData = "";
			AV23UserGUID = "";
			GXt_char1 = "";
			// The buffers are registered with the provider in one list for the single cursor at
			// index 0, which executePrivate opens, reads and closes.
			pr_default = new DataStoreProvider(context, new gamgetsessionfromdb__default(),
				new Object[][ ] {
					new Object[] {
					P00MJ2_A1031SesAppId, P00MJ2_n1031SesAppId, P00MJ2_A286UserGUID, P00MJ2_n286UserGUID, P00MJ2_A1127SesExtToken3, P00MJ2_n1127SesExtToken3, P00MJ2_A1067SesExtToken2, P00MJ2_n1067SesExtToken2, P00MJ2_A534SesExtToken, P00MJ2_A276SesToken,
					P00MJ2_A1RepId, P00MJ2_A1138SesJson, P00MJ2_n1138SesJson, P00MJ2_A80SesDate, P00MJ2_A259SesType, P00MJ2_A82SesSts, P00MJ2_A83SesURL, P00MJ2_A84SesIPAdd, P00MJ2_A1043SesDeviceId, P00MJ2_n1043SesDeviceId,
					P00MJ2_A85BrwId, P00MJ2_n85BrwId, P00MJ2_A86OpeSysId, P00MJ2_n86OpeSysId, P00MJ2_A90SesLogAtt, P00MJ2_A91SesLogDate, P00MJ2_A275SesTimeOut, P00MJ2_A502SesLogin, P00MJ2_A1093SesAutTypeName, P00MJ2_n1093SesAutTypeName,
					P00MJ2_A1128SesExtTokenExpires, P00MJ2_n1128SesExtTokenExpires, P00MJ2_A1129SesExtTokenRefresh, P00MJ2_n1129SesExtTokenRefresh, P00MJ2_A1151SesIdToken, P00MJ2_n1151SesIdToken, P00MJ2_A1030SesRefreshToken, P00MJ2_n1030SesRefreshToken, P00MJ2_A1085SesOauthScope, P00MJ2_n1085SesOauthScope,
					P00MJ2_A892SesAppTokenExp, P00MJ2_n892SesAppTokenExp, P00MJ2_A1083SesOauthTokenMaxRenew, P00MJ2_n1083SesOauthTokenMaxRenew, P00MJ2_A1084SesOauthTokenExpires, P00MJ2_n1084SesOauthTokenExpires, P00MJ2_A94SesEndDate, P00MJ2_A87SesLastAcc, P00MJ2_A339SesLastURL, P00MJ2_A1152SesOTPExpire,
					P00MJ2_n1152SesOTPExpire, P00MJ2_A1139SesEndedByOtherLogin, P00MJ2_n1139SesEndedByOtherLogin, P00MJ2_A93SesSharedData, P00MJ2_A287SesReload
					}
				}
			);
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Found flag for the lookup: 0 until a row is read, then 1.
		/// </summary>
		private short AV28GXLvl44 ;
		private short AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Sessionfromdbmode ;
		private short A259SesType ;
		private short A85BrwId ;
		private short A86OpeSysId ;
		private short A275SesTimeOut ;
		private short A1083SesOauthTokenMaxRenew ;
		private int AV10CacheRepository_gxTpr_Id ;
		private int AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Usethisrepositoryid ;
		private int A1RepId ;
		private int A90SesLogAtt ;
		private int A1084SesOauthTokenExpires ;
		private int AV18RepId ;
		private long AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Applicationid ;
		private long A1031SesAppId ;
		/// <summary>
		/// The session token cut to 120 characters, used both for the mode 1 check and as a cursor
		/// parameter.
		/// </summary>
		private string AV22SesToken ;
		private string AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Parenttoken ;
		private string AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Userguid ;
		private string scmdbuf ;
		private string A276SesToken ;
		private string A534SesExtToken ;
		private string A286UserGUID ;
		private string A82SesSts ;
		private string A84SesIPAdd ;
		private string A1043SesDeviceId ;
		private string A1093SesAutTypeName ;
		private string A1030SesRefreshToken ;
		private string AV25MasterAuthRepositoryGUID ;
		private string AV23UserGUID ;
		/// <summary>
		/// Scratch string used to pass values through the ref and out parameters of the called
		/// procedures.
		/// </summary>
		private string GXt_char1 ;
		private DateTime A80SesDate ;
		private DateTime A91SesLogDate ;
		private DateTime A1128SesExtTokenExpires ;
		private DateTime A892SesAppTokenExp ;
		private DateTime A94SesEndDate ;
		private DateTime A87SesLastAcc ;
		private DateTime A1152SesOTPExpire ;
		private bool AV13GAMGetSessionFromDBForeach_SDT_gxTpr_Usecurrentrepository ;
		private bool n1031SesAppId ;
		private bool n286UserGUID ;
		private bool n1127SesExtToken3 ;
		private bool n1067SesExtToken2 ;
		private bool n1138SesJson ;
		private bool n1043SesDeviceId ;
		private bool n85BrwId ;
		private bool n86OpeSysId ;
		private bool n1093SesAutTypeName ;
		private bool n1128SesExtTokenExpires ;
		private bool n1129SesExtTokenRefresh ;
		private bool n1151SesIdToken ;
		private bool n1030SesRefreshToken ;
		private bool n1085SesOauthScope ;
		private bool n892SesAppTokenExp ;
		private bool n1083SesOauthTokenMaxRenew ;
		private bool n1084SesOauthTokenExpires ;
		private bool n1152SesOTPExpire ;
		private bool A1139SesEndedByOtherLogin ;
		private bool n1139SesEndedByOtherLogin ;
		private bool A287SesReload ;
		private bool OV20SesReload ;
		private bool AV20SesReload ;
		private bool AV17isValidAuthType ;
		/// <summary>
		/// Set only when the loaded status is E; initialize does not reset it.
		/// </summary>
		private bool AV16isExpired ;
		private string AV19SesExtToken3 ;
		private string A1127SesExtToken3 ;
		private string A1138SesJson ;
		private string A93SesSharedData ;
		private string AV8ApplicationData ;
		private string AV24SesExtToken2 ;
		private string A1067SesExtToken2 ;
		private string A83SesURL ;
		private string A502SesLogin ;
		private string A1129SesExtTokenRefresh ;
		private string A1151SesIdToken ;
		private string A1085SesOauthScope ;
		private string A339SesLastURL ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtSessionSDT aP2_Session ;
		/// <summary>
		/// Provider for the session cursor, created in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] P00MJ2_A1031SesAppId ;
		private bool[] P00MJ2_n1031SesAppId ;
		private string[] P00MJ2_A286UserGUID ;
		private bool[] P00MJ2_n286UserGUID ;
		private string[] P00MJ2_A1127SesExtToken3 ;
		private bool[] P00MJ2_n1127SesExtToken3 ;
		private string[] P00MJ2_A1067SesExtToken2 ;
		private bool[] P00MJ2_n1067SesExtToken2 ;
		private string[] P00MJ2_A534SesExtToken ;
		private string[] P00MJ2_A276SesToken ;
		private int[] P00MJ2_A1RepId ;
		private string[] P00MJ2_A1138SesJson ;
		private bool[] P00MJ2_n1138SesJson ;
		private DateTime[] P00MJ2_A80SesDate ;
		private short[] P00MJ2_A259SesType ;
		private string[] P00MJ2_A82SesSts ;
		private string[] P00MJ2_A83SesURL ;
		private string[] P00MJ2_A84SesIPAdd ;
		private string[] P00MJ2_A1043SesDeviceId ;
		private bool[] P00MJ2_n1043SesDeviceId ;
		private short[] P00MJ2_A85BrwId ;
		private bool[] P00MJ2_n85BrwId ;
		private short[] P00MJ2_A86OpeSysId ;
		private bool[] P00MJ2_n86OpeSysId ;
		private int[] P00MJ2_A90SesLogAtt ;
		private DateTime[] P00MJ2_A91SesLogDate ;
		private short[] P00MJ2_A275SesTimeOut ;
		private string[] P00MJ2_A502SesLogin ;
		private string[] P00MJ2_A1093SesAutTypeName ;
		private bool[] P00MJ2_n1093SesAutTypeName ;
		private DateTime[] P00MJ2_A1128SesExtTokenExpires ;
		private bool[] P00MJ2_n1128SesExtTokenExpires ;
		private string[] P00MJ2_A1129SesExtTokenRefresh ;
		private bool[] P00MJ2_n1129SesExtTokenRefresh ;
		private string[] P00MJ2_A1151SesIdToken ;
		private bool[] P00MJ2_n1151SesIdToken ;
		private string[] P00MJ2_A1030SesRefreshToken ;
		private bool[] P00MJ2_n1030SesRefreshToken ;
		private string[] P00MJ2_A1085SesOauthScope ;
		private bool[] P00MJ2_n1085SesOauthScope ;
		private DateTime[] P00MJ2_A892SesAppTokenExp ;
		private bool[] P00MJ2_n892SesAppTokenExp ;
		private short[] P00MJ2_A1083SesOauthTokenMaxRenew ;
		private bool[] P00MJ2_n1083SesOauthTokenMaxRenew ;
		private int[] P00MJ2_A1084SesOauthTokenExpires ;
		private bool[] P00MJ2_n1084SesOauthTokenExpires ;
		private DateTime[] P00MJ2_A94SesEndDate ;
		private DateTime[] P00MJ2_A87SesLastAcc ;
		private string[] P00MJ2_A339SesLastURL ;
		private DateTime[] P00MJ2_A1152SesOTPExpire ;
		private bool[] P00MJ2_n1152SesOTPExpire ;
		private bool[] P00MJ2_A1139SesEndedByOtherLogin ;
		private bool[] P00MJ2_n1139SesEndedByOtherLogin ;
		private string[] P00MJ2_A93SesSharedData ;
		private bool[] P00MJ2_A287SesReload ;
		private bool[] P00MJ2_n94SesEndDate ;
		private SdtGAMGetSessionFromDBOutput_SDT aP3_GAMGetSessionFromDBOutput_SDT ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		/// <summary>
		/// Collects errors across the stages; its count gates each later stage.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheRepository_Authentication AV9AuthenticationType ;
		private SdtErrorSDT AV11Error ;
		private SdtGAMGetSessionFromDBForeach_SDT AV13GAMGetSessionFromDBForeach_SDT ;
		private SdtGAMGetSessionFromDBOutput_SDT AV14GAMGetSessionFromDBOutput_SDT ;
		private SdtGAMSessionJSON_SDT AV15GAMSessionJSON_SDT ;
		private SdtSessionSDT AV21Session ;
	}

}
