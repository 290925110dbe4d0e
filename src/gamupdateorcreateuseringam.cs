/*
 * Creates or updates one user record for an authentication attempt, links it to the current
 * repository, processes its external roles and commits the work when the checks allow. execute,
 * executeUdp and executeSubmit copy the parameters into fields and call initialize, which binds
 * result buffers to the numbered statements of pr_default, before executePrivate runs. When the
 * caller says the user exists, executePrivate reads the row by GUID, merges the incoming user SDT
 * into it and writes it back; otherwise it builds a new record and inserts it through a business
 * component. Both branches run S111 for required-data validation, then find or insert the
 * user-repository row. They share AV11Errors, AV34ValidRequiredData and AV25UserDataReqComplete,
 * which the later steps and S121 read to decide roles, commit and the missing-data error.
 */
using System;
using System.Data.SqlTypes;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Fields prefixed A hold the current row's columns, the matching n flags travel with them into
	/// the write statements as null markers, AV fields hold parameters and working values, and the
	/// P00M4x arrays are one-element buffers that pr_default fills for each fetched row.
	/// </summary>
	public class gamupdateorcreateuseringam : GXProcedure
	{
		/// <summary>
		/// Set to 1 when the user-repository lookup on the update path finds a row; left at 0 it
		/// makes the code insert a new link instead.
		/// </summary>
		private short AV44GXLvl293 ;
		/// <summary>
		/// Same found-row marker as AV44GXLvl293, for the user-repository lookup on the insert
		/// path.
		/// </summary>
		private short AV46GXLvl531 ;
		private int A1RepId ;
		private int A60UserRepSecPolId ;
		private int AV45GXV1 ;
		private int AV47GXV2 ;
		private string AV36AuthenticationTypeName ;
		private string AV29UserGUID ;
		private string scmdbuf ;
		private string A286UserGUID ;
		private string A43UserFirstName ;
		private string A44UserLastName ;
		private string A45UserGender ;
		private string A513UserPhone ;
		private string A514UserAddress ;
		private string A515UserAddress2 ;
		private string A516UserCity ;
		private string A517UserState ;
		private string A509UserPostCode ;
		private string A510CountryId ;
		private string A518UserLng ;
		private string A512UserTimeZone ;
		private string A1042UserDataReqCompleteKey ;
		private string A358UserAutTypeName ;
		private string A437UserNameSpace ;
		private string AV27UserEvent ;
		private string AV26UserDataReqCompleteKey ;
		private string AV14ExistUserGUID ;
		private string GXt_char1 ;
		private DateTime AV37Now ;
		private DateTime A546UserBlkLastDate ;
		private DateTime A739UserDateLastAuth ;
		private DateTime A942UserUpdDate ;
		private DateTime A441UserRepUpdDate ;
		private DateTime A46UserBirthday ;
		private bool AV17isExternalAuthenticationInput ;
		private bool AV28UserExist ;
		private bool AV40UserIsDlt ;
		private bool AV18isImpersonate ;
		private bool AV38isUserOK ;
		/// <summary>
		/// Starts true from initialize and is only lowered by the required-data check in S111; S121
		/// reads it to decide whether to add error 161.
		/// </summary>
		private bool AV25UserDataReqComplete ;
		private bool AV19isUpdateRoles ;
		private bool AV32UserNameisEmail ;
		private bool A59UserIsBlk ;
		private bool n546UserBlkLastDate ;
		private bool n739UserDateLastAuth ;
		private bool A1040UserIsDevice ;
		private bool n42UserExtId ;
		private bool n43UserFirstName ;
		private bool n44UserLastName ;
		private bool n46UserBirthday ;
		private bool n1036UserURLImage ;
		private bool n1037UserURLProf ;
		private bool n513UserPhone ;
		private bool n514UserAddress ;
		private bool n515UserAddress2 ;
		private bool n516UserCity ;
		private bool n517UserState ;
		private bool n509UserPostCode ;
		private bool n510CountryId ;
		private bool n518UserLng ;
		private bool n512UserTimeZone ;
		private bool A57UserNotChgPwd ;
		private bool A56UserChgPwdNexLog ;
		private bool A58UserPwdNevExp ;
		private bool A50UserNotRcvInf ;
		private bool A1041UserDataReqComplete ;
		private bool n1042UserDataReqCompleteKey ;
		private bool A39UserIsDlt ;
		private bool A53UserIsAct ;
		private bool n943UserUpdUser ;
		private bool n942UserUpdDate ;
		/// <summary>
		/// Captures AV30UserIsBlk before the block check on the update path rewrites it.
		/// </summary>
		private bool OV30UserIsBlk ;
		private bool AV30UserIsBlk ;
		/// <summary>
		/// Set only when the block check on the non-external update path reports errors; it lets
		/// the commit step go ahead even though AV11Errors is not empty.
		/// </summary>
		private bool AV16IsErrorSafeToCommit ;
		private bool AV13Exist ;
		/// <summary>
		/// Reset by S111 and S121 and checked after each call for an early return.
		/// </summary>
		private bool returnInSub ;
		private bool n60UserRepSecPolId ;
		private bool n441UserRepUpdDate ;
		private bool n448UserRepUpdUser ;
		private bool AV22StatusBC ;
		/// <summary>
		/// True once S111 has run the repository's required-data validation; cleared again when the
		/// repository link, the business component insert or the role step fails. It is one of the
		/// conditions for roles and commit.
		/// </summary>
		private bool AV34ValidRequiredData ;
		private bool GXt_boolean2 ;
		private string AV31UserName ;
		private string A41UserEMail ;
		private string A42UserExtId ;
		private string A1036UserURLImage ;
		private string A1037UserURLProf ;
		private string A943UserUpdUser ;
		private string A40UserName ;
		private string A724UserLogin ;
		private string A448UserRepUpdUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtValidRequiredDataParSDT aP9_ValidRequiredDataPar ;
		private string aP10_UserGUID ;
		private SdtUserSDT aP11_User ;
		private IDataStoreProvider pr_default ;
		private string[] P00M42_A286UserGUID ;
		private bool[] P00M42_A59UserIsBlk ;
		private DateTime[] P00M42_A546UserBlkLastDate ;
		private bool[] P00M42_n546UserBlkLastDate ;
		private DateTime[] P00M42_A739UserDateLastAuth ;
		private bool[] P00M42_n739UserDateLastAuth ;
		private bool[] P00M42_A1040UserIsDevice ;
		private string[] P00M42_A41UserEMail ;
		private string[] P00M42_A42UserExtId ;
		private bool[] P00M42_n42UserExtId ;
		private string[] P00M42_A43UserFirstName ;
		private bool[] P00M42_n43UserFirstName ;
		private string[] P00M42_A44UserLastName ;
		private bool[] P00M42_n44UserLastName ;
		private DateTime[] P00M42_A46UserBirthday ;
		private bool[] P00M42_n46UserBirthday ;
		private string[] P00M42_A45UserGender ;
		private string[] P00M42_A1036UserURLImage ;
		private bool[] P00M42_n1036UserURLImage ;
		private string[] P00M42_A1037UserURLProf ;
		private bool[] P00M42_n1037UserURLProf ;
		private string[] P00M42_A513UserPhone ;
		private bool[] P00M42_n513UserPhone ;
		private string[] P00M42_A514UserAddress ;
		private bool[] P00M42_n514UserAddress ;
		private string[] P00M42_A515UserAddress2 ;
		private bool[] P00M42_n515UserAddress2 ;
		private string[] P00M42_A516UserCity ;
		private bool[] P00M42_n516UserCity ;
		private string[] P00M42_A517UserState ;
		private bool[] P00M42_n517UserState ;
		private string[] P00M42_A509UserPostCode ;
		private bool[] P00M42_n509UserPostCode ;
		private string[] P00M42_A510CountryId ;
		private bool[] P00M42_n510CountryId ;
		private string[] P00M42_A518UserLng ;
		private bool[] P00M42_n518UserLng ;
		private string[] P00M42_A512UserTimeZone ;
		private bool[] P00M42_n512UserTimeZone ;
		private bool[] P00M42_A57UserNotChgPwd ;
		private bool[] P00M42_A56UserChgPwdNexLog ;
		private bool[] P00M42_A58UserPwdNevExp ;
		private bool[] P00M42_A50UserNotRcvInf ;
		private bool[] P00M42_A1041UserDataReqComplete ;
		private string[] P00M42_A1042UserDataReqCompleteKey ;
		private bool[] P00M42_n1042UserDataReqCompleteKey ;
		private bool[] P00M42_A39UserIsDlt ;
		private bool[] P00M42_A53UserIsAct ;
		private string[] P00M42_A943UserUpdUser ;
		private bool[] P00M42_n943UserUpdUser ;
		private DateTime[] P00M42_A942UserUpdDate ;
		private bool[] P00M42_n942UserUpdDate ;
		private string[] P00M42_A40UserName ;
		private string[] P00M42_A358UserAutTypeName ;
		private string[] P00M42_A437UserNameSpace ;
		private int[] P00M43_A1RepId ;
		private string[] P00M43_A286UserGUID ;
		private int[] P00M43_A60UserRepSecPolId ;
		private bool[] P00M43_n60UserRepSecPolId ;
		private DateTime[] P00M43_A441UserRepUpdDate ;
		private bool[] P00M43_n441UserRepUpdDate ;
		private string[] P00M43_A448UserRepUpdUser ;
		private bool[] P00M43_n448UserRepUpdUser ;
		private int[] P00M47_A1RepId ;
		private string[] P00M47_A286UserGUID ;
		private int[] P00M47_A60UserRepSecPolId ;
		private bool[] P00M47_n60UserRepSecPolId ;
		private DateTime[] P00M47_A441UserRepUpdDate ;
		private bool[] P00M47_n441UserRepUpdDate ;
		private string[] P00M47_A448UserRepUpdUser ;
		private bool[] P00M47_n448UserRepUpdUser ;
		private bool aP12_isUserOK ;
		private bool aP13_UserDataReqComplete ;
		private SdtGAMAuthenticationUserExecuteEventsSDT aP14_GAMAuthenticationUserExecuteEventsSDT ;
		private GXBaseCollection<SdtErrorSDT> aP15_Errors ;
		private IDataStoreProvider pr_gam ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors2 ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV21Messages ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheRepository_Authentication AV8AuthenticationType ;
		private SdtErrorSDT AV10Error ;
		private SdtGAMExternalAuthenticationOutputSDT AV15GAMExternalAuthenticationOutput ;
		private GeneXus.Utils.SdtMessages_Message AV20Message ;
		private SdtUserSDT AV23User ;
		private SdtUser AV24UserBC ;
		private SdtUserRepository AV33UserRepBC ;
		private SdtValidRequiredDataParSDT AV35ValidRequiredDataPar ;
		private SdtGAMAuthenticationUserExecuteEventsSDT AV39GAMAuthenticationUserExecuteEventsSDT ;
		/// <summary>
		/// Standalone entry: creates its own context and sets IsMain, so cleanup closes the
		/// connections this instance opened.
		/// </summary>
		public gamupdateorcreateuseringam( )
		{
			context = new GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Gam");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public gamupdateorcreateuseringam( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 bool aP1_isExternalAuthenticationInput ,
							 string aP2_UserName ,
							 bool aP3_UserExist ,
							 bool aP4_UserIsDlt ,
							 SdtCacheRepository_Authentication aP5_AuthenticationType ,
							 bool aP6_isImpersonate ,
							 string aP7_AuthenticationTypeName ,
							 SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutput ,
							 ref SdtValidRequiredDataParSDT aP9_ValidRequiredDataPar ,
							 ref string aP10_UserGUID ,
							 ref SdtUserSDT aP11_User ,
							 out bool aP12_isUserOK ,
							 out bool aP13_UserDataReqComplete ,
							 out SdtGAMAuthenticationUserExecuteEventsSDT aP14_GAMAuthenticationUserExecuteEventsSDT ,
							 out GXBaseCollection<SdtErrorSDT> aP15_Errors )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV17isExternalAuthenticationInput = aP1_isExternalAuthenticationInput;
			this.AV31UserName = aP2_UserName;
			this.AV28UserExist = aP3_UserExist;
			this.AV40UserIsDlt = aP4_UserIsDlt;
			this.AV8AuthenticationType = aP5_AuthenticationType;
			this.AV18isImpersonate = aP6_isImpersonate;
			this.AV36AuthenticationTypeName = aP7_AuthenticationTypeName;
			this.AV15GAMExternalAuthenticationOutput = aP8_GAMExternalAuthenticationOutput;
			this.AV35ValidRequiredDataPar = aP9_ValidRequiredDataPar;
			this.AV29UserGUID = aP10_UserGUID;
			this.AV23User = aP11_User;
			// Both results start false; isUserOK only turns true at the commit step.
			this.AV38isUserOK = false ;
			this.AV25UserDataReqComplete = false ;
			this.AV39GAMAuthenticationUserExecuteEventsSDT = new SdtGAMAuthenticationUserExecuteEventsSDT(context) ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize must run after the parameter copies and before executePrivate: it binds
			// the cursor buffers, recreates AV11Errors and the events SDT, and sets
			// AV25UserDataReqComplete back to true, overriding the false assigned just above.
			initialize();
			executePrivate();
			// The by-reference values are copied back, so the caller sees the merged user SDT, the
			// required-data flags and any GUID rewritten during the email lookup.
			aP9_ValidRequiredDataPar=this.AV35ValidRequiredDataPar;
			aP10_UserGUID=this.AV29UserGUID;
			aP11_User=this.AV23User;
			aP12_isUserOK=this.AV38isUserOK;
			aP13_UserDataReqComplete=this.AV25UserDataReqComplete;
			aP14_GAMAuthenticationUserExecuteEventsSDT=this.AV39GAMAuthenticationUserExecuteEventsSDT;
			aP15_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 bool aP1_isExternalAuthenticationInput ,
														 string aP2_UserName ,
														 bool aP3_UserExist ,
														 bool aP4_UserIsDlt ,
														 SdtCacheRepository_Authentication aP5_AuthenticationType ,
														 bool aP6_isImpersonate ,
														 string aP7_AuthenticationTypeName ,
														 SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutput ,
														 ref SdtValidRequiredDataParSDT aP9_ValidRequiredDataPar ,
														 ref string aP10_UserGUID ,
														 ref SdtUserSDT aP11_User ,
														 out bool aP12_isUserOK ,
														 out bool aP13_UserDataReqComplete ,
														 out SdtGAMAuthenticationUserExecuteEventsSDT aP14_GAMAuthenticationUserExecuteEventsSDT )
		{
			execute(aP0_CacheRepository, aP1_isExternalAuthenticationInput, aP2_UserName, aP3_UserExist, aP4_UserIsDlt, aP5_AuthenticationType, aP6_isImpersonate, aP7_AuthenticationTypeName, aP8_GAMExternalAuthenticationOutput, ref aP9_ValidRequiredDataPar, ref aP10_UserGUID, ref aP11_User, out aP12_isUserOK, out aP13_UserDataReqComplete, out aP14_GAMAuthenticationUserExecuteEventsSDT, out aP15_Errors);
			// Returns the same collection that execute also hands out through aP15_Errors.
			return AV11Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   bool aP1_isExternalAuthenticationInput ,
								   string aP2_UserName ,
								   bool aP3_UserExist ,
								   bool aP4_UserIsDlt ,
								   SdtCacheRepository_Authentication aP5_AuthenticationType ,
								   bool aP6_isImpersonate ,
								   string aP7_AuthenticationTypeName ,
								   SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutput ,
								   ref SdtValidRequiredDataParSDT aP9_ValidRequiredDataPar ,
								   ref string aP10_UserGUID ,
								   ref SdtUserSDT aP11_User ,
								   out bool aP12_isUserOK ,
								   out bool aP13_UserDataReqComplete ,
								   out SdtGAMAuthenticationUserExecuteEventsSDT aP14_GAMAuthenticationUserExecuteEventsSDT ,
								   out GXBaseCollection<SdtErrorSDT> aP15_Errors )
		{
			// The work runs on a new instance. The by-reference values are read back from it, so
			// the caller keeps its own; the out values are read from this instance, not from the
			// submitted one.
			gamupdateorcreateuseringam objgamupdateorcreateuseringam;
			objgamupdateorcreateuseringam = new gamupdateorcreateuseringam();
			objgamupdateorcreateuseringam.AV9CacheRepository = aP0_CacheRepository;
			objgamupdateorcreateuseringam.AV17isExternalAuthenticationInput = aP1_isExternalAuthenticationInput;
			objgamupdateorcreateuseringam.AV31UserName = aP2_UserName;
			objgamupdateorcreateuseringam.AV28UserExist = aP3_UserExist;
			objgamupdateorcreateuseringam.AV40UserIsDlt = aP4_UserIsDlt;
			objgamupdateorcreateuseringam.AV8AuthenticationType = aP5_AuthenticationType;
			objgamupdateorcreateuseringam.AV18isImpersonate = aP6_isImpersonate;
			objgamupdateorcreateuseringam.AV36AuthenticationTypeName = aP7_AuthenticationTypeName;
			objgamupdateorcreateuseringam.AV15GAMExternalAuthenticationOutput = aP8_GAMExternalAuthenticationOutput;
			objgamupdateorcreateuseringam.AV35ValidRequiredDataPar = aP9_ValidRequiredDataPar;
			objgamupdateorcreateuseringam.AV29UserGUID = aP10_UserGUID;
			objgamupdateorcreateuseringam.AV23User = aP11_User;
			objgamupdateorcreateuseringam.AV38isUserOK = false ;
			objgamupdateorcreateuseringam.AV25UserDataReqComplete = false ;
			objgamupdateorcreateuseringam.AV39GAMAuthenticationUserExecuteEventsSDT = new SdtGAMAuthenticationUserExecuteEventsSDT(context) ;
			objgamupdateorcreateuseringam.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// The new instance takes its initial configuration from this context before initialize
			// binds its buffers.
			objgamupdateorcreateuseringam.context.SetSubmitInitialConfig(context);
			objgamupdateorcreateuseringam.initialize();
			Submit( executePrivateCatch,objgamupdateorcreateuseringam);
			aP9_ValidRequiredDataPar=objgamupdateorcreateuseringam.AV35ValidRequiredDataPar;
			aP10_UserGUID=objgamupdateorcreateuseringam.AV29UserGUID;
			aP11_User=objgamupdateorcreateuseringam.AV23User;
			aP12_isUserOK=this.AV38isUserOK;
			aP13_UserDataReqComplete=this.AV25UserDataReqComplete;
			aP14_GAMAuthenticationUserExecuteEventsSDT=this.AV39GAMAuthenticationUserExecuteEventsSDT;
			aP15_Errors=this.AV11Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamupdateorcreateuseringam)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is written to the event log under this fixed label and then
				// rethrown, so the submitting side still sees the exception.
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Tracing is on for any positive Enabletracing value; each parameter is written as a
			// status message, and objects are written as JSON.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMUpdateOrCreateUserInGAM ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV9CacheRepository.gxTpr_Id), 9, 0)) ;
				context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.BoolToStr( AV17isExternalAuthenticationInput)) ;
				context.StatusMessage( "GAMTrace-Parm3:"+AV31UserName) ;
				context.StatusMessage( "GAMTrace-Parm4:"+AV28UserExist.ToString()) ;
				context.StatusMessage( "GAMTrace-Parm5:"+StringUtil.BoolToStr( AV40UserIsDlt)) ;
				context.StatusMessage( "GAMTrace-Parm6:"+AV8AuthenticationType.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-Parm7:"+StringUtil.BoolToStr( AV18isImpersonate)) ;
				context.StatusMessage( "GAMTrace-Parm8:"+AV36AuthenticationTypeName) ;
				context.StatusMessage( "GAMTrace-Parm9:"+AV15GAMExternalAuthenticationOutput.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-Parm10:"+AV23User.ToJSonString(false, true)) ;
			}
			// Taken once, so the user row and the user-repository row get the same update
			// timestamp.
			AV37Now = DateTimeUtil.Now( context);
			AV19isUpdateRoles = false;
			// For internal logins under "namema" or "email" identification, a user name that
			// passes gamisemailregexp is also used as the user's email, and AV32UserNameisEmail
			// later decides whether a stored name is replaced.
			if ( ! ( AV17isExternalAuthenticationInput ) )
			{
				AV32UserNameisEmail = false;
				if ( ( StringUtil.StrCmp(AV9CacheRepository.gxTpr_Useridentification, "namema") == 0 ) || ( StringUtil.StrCmp(AV9CacheRepository.gxTpr_Useridentification, "email") == 0 ) )
				{
					if ( new gamisemailregexp(context).executeUdp( AV31UserName) )
					{
						AV32UserNameisEmail = true;
						AV23User.gxTpr_Email = AV31UserName;
					}
				}
			}
			// The branch rests on the caller's AV28UserExist. If cursor 0 returns no row for
			// AV29UserGUID, the loop body is skipped and nothing is written or linked.
			if ( AV28UserExist )
			{
				/* Using cursor P00M42 */
				pr_default.execute(0, new Object[] {AV29UserGUID});
				// The loop runs while the cursor status is not 101 and breaks at the end of its
				// body, so at most the first matching row is handled.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A286UserGUID = P00M42_A286UserGUID[0];
					A59UserIsBlk = P00M42_A59UserIsBlk[0];
					A546UserBlkLastDate = P00M42_A546UserBlkLastDate[0];
					n546UserBlkLastDate = P00M42_n546UserBlkLastDate[0];
					A739UserDateLastAuth = P00M42_A739UserDateLastAuth[0];
					n739UserDateLastAuth = P00M42_n739UserDateLastAuth[0];
					A1040UserIsDevice = P00M42_A1040UserIsDevice[0];
					A41UserEMail = P00M42_A41UserEMail[0];
					A42UserExtId = P00M42_A42UserExtId[0];
					n42UserExtId = P00M42_n42UserExtId[0];
					A43UserFirstName = P00M42_A43UserFirstName[0];
					n43UserFirstName = P00M42_n43UserFirstName[0];
					A44UserLastName = P00M42_A44UserLastName[0];
					n44UserLastName = P00M42_n44UserLastName[0];
					A46UserBirthday = P00M42_A46UserBirthday[0];
					n46UserBirthday = P00M42_n46UserBirthday[0];
					A45UserGender = P00M42_A45UserGender[0];
					A1036UserURLImage = P00M42_A1036UserURLImage[0];
					n1036UserURLImage = P00M42_n1036UserURLImage[0];
					A1037UserURLProf = P00M42_A1037UserURLProf[0];
					n1037UserURLProf = P00M42_n1037UserURLProf[0];
					A513UserPhone = P00M42_A513UserPhone[0];
					n513UserPhone = P00M42_n513UserPhone[0];
					A514UserAddress = P00M42_A514UserAddress[0];
					n514UserAddress = P00M42_n514UserAddress[0];
					A515UserAddress2 = P00M42_A515UserAddress2[0];
					n515UserAddress2 = P00M42_n515UserAddress2[0];
					A516UserCity = P00M42_A516UserCity[0];
					n516UserCity = P00M42_n516UserCity[0];
					A517UserState = P00M42_A517UserState[0];
					n517UserState = P00M42_n517UserState[0];
					A509UserPostCode = P00M42_A509UserPostCode[0];
					n509UserPostCode = P00M42_n509UserPostCode[0];
					A510CountryId = P00M42_A510CountryId[0];
					n510CountryId = P00M42_n510CountryId[0];
					A518UserLng = P00M42_A518UserLng[0];
					n518UserLng = P00M42_n518UserLng[0];
					A512UserTimeZone = P00M42_A512UserTimeZone[0];
					n512UserTimeZone = P00M42_n512UserTimeZone[0];
					A57UserNotChgPwd = P00M42_A57UserNotChgPwd[0];
					A56UserChgPwdNexLog = P00M42_A56UserChgPwdNexLog[0];
					A58UserPwdNevExp = P00M42_A58UserPwdNevExp[0];
					A50UserNotRcvInf = P00M42_A50UserNotRcvInf[0];
					A1041UserDataReqComplete = P00M42_A1041UserDataReqComplete[0];
					A1042UserDataReqCompleteKey = P00M42_A1042UserDataReqCompleteKey[0];
					n1042UserDataReqCompleteKey = P00M42_n1042UserDataReqCompleteKey[0];
					A39UserIsDlt = P00M42_A39UserIsDlt[0];
					A53UserIsAct = P00M42_A53UserIsAct[0];
					A943UserUpdUser = P00M42_A943UserUpdUser[0];
					n943UserUpdUser = P00M42_n943UserUpdUser[0];
					A942UserUpdDate = P00M42_A942UserUpdDate[0];
					n942UserUpdDate = P00M42_n942UserUpdDate[0];
					A40UserName = P00M42_A40UserName[0];
					A358UserAutTypeName = P00M42_A358UserAutTypeName[0];
					A437UserNameSpace = P00M42_A437UserNameSpace[0];
					A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace))+"\\"+StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName))+"\\"+StringUtil.Trim( A40UserName);
					OV30UserIsBlk = AV30UserIsBlk;
					if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMUpdateOrCreateUserInGAM UPDATE User...") ;
					}
					// Recorded now, but only handed to the caller through the events SDT if the
					// commit step runs.
					AV27UserEvent = "user-update";
					AV23User.gxTpr_Login = A724UserLogin;
					// For external input the stored block flag is always rechecked against the
					// last block date; any errors are merged but do not mark the error as safe to
					// commit.
					if ( AV17isExternalAuthenticationInput )
					{
						AV30UserIsBlk = A59UserIsBlk;
						new gamcheckuserisblocked(context ).execute( AV9CacheRepository, A546UserBlkLastDate, ref  AV30UserIsBlk, out  AV12Errors2) ;
						new gamconcaterrors(context ).execute( ref  AV11Errors,  AV12Errors2) ;
						A59UserIsBlk = AV30UserIsBlk;
					}
					else
					{
						// For internal logins the block check runs only when the external output
						// does not take over the block state. Its errors set
						// AV16IsErrorSafeToCommit, so the row can still be committed.
						if ( ! AV15GAMExternalAuthenticationOutput.gxTpr_Userupdateisblocked )
						{
							AV30UserIsBlk = A59UserIsBlk;
							new gamcheckuserisblocked(context ).execute( AV9CacheRepository, A546UserBlkLastDate, ref  AV30UserIsBlk, out  AV12Errors2) ;
							if ( AV12Errors2.Count > 0 )
							{
								AV16IsErrorSafeToCommit = true;
							}
							new gamconcaterrors(context ).execute( ref  AV11Errors,  AV12Errors2) ;
							A59UserIsBlk = AV30UserIsBlk;
						}
					}
					// The merge below happens only when nothing has failed so far; the row write
					// after this block still runs, with the stored values unchanged when it was
					// skipped.
					if ( AV11Errors.Count == 0 )
					{
						AV23User.gxTpr_Guid = StringUtil.Trim( A286UserGUID);
						AV23User.gxTpr_Datelastauthentication = A739UserDateLastAuth;
						// The stored authentication type name is replaced before the email lookup
						// below, which searches under the new name.
						A358UserAutTypeName = AV36AuthenticationTypeName;
						if ( AV17isExternalAuthenticationInput )
						{
							// External input keeps the stored name unless the incoming SDT carries
							// a non-blank one.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Name)) )
							{
								A40UserName = AV23User.gxTpr_Name;
							}
						}
						else
						{
							// An internal login renames the row to the input user name when the
							// user is a device, when the stored name looks like an email, or when
							// the input name is not an email. Only a stored non-email name
							// combined with an email input name keeps the stored name.
							if ( A1040UserIsDevice )
							{
								A40UserName = AV31UserName;
							}
							else if ( new gamisemailregexp(context).executeUdp( A40UserName) )
							{
								A40UserName = AV31UserName;
							}
							else if ( ! AV32UserNameisEmail )
							{
								A40UserName = AV31UserName;
							}
							AV23User.gxTpr_Name = A40UserName;
						}
						if ( ! ( AV17isExternalAuthenticationInput ) )
						{
							// Under "email" identification, when both the stored and the incoming
							// email are blank, the user name becomes the email before the syntax
							// check.
							if ( ( StringUtil.StrCmp(AV9CacheRepository.gxTpr_Useridentification, "email") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A41UserEMail)) && String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Email)) )
							{
								AV23User.gxTpr_Email = AV31UserName;
							}
							GXt_char1 = AV23User.gxTpr_Email;
							// The syntax check can rewrite the email through the temporary and
							// replaces AV11Errors with its own list. On errors the procedure stops
							// before any write, closing cursor 0 first because it is still open.
							new gamvalidemailsyntax(context ).execute( ref  GXt_char1, out  AV11Errors) ;
							AV23User.gxTpr_Email = GXt_char1;
							if ( AV11Errors.Count > 0 )
							{
								pr_default.close(0);
								cleanup();
								if (true) return;
							}
							// An email is required and must be unique whenever the repository
							// demands unique emails or identifies users by email or "namema".
							if ( ( AV9CacheRepository.gxTpr_Useremailisunique ) || ( StringUtil.StrCmp(AV9CacheRepository.gxTpr_Useridentification, "email") == 0 ) || ( StringUtil.StrCmp(AV9CacheRepository.gxTpr_Useridentification, "namema") == 0 ) )
							{
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Email)) )
								{
									// Error 63 marks a missing email; S111 later treats a lone
									// error 63 as no error and lets validation run.
									AV10Error = new SdtErrorSDT(context);
									AV10Error.gxTpr_Code = 63;
									AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
									AV11Errors.Add(AV10Error, 0);
								}
								else
								{
									// The lookup writes the GUID it finds into AV29UserGUID, which
									// execute returns through aP10_UserGUID. A match is only an
									// error when it belongs to another user.
									new gamexistuseremail(context ).execute( AV9CacheRepository, A358UserAutTypeName, AV23User.gxTpr_Email, out  AV29UserGUID, out  AV13Exist) ;
									if ( AV13Exist && ( StringUtil.StrCmp(A286UserGUID, AV29UserGUID) != 0 ) )
									{
										AV10Error = new SdtErrorSDT(context);
										AV10Error.gxTpr_Code = 78;
										AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
										AV11Errors.Add(AV10Error, 0);
									}
								}
							}
						}
						// Blank incoming values keep the stored columns. The external id is the
						// exception: it takes the incoming value or becomes empty, and it is never
						// left as stored.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Email)) )
						{
							A41UserEMail = AV23User.gxTpr_Email;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Externalid)) )
						{
							A42UserExtId = AV23User.gxTpr_Externalid;
							n42UserExtId = false;
						}
						else
						{
							A42UserExtId = "";
							n42UserExtId = false;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Firstname)) )
						{
							A43UserFirstName = AV23User.gxTpr_Firstname;
							n43UserFirstName = false;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Lastname)) )
						{
							A44UserLastName = AV23User.gxTpr_Lastname;
							n44UserLastName = false;
						}
						// DateTime.MinValue stands for an unset birthday here and in the
						// required-data flags below.
						if ( ! ( DateTime.MinValue == AV23User.gxTpr_Birthday ) )
						{
							A46UserBirthday = AV23User.gxTpr_Birthday;
							n46UserBirthday = false;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Gender)) )
						{
							A45UserGender = AV23User.gxTpr_Gender;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Urlimage)) )
						{
							A1036UserURLImage = AV23User.gxTpr_Urlimage;
							n1036UserURLImage = false;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Urlprofile)) )
						{
							A1037UserURLProf = AV23User.gxTpr_Urlprofile;
							n1037UserURLProf = false;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Phone)) )
						{
							A513UserPhone = AV23User.gxTpr_Phone;
							n513UserPhone = false;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Address)) )
						{
							A514UserAddress = AV23User.gxTpr_Address;
							n514UserAddress = false;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Address2)) )
						{
							A515UserAddress2 = AV23User.gxTpr_Address2;
							n515UserAddress2 = false;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_City)) )
						{
							A516UserCity = AV23User.gxTpr_City;
							n516UserCity = false;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_State)) )
						{
							A517UserState = AV23User.gxTpr_State;
							n517UserState = false;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Postcode)) )
						{
							A509UserPostCode = AV23User.gxTpr_Postcode;
							n509UserPostCode = false;
						}
						// The country is read from the nested country object's id, not from a flat
						// field.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Country.gxTpr_Id)) )
						{
							A510CountryId = AV23User.gxTpr_Country.gxTpr_Id;
							n510CountryId = false;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Language)) )
						{
							// The language is stored lowered and trimmed, so " EN " becomes "en".
							A518UserLng = StringUtil.Trim( StringUtil.Lower( AV23User.gxTpr_Language));
							n518UserLng = false;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Timezone)) )
						{
							A512UserTimeZone = AV23User.gxTpr_Timezone;
							n512UserTimeZone = false;
						}
						// External input copies the three password flags from the SDT
						// unconditionally.
						if ( AV17isExternalAuthenticationInput )
						{
							A57UserNotChgPwd = AV23User.gxTpr_Cannotchangepassword;
							A56UserChgPwdNexLog = AV23User.gxTpr_Mustchangepassword;
							A58UserPwdNevExp = AV23User.gxTpr_Passwordneverexpires;
						}
						else
						{
							// For internal logins the external output flags say which fields the
							// SDT is allowed to overwrite; the receive-information and block
							// fields change only when their flag is set.
							if ( AV15GAMExternalAuthenticationOutput.gxTpr_Userupdatedontreceiveinformation )
							{
								A50UserNotRcvInf = AV23User.gxTpr_Dontreceiveinformation;
							}
							if ( AV15GAMExternalAuthenticationOutput.gxTpr_Userupdateisblocked )
							{
								// The block date is marked non-null even when the SDT leaves it at
								// MinValue.
								A59UserIsBlk = AV23User.gxTpr_Isblocked;
								A546UserBlkLastDate = AV23User.gxTpr_Lastblockeddate;
								n546UserBlkLastDate = false;
							}
							if ( AV15GAMExternalAuthenticationOutput.gxTpr_Userupdatecannotchangepassword )
							{
								A57UserNotChgPwd = AV23User.gxTpr_Cannotchangepassword;
							}
							else
							{
								// Without the override flag, the SDT value is still applied unless
								// this is an impersonated login, so impersonation is the only case
								// that keeps the stored flag.
								if ( ! AV18isImpersonate )
								{
									A57UserNotChgPwd = AV23User.gxTpr_Cannotchangepassword;
								}
							}
							if ( AV15GAMExternalAuthenticationOutput.gxTpr_Userupdatemustchangepassword )
							{
								A56UserChgPwdNexLog = AV23User.gxTpr_Mustchangepassword;
							}
							else
							{
								if ( ! AV18isImpersonate )
								{
									A56UserChgPwdNexLog = AV23User.gxTpr_Mustchangepassword;
								}
							}
							if ( AV15GAMExternalAuthenticationOutput.gxTpr_Userupdatepasswordneverexpires )
							{
								A58UserPwdNevExp = AV23User.gxTpr_Passwordneverexpires;
							}
							else
							{
								if ( ! AV18isImpersonate )
								{
									A58UserPwdNevExp = AV23User.gxTpr_Passwordneverexpires;
								}
							}
						}
						// The required-data flags are only ever raised here, never cleared, so a
						// true flag passed in by the caller stays true.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A41UserEMail)) )
						{
							AV35ValidRequiredDataPar.gxTpr_Hasemail = true;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A43UserFirstName)) )
						{
							AV35ValidRequiredDataPar.gxTpr_Hasfirstname = true;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A44UserLastName)) )
						{
							AV35ValidRequiredDataPar.gxTpr_Haslastname = true;
						}
						if ( ! ( DateTime.MinValue == A46UserBirthday ) )
						{
							AV35ValidRequiredDataPar.gxTpr_Hasbirthday = true;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A45UserGender)) )
						{
							AV35ValidRequiredDataPar.gxTpr_Hasgender = true;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A513UserPhone)) )
						{
							AV35ValidRequiredDataPar.gxTpr_Hasphone = true;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A514UserAddress)) )
						{
							AV35ValidRequiredDataPar.gxTpr_Hasaddress = true;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A516UserCity)) )
						{
							AV35ValidRequiredDataPar.gxTpr_Hascity = true;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A517UserState)) )
						{
							AV35ValidRequiredDataPar.gxTpr_Hasstate = true;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A509UserPostCode)) )
						{
							AV35ValidRequiredDataPar.gxTpr_Haspostcode = true;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A510CountryId)) )
						{
							AV35ValidRequiredDataPar.gxTpr_Hascountry = true;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A518UserLng)) )
						{
							AV35ValidRequiredDataPar.gxTpr_Haslanguage = true;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A512UserTimeZone)) )
						{
							AV35ValidRequiredDataPar.gxTpr_Hastimezone = true;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1036UserURLImage)) )
						{
							AV35ValidRequiredDataPar.gxTpr_Hasphoto = true;
						}
						// S111 decides AV34ValidRequiredData and AV25UserDataReqComplete, which
						// the completion key and the later commit depend on.
						S111();
						if (returnInSub)
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
						// A complete user gets an empty key; an incomplete one gets a fresh key
						// from gamgeneratekeytocompleteuserdata.
						A1041UserDataReqComplete = AV25UserDataReqComplete;
						if ( AV25UserDataReqComplete )
						{
							AV26UserDataReqCompleteKey = "";
						}
						else
						{
							GXt_char1 = AV26UserDataReqCompleteKey;
							new gamgeneratekeytocompleteuserdata(context ).execute( AV9CacheRepository, out  GXt_char1) ;
							AV26UserDataReqCompleteKey = GXt_char1;
						}
						A1042UserDataReqCompleteKey = AV26UserDataReqCompleteKey;
						n1042UserDataReqCompleteKey = false;
						A39UserIsDlt = AV23User.gxTpr_Isdeleted;
						A53UserIsAct = AV23User.gxTpr_Isactive;
						A1040UserIsDevice = AV23User.gxTpr_Isautoregistereduser;
						// The row records the user's own GUID as updater and the shared timestamp
						// taken at the start.
						A943UserUpdUser = A286UserGUID;
						n943UserUpdUser = false;
						A942UserUpdDate = AV37Now;
						n942UserUpdDate = false;
						// Dynamic attributes are added first; if they fail, their errors are
						// merged and the repository link is skipped.
						new gamauthenticationadduserdynamicattributes(context ).execute( AV9CacheRepository, AV8AuthenticationType, AV23User, out  AV12Errors2) ;
						if ( AV12Errors2.Count > 0 )
						{
							new gamconcaterrors(context ).execute( ref  AV11Errors,  AV12Errors2) ;
						}
						else
						{
							AV33UserRepBC.gxTpr_Userguid = AV23User.gxTpr_Guid;
							AV33UserRepBC.gxTpr_Repid = AV9CacheRepository.gxTpr_Id;
							// The new link record only carries a security policy when the SDT's id
							// is non-zero.
							if ( AV23User.gxTpr_Securitypolicyid != 0 )
							{
								AV33UserRepBC.gxTpr_Userrepsecpolid = AV23User.gxTpr_Securitypolicyid;
							}
							if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-BC UserRepository:"+AV33UserRepBC.ToJSonString(true, true)) ;
							}
							// Cursor 1 looks for an existing link by user GUID and repository id;
							// finding one updates it in place through statement 2.
							AV44GXLvl293 = 0;
							/* Using cursor P00M43 */
							pr_default.execute(1, new Object[] {AV23User.gxTpr_Guid, AV9CacheRepository.gxTpr_Id});
							while ( (pr_default.getStatus(1) != 101) )
							{
								A1RepId = P00M43_A1RepId[0];
								A286UserGUID = P00M43_A286UserGUID[0];
								A60UserRepSecPolId = P00M43_A60UserRepSecPolId[0];
								n60UserRepSecPolId = P00M43_n60UserRepSecPolId[0];
								A441UserRepUpdDate = P00M43_A441UserRepUpdDate[0];
								n441UserRepUpdDate = P00M43_n441UserRepUpdDate[0];
								A448UserRepUpdUser = P00M43_A448UserRepUpdUser[0];
								n448UserRepUpdUser = P00M43_n448UserRepUpdUser[0];
								AV44GXLvl293 = 1;
								// An existing link always takes the SDT's policy id, including 0,
								// unlike the insert record prepared above.
								A60UserRepSecPolId = AV23User.gxTpr_Securitypolicyid;
								n60UserRepSecPolId = false;
								A441UserRepUpdDate = AV37Now;
								n441UserRepUpdDate = false;
								A448UserRepUpdUser = AV23User.gxTpr_Guid;
								n448UserRepUpdUser = false;
								AV22StatusBC = true;
								pr_default.execute(2, new Object[] {n60UserRepSecPolId, A60UserRepSecPolId, n441UserRepUpdDate, A441UserRepUpdDate, n448UserRepUpdUser, A448UserRepUpdUser, A286UserGUID, A1RepId});
								pr_default.close(2);
								// Marks the table as changed in the smart cache so cached reads of
								// it are not reused.
								pr_default.SmartCacheProvider.SetUpdated("UserRepository") ;
								if (true) break;
							}
							pr_default.close(1);
							// No existing link was found, so one is inserted through the business
							// component, which also sets AV22StatusBC and AV21Messages.
							if ( AV44GXLvl293 == 0 )
							{
								GXt_char1 = "Insert";
								new userrepositorybc(context ).execute( ref  AV33UserRepBC, ref  GXt_char1, ref  AV21Messages, out  AV22StatusBC) ;
							}
							if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-&UserRepositoryBC &StatusBC:"+StringUtil.BoolToStr( AV22StatusBC)+context.GetMessage( "   &Messages:", "")+AV21Messages.ToJSonString(false)) ;
							}
							// Each business component message becomes an error with code 42 and
							// text "Id - Description"; id "A1" and description "bad" give "A1 -
							// bad".
							if ( ! AV22StatusBC )
							{
								AV45GXV1 = 1;
								while ( AV45GXV1 <= AV21Messages.Count )
								{
									AV20Message = ((GeneXus.Utils.SdtMessages_Message)AV21Messages.Item(AV45GXV1));
									AV10Error = new SdtErrorSDT(context);
									AV10Error.gxTpr_Code = 42;
									AV10Error.gxTpr_Message = StringUtil.Trim( AV20Message.gxTpr_Id)+" - "+StringUtil.Trim( AV20Message.gxTpr_Description);
									AV11Errors.Add(AV10Error, 0);
									AV34ValidRequiredData = false;
									AV45GXV1 = (int)(AV45GXV1+1);
								}
							}
						}
					}
					// Statement 3 writes every merged column back to the row keyed by
					// A286UserGUID, null flags first for nullable columns. Whether it persists
					// depends on the commit step below.
					pr_default.execute(3, new Object[] {A59UserIsBlk, n546UserBlkLastDate, A546UserBlkLastDate, A1040UserIsDevice, A41UserEMail, n42UserExtId, A42UserExtId, n43UserFirstName, A43UserFirstName, n44UserLastName, A44UserLastName, n46UserBirthday, A46UserBirthday, A45UserGender, n1036UserURLImage, A1036UserURLImage, n1037UserURLProf, A1037UserURLProf, n513UserPhone, A513UserPhone, n514UserAddress, A514UserAddress, n515UserAddress2, A515UserAddress2, n516UserCity, A516UserCity, n517UserState, A517UserState, n509UserPostCode, A509UserPostCode, n510CountryId, A510CountryId, n518UserLng, A518UserLng, n512UserTimeZone, A512UserTimeZone, A57UserNotChgPwd, A56UserChgPwdNexLog, A58UserPwdNevExp, A50UserNotRcvInf, A1041UserDataReqComplete, n1042UserDataReqCompleteKey, A1042UserDataReqCompleteKey, A39UserIsDlt, A53UserIsAct, n943UserUpdUser, A943UserUpdUser, n942UserUpdDate, A942UserUpdDate, A40UserName, A358UserAutTypeName, A286UserGUID});
					pr_default.close(3);
					pr_default.SmartCacheProvider.SetUpdated("User") ;
					if (true) break;
				}
				pr_default.close(0);
			}
			else
			{
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMUpdateOrCreateUserInGAM NEW User...") ;
				}
				// New-user path: a record is assembled in AV24UserBC and inserted through the user
				// business component.
				AV27UserEvent = "user-insert";
				if ( ! ( AV17isExternalAuthenticationInput ) )
				{
					// Internal logins always take the input user name; external input keeps the
					// name already in the SDT.
					AV23User.gxTpr_Name = AV31UserName;
					if ( ( StringUtil.StrCmp(AV9CacheRepository.gxTpr_Useridentification, "email") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Email)) )
					{
						AV23User.gxTpr_Email = AV31UserName;
					}
					GXt_char1 = AV23User.gxTpr_Email;
					// As on the update path, the syntax check replaces AV11Errors; on errors the
					// procedure stops without inserting anything.
					new gamvalidemailsyntax(context ).execute( ref  GXt_char1, out  AV11Errors) ;
					AV23User.gxTpr_Email = GXt_char1;
					if ( AV11Errors.Count > 0 )
					{
						cleanup();
						if (true) return;
					}
					if ( ( AV9CacheRepository.gxTpr_Useremailisunique ) || ( StringUtil.StrCmp(AV9CacheRepository.gxTpr_Useridentification, "email") == 0 ) || ( StringUtil.StrCmp(AV9CacheRepository.gxTpr_Useridentification, "namema") == 0 ) )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Email)) )
						{
							AV10Error = new SdtErrorSDT(context);
							AV10Error.gxTpr_Code = 63;
							AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
							AV11Errors.Add(AV10Error, 0);
						}
						else
						{
							// For a new user any existing owner of the email is a conflict, and
							// the lookup uses the SDT's authentication type name.
							new gamexistuseremail(context ).execute( AV9CacheRepository, AV23User.gxTpr_Authenticationtypename, AV23User.gxTpr_Email, out  AV29UserGUID, out  AV13Exist) ;
							if ( AV13Exist )
							{
								AV10Error = new SdtErrorSDT(context);
								AV10Error.gxTpr_Code = 78;
								AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
								AV11Errors.Add(AV10Error, 0);
							}
						}
					}
				}
				// An external id of "0" counts as absent, like a blank one, and is cleared before
				// the record is built.
				if ( ( StringUtil.StrCmp(AV23User.gxTpr_Externalid, "0") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Externalid)) )
				{
					new gamexistuserexternalid(context ).execute( AV9CacheRepository, AV23User.gxTpr_Authenticationtypename, AV23User.gxTpr_Externalid, out  AV14ExistUserGUID, out  AV13Exist) ;
					// Error 125 marks an external id already used under this authentication type.
					if ( AV13Exist )
					{
						AV10Error = new SdtErrorSDT(context);
						AV10Error.gxTpr_Code = 125;
						AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
						AV11Errors.Add(AV10Error, 0);
					}
				}
				else
				{
					AV23User.gxTpr_Externalid = "";
				}
				// A blank incoming GUID is not copied, so the record's own GUID value is kept.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Guid)) )
				{
					AV24UserBC.gxTpr_Userguid = AV23User.gxTpr_Guid;
				}
				AV24UserBC.gxTpr_Usernamespace = AV9CacheRepository.gxTpr_Namespace;
				AV24UserBC.gxTpr_Userauttypename = AV36AuthenticationTypeName;
				// A blank name falls back to the trimmed email, then to the trimmed external id.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Name)) )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Email)) )
					{
						AV23User.gxTpr_Name = StringUtil.Trim( AV23User.gxTpr_Email);
					}
					else
					{
						AV23User.gxTpr_Name = StringUtil.Trim( AV23User.gxTpr_Externalid);
					}
				}
				AV24UserBC.gxTpr_Username = AV23User.gxTpr_Name;
				// A blank email becomes the name when the name looks like an email. Otherwise it
				// becomes the trimmed external id, or else the trimmed name, followed by the fixed
				// mail-domain suffix in the code.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Email)) )
				{
					if ( new gamisemailregexp(context).executeUdp( AV23User.gxTpr_Name) )
					{
						AV23User.gxTpr_Email = AV23User.gxTpr_Name;
					}
					else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Externalid)) )
					{
						AV23User.gxTpr_Email = StringUtil.Trim( AV23User.gxTpr_Externalid)+"@nomail.com";
					}
					else
					{
						AV23User.gxTpr_Email = StringUtil.Trim( AV23User.gxTpr_Name)+"@nomail.com";
					}
				}
				AV24UserBC.gxTpr_Useremail = AV23User.gxTpr_Email;
				AV24UserBC.gxTpr_Userextid = AV23User.gxTpr_Externalid;
				AV24UserBC.gxTpr_Userfirstname = AV23User.gxTpr_Firstname;
				AV24UserBC.gxTpr_Userlastname = AV23User.gxTpr_Lastname;
				AV24UserBC.gxTpr_Userisdevice = AV23User.gxTpr_Isautoregistereduser;
				AV24UserBC.gxTpr_Userbirthday = AV23User.gxTpr_Birthday;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Gender)) )
				{
					AV24UserBC.gxTpr_Usergender = AV23User.gxTpr_Gender;
				}
				else
				{
					// A blank gender is stored as "N".
					AV24UserBC.gxTpr_Usergender = "N";
				}
				AV24UserBC.gxTpr_Userurlimage = AV23User.gxTpr_Urlimage;
				AV24UserBC.gxTpr_Userurlprof = AV23User.gxTpr_Urlprofile;
				AV24UserBC.gxTpr_Userpostcode = AV23User.gxTpr_Postcode;
				AV24UserBC.gxTpr_Countryid = AV23User.gxTpr_Country.gxTpr_Id;
				AV24UserBC.gxTpr_Userlng = AV23User.gxTpr_Language;
				AV24UserBC.gxTpr_Usertimezone = AV23User.gxTpr_Timezone;
				AV24UserBC.gxTpr_Userisdlt = AV23User.gxTpr_Isdeleted;
				AV24UserBC.gxTpr_Usernotrcvinf = AV23User.gxTpr_Dontreceiveinformation;
				// External input always starts unblocked; an internal login copies the block flag
				// and date only when the SDT marks the user as blocked.
				if ( AV17isExternalAuthenticationInput )
				{
					AV24UserBC.gxTpr_Userisblk = false;
				}
				else
				{
					if ( AV23User.gxTpr_Isblocked )
					{
						AV24UserBC.gxTpr_Userisblk = AV23User.gxTpr_Isblocked;
						AV24UserBC.gxTpr_Userblklastdate = AV23User.gxTpr_Lastblockeddate;
					}
				}
				AV24UserBC.gxTpr_Userphone = AV23User.gxTpr_Phone;
				AV24UserBC.gxTpr_Useraddress = AV23User.gxTpr_Address;
				AV24UserBC.gxTpr_Useraddress2 = AV23User.gxTpr_Address2;
				AV24UserBC.gxTpr_Usercity = AV23User.gxTpr_City;
				AV24UserBC.gxTpr_Userstate = AV23User.gxTpr_State;
				AV24UserBC.gxTpr_Userpostcode = AV23User.gxTpr_Postcode;
				AV24UserBC.gxTpr_Usernotchgpwd = AV23User.gxTpr_Cannotchangepassword;
				AV24UserBC.gxTpr_Userchgpwdnexlog = AV23User.gxTpr_Mustchangepassword;
				AV24UserBC.gxTpr_Userpwdnevexp = AV23User.gxTpr_Passwordneverexpires;
				AV24UserBC.gxTpr_Userdatelastchgpwd = AV23User.gxTpr_Datelastchangepassword;
				AV24UserBC.gxTpr_Userisact = AV23User.gxTpr_Isactive;
				AV24UserBC.gxTpr_Userisdlt = AV23User.gxTpr_Isdeleted;
				// Here the required-data flags are derived from the assembled record, so defaults
				// such as the "N" gender and the generated email already count as present.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24UserBC.gxTpr_Useremail)) )
				{
					AV35ValidRequiredDataPar.gxTpr_Hasemail = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24UserBC.gxTpr_Userfirstname)) )
				{
					AV35ValidRequiredDataPar.gxTpr_Hasfirstname = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24UserBC.gxTpr_Userlastname)) )
				{
					AV35ValidRequiredDataPar.gxTpr_Haslastname = true;
				}
				if ( ! ( DateTime.MinValue == AV24UserBC.gxTpr_Userbirthday ) )
				{
					AV35ValidRequiredDataPar.gxTpr_Hasbirthday = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24UserBC.gxTpr_Usergender)) )
				{
					AV35ValidRequiredDataPar.gxTpr_Hasgender = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24UserBC.gxTpr_Userphone)) )
				{
					AV35ValidRequiredDataPar.gxTpr_Hasphone = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24UserBC.gxTpr_Useraddress)) )
				{
					AV35ValidRequiredDataPar.gxTpr_Hasaddress = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24UserBC.gxTpr_Usercity)) )
				{
					AV35ValidRequiredDataPar.gxTpr_Hascity = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24UserBC.gxTpr_Userstate)) )
				{
					AV35ValidRequiredDataPar.gxTpr_Hasstate = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24UserBC.gxTpr_Userpostcode)) )
				{
					AV35ValidRequiredDataPar.gxTpr_Haspostcode = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24UserBC.gxTpr_Countryid)) )
				{
					AV35ValidRequiredDataPar.gxTpr_Hascountry = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24UserBC.gxTpr_Userlng)) )
				{
					AV35ValidRequiredDataPar.gxTpr_Haslanguage = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24UserBC.gxTpr_Usertimezone)) )
				{
					AV35ValidRequiredDataPar.gxTpr_Hastimezone = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24UserBC.gxTpr_Userurlimage)) )
				{
					AV35ValidRequiredDataPar.gxTpr_Hasphoto = true;
				}
				// Same required-data check as on the update path; its results decide the
				// completion fields set just after.
				S111();
				if (returnInSub)
				{
					cleanup();
					if (true) return;
				}
				AV24UserBC.gxTpr_Userdatareqcomplete = AV25UserDataReqComplete;
				if ( AV25UserDataReqComplete )
				{
					AV26UserDataReqCompleteKey = "";
				}
				else
				{
					GXt_char1 = AV26UserDataReqCompleteKey;
					new gamgeneratekeytocompleteuserdata(context ).execute( AV9CacheRepository, out  GXt_char1) ;
					AV26UserDataReqCompleteKey = GXt_char1;
				}
				AV24UserBC.gxTpr_Userdatareqcompletekey = AV26UserDataReqCompleteKey;
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput Create UserBC:"+AV24UserBC.ToJSonString(true, true)) ;
				}
				GXt_char1 = "Insert";
				// The login is copied back from the record whatever the outcome of the insert.
				new userbc(context ).execute( ref  AV24UserBC, ref  GXt_char1, ref  AV21Messages, out  AV22StatusBC) ;
				AV23User.gxTpr_Login = AV24UserBC.gxTpr_Userlogin;
				if ( AV22StatusBC )
				{
					// On a successful insert the trimmed GUID from the record becomes the user's
					// GUID, which the link and roles steps below key on.
					AV23User.gxTpr_Guid = StringUtil.Trim( AV24UserBC.gxTpr_Userguid);
					new gamauthenticationadduserdynamicattributes(context ).execute( AV9CacheRepository, AV8AuthenticationType, AV23User, out  AV12Errors2) ;
					if ( AV12Errors2.Count > 0 )
					{
						new gamconcaterrors(context ).execute( ref  AV11Errors,  AV12Errors2) ;
					}
					else
					{
						AV33UserRepBC.gxTpr_Userguid = AV24UserBC.gxTpr_Userguid;
						AV33UserRepBC.gxTpr_Repid = AV9CacheRepository.gxTpr_Id;
						if ( AV23User.gxTpr_Securitypolicyid != 0 )
						{
							AV33UserRepBC.gxTpr_Userrepsecpolid = AV23User.gxTpr_Securitypolicyid;
						}
						if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-BC UserRepository:"+AV33UserRepBC.ToJSonString(true, true)) ;
						}
						// Cursor 5 repeats the link lookup of the update path; a found row is
						// updated through statement 6, otherwise a link is inserted.
						AV46GXLvl531 = 0;
						/* Using cursor P00M47 */
						pr_default.execute(5, new Object[] {AV23User.gxTpr_Guid, AV9CacheRepository.gxTpr_Id});
						while ( (pr_default.getStatus(5) != 101) )
						{
							A1RepId = P00M47_A1RepId[0];
							A286UserGUID = P00M47_A286UserGUID[0];
							A60UserRepSecPolId = P00M47_A60UserRepSecPolId[0];
							n60UserRepSecPolId = P00M47_n60UserRepSecPolId[0];
							A441UserRepUpdDate = P00M47_A441UserRepUpdDate[0];
							n441UserRepUpdDate = P00M47_n441UserRepUpdDate[0];
							A448UserRepUpdUser = P00M47_A448UserRepUpdUser[0];
							n448UserRepUpdUser = P00M47_n448UserRepUpdUser[0];
							AV46GXLvl531 = 1;
							A60UserRepSecPolId = AV23User.gxTpr_Securitypolicyid;
							n60UserRepSecPolId = false;
							A441UserRepUpdDate = AV37Now;
							n441UserRepUpdDate = false;
							A448UserRepUpdUser = AV23User.gxTpr_Guid;
							n448UserRepUpdUser = false;
							AV22StatusBC = true;
							pr_default.execute(6, new Object[] {n60UserRepSecPolId, A60UserRepSecPolId, n441UserRepUpdDate, A441UserRepUpdDate, n448UserRepUpdUser, A448UserRepUpdUser, A286UserGUID, A1RepId});
							pr_default.close(6);
							pr_default.SmartCacheProvider.SetUpdated("UserRepository") ;
							if (true) break;
						}
						pr_default.close(5);
						if ( AV46GXLvl531 == 0 )
						{
							GXt_char1 = "Insert";
							new userrepositorybc(context ).execute( ref  AV33UserRepBC, ref  GXt_char1, ref  AV21Messages, out  AV22StatusBC) ;
						}
						if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-&UserRepositoryBC &StatusBC:"+StringUtil.BoolToStr( AV22StatusBC)+context.GetMessage( "   &Messages:", "")+AV21Messages.ToJSonString(false)) ;
						}
						if ( ! AV22StatusBC )
						{
							AV47GXV2 = 1;
							while ( AV47GXV2 <= AV21Messages.Count )
							{
								AV20Message = ((GeneXus.Utils.SdtMessages_Message)AV21Messages.Item(AV47GXV2));
								AV10Error = new SdtErrorSDT(context);
								AV10Error.gxTpr_Code = 42;
								AV10Error.gxTpr_Message = StringUtil.Trim( AV20Message.gxTpr_Id)+" - "+StringUtil.Trim( AV20Message.gxTpr_Description);
								AV11Errors.Add(AV10Error, 0);
								AV34ValidRequiredData = false;
								AV47GXV2 = (int)(AV47GXV2+1);
							}
						}
					}
				}
				else
				{
					// A failed insert turns the business component messages into errors and clears
					// AV34ValidRequiredData, which blocks roles and commit unless another
					// condition allows them.
					new gamconcaterrorsmessagesbc(context ).execute( ref  AV11Errors,  AV21Messages) ;
					AV34ValidRequiredData = false;
				}
			}
			// Roles are processed only for a user with a GUID and only when there are no errors or
			// the required-data check ran.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23User.gxTpr_Guid)) )
			{
				if ( ( AV11Errors.Count == 0 ) || AV34ValidRequiredData )
				{
					// The role step reports whether roles changed through AV19isUpdateRoles, which
					// reaches the caller only through the events SDT when the commit runs.
					new gamauthenticationprocessexternalroles(context ).execute( AV9CacheRepository, AV8AuthenticationType, AV15GAMExternalAuthenticationOutput, AV23User.gxTpr_Guid, AV28UserExist, AV40UserIsDlt, out  AV19isUpdateRoles, out  AV12Errors2) ;
					if ( AV12Errors2.Count > 0 )
					{
						new gamconcaterrors(context ).execute( ref  AV11Errors,  AV12Errors2) ;
						AV34ValidRequiredData = false;
					}
				}
			}
			// Nothing is committed for the anonymous user's GUID, so isUserOK stays false for it.
			if ( StringUtil.StrCmp(AV23User.gxTpr_Guid, AV9CacheRepository.gxTpr_Anonymoususerguid) != 0 )
			{
				// The commit runs with no errors, after a successful required-data check, or after
				// block-check errors on the update path, so a user can be committed while
				// AV11Errors still holds entries.
				if ( ( AV11Errors.Count == 0 ) || AV34ValidRequiredData || AV16IsErrorSafeToCommit )
				{
					context.CommitDataStores( "gamupdateorcreateuseringam", pr_default);
					AV38isUserOK = true;
					if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMUpdateOrCreateUserInGAM User commit !!!") ;
					}
					// The events SDT is only filled after a commit; otherwise the caller gets the
					// empty one created in initialize.
					AV39GAMAuthenticationUserExecuteEventsSDT.gxTpr_Userevent = AV27UserEvent;
					AV39GAMAuthenticationUserExecuteEventsSDT.gxTpr_Isupdateroles = AV19isUpdateRoles;
					AV39GAMAuthenticationUserExecuteEventsSDT.gxTpr_Isusersavecustominfo = AV15GAMExternalAuthenticationOutput.gxTpr_Isusersavecustominfo;
					AV39GAMAuthenticationUserExecuteEventsSDT.gxTpr_Custominfo = AV15GAMExternalAuthenticationOutput.gxTpr_Custominfo;
				}
			}
			// S121 runs on every path that reaches this point, whether or not the commit ran.
			S121();
			if (returnInSub)
			{
				cleanup();
				if (true) return;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemote &isUserOK:"+StringUtil.BoolToStr( AV38isUserOK)) ;
				context.StatusMessage( "GAMTrace-GAMRemote &User:"+AV23User.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-GAMRemote &UserDataReqComplete:"+StringUtil.BoolToStr( AV25UserDataReqComplete)) ;
				context.StatusMessage( "GAMTrace-GAMRemote &GAMAuthenticationUserExecuteEventsSDT:"+AV39GAMAuthenticationUserExecuteEventsSDT.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-GAMRemote &Errors:"+AV11Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==++-GAMUpdateOrCreateUserInGAM ====== END !!!") ;
			}
			cleanup();
		}

		/// <summary>
		/// Runs the repository's required-data rules. AV34ValidRequiredData stays false when other
		/// errors are present, so the later steps can tell whether validation ran.
		/// </summary>
		protected void S111( )
		{
			/* 'VALID REQUIRED DATA' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==ValidRequiredDataRepository ++++++") ;
			}
			AV34ValidRequiredData = false;
			// Validation goes ahead with no errors, or with exactly one error while AV10Error, the
			// last error object built, has code 63. In that case the list is cleared, so the
			// missing-email error is dropped.
			if ( ( AV11Errors.Count == 0 ) || ( ( AV11Errors.Count == 1 ) && ( AV10Error.gxTpr_Code == 63 ) ) )
			{
				AV11Errors.Clear();
				AV34ValidRequiredData = true;
				AV35ValidRequiredDataPar.gxTpr_Userauttypetype = AV8AuthenticationType.gxTpr_Type;
				GXt_boolean2 = AV25UserDataReqComplete;
				// The validator replaces AV11Errors with its own list and returns completeness
				// through the temporary.
				new gamuservalidrequireddatarepository(context ).execute( AV9CacheRepository, AV35ValidRequiredDataPar, out  AV11Errors, out  GXt_boolean2) ;
				AV25UserDataReqComplete = GXt_boolean2;
			}
		}

		/// <summary>
		/// Adds the missing-required-data error after the commit decision, so it never prevents the
		/// commit itself.
		/// </summary>
		protected void S121( )
		{
			/* 'COMMIT USER AND SET MISSING REQUIRED DATA' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==CommitUserAndSetMissingRequiredData ++++++") ;
			}
			// The error is only added when validation ran or there were no errors, and only when
			// the user's data is incomplete.
			if ( ( AV11Errors.Count == 0 ) || AV34ValidRequiredData )
			{
				if ( ! AV25UserDataReqComplete )
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 161;
					AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
					// Error 161 is added with index 1 instead of the 0 used elsewhere.
					AV11Errors.Add(AV10Error, 1);
				}
			}
		}

		/// <summary>
		/// Every exit of executePrivate, early or normal, goes through here; connections are closed
		/// only for a standalone instance.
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

		public override void initialize( )
		{
			// This true default stands whenever S111 skips validation, so S121 then adds no error
			// 161.
			AV25UserDataReqComplete = true;
			AV39GAMAuthenticationUserExecuteEventsSDT = new SdtGAMAuthenticationUserExecuteEventsSDT(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV37Now = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P00M42_A286UserGUID = new string[] {""} ;
			P00M42_A59UserIsBlk = new bool[] {false} ;
			P00M42_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
			P00M42_n546UserBlkLastDate = new bool[] {false} ;
			P00M42_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
			P00M42_n739UserDateLastAuth = new bool[] {false} ;
			P00M42_A1040UserIsDevice = new bool[] {false} ;
			P00M42_A41UserEMail = new string[] {""} ;
			P00M42_A42UserExtId = new string[] {""} ;
			P00M42_n42UserExtId = new bool[] {false} ;
			P00M42_A43UserFirstName = new string[] {""} ;
			P00M42_n43UserFirstName = new bool[] {false} ;
			P00M42_A44UserLastName = new string[] {""} ;
			P00M42_n44UserLastName = new bool[] {false} ;
			P00M42_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
			P00M42_n46UserBirthday = new bool[] {false} ;
			P00M42_A45UserGender = new string[] {""} ;
			P00M42_A1036UserURLImage = new string[] {""} ;
			P00M42_n1036UserURLImage = new bool[] {false} ;
			P00M42_A1037UserURLProf = new string[] {""} ;
			P00M42_n1037UserURLProf = new bool[] {false} ;
			P00M42_A513UserPhone = new string[] {""} ;
			P00M42_n513UserPhone = new bool[] {false} ;
			P00M42_A514UserAddress = new string[] {""} ;
			P00M42_n514UserAddress = new bool[] {false} ;
			P00M42_A515UserAddress2 = new string[] {""} ;
			P00M42_n515UserAddress2 = new bool[] {false} ;
			P00M42_A516UserCity = new string[] {""} ;
			P00M42_n516UserCity = new bool[] {false} ;
			P00M42_A517UserState = new string[] {""} ;
			P00M42_n517UserState = new bool[] {false} ;
			P00M42_A509UserPostCode = new string[] {""} ;
			P00M42_n509UserPostCode = new bool[] {false} ;
			P00M42_A510CountryId = new string[] {""} ;
			P00M42_n510CountryId = new bool[] {false} ;
			P00M42_A518UserLng = new string[] {""} ;
			P00M42_n518UserLng = new bool[] {false} ;
			P00M42_A512UserTimeZone = new string[] {""} ;
			P00M42_n512UserTimeZone = new bool[] {false} ;
			P00M42_A57UserNotChgPwd = new bool[] {false} ;
			P00M42_A56UserChgPwdNexLog = new bool[] {false} ;
			P00M42_A58UserPwdNevExp = new bool[] {false} ;
			P00M42_A50UserNotRcvInf = new bool[] {false} ;
			P00M42_A1041UserDataReqComplete = new bool[] {false} ;
			P00M42_A1042UserDataReqCompleteKey = new string[] {""} ;
			P00M42_n1042UserDataReqCompleteKey = new bool[] {false} ;
			P00M42_A39UserIsDlt = new bool[] {false} ;
			P00M42_A53UserIsAct = new bool[] {false} ;
			P00M42_A943UserUpdUser = new string[] {""} ;
			P00M42_n943UserUpdUser = new bool[] {false} ;
			P00M42_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00M42_n942UserUpdDate = new bool[] {false} ;
			P00M42_A40UserName = new string[] {""} ;
			P00M42_A358UserAutTypeName = new string[] {""} ;
			P00M42_A437UserNameSpace = new string[] {""} ;
			A286UserGUID = "";
			A546UserBlkLastDate = (DateTime)(DateTime.MinValue);
			A739UserDateLastAuth = (DateTime)(DateTime.MinValue);
			A41UserEMail = "";
			A42UserExtId = "";
			A43UserFirstName = "";
			A44UserLastName = "";
			A46UserBirthday = (DateTime)(DateTime.MinValue);
			A45UserGender = "";
			A1036UserURLImage = "";
			A1037UserURLProf = "";
			A513UserPhone = "";
			A514UserAddress = "";
			A515UserAddress2 = "";
			A516UserCity = "";
			A517UserState = "";
			A509UserPostCode = "";
			A510CountryId = "";
			A518UserLng = "";
			A512UserTimeZone = "";
			A1042UserDataReqCompleteKey = "";
			A943UserUpdUser = "";
			A942UserUpdDate = (DateTime)(DateTime.MinValue);
			A40UserName = "";
			A358UserAutTypeName = "";
			A437UserNameSpace = "";
			A724UserLogin = "";
			AV30UserIsBlk = false;
			AV27UserEvent = "";
			AV12Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10Error = new SdtErrorSDT(context);
			AV26UserDataReqCompleteKey = "";
			AV33UserRepBC = new SdtUserRepository(context);
			P00M43_A1RepId = new int[1] ;
			P00M43_A286UserGUID = new string[] {""} ;
			P00M43_A60UserRepSecPolId = new int[1] ;
			P00M43_n60UserRepSecPolId = new bool[] {false} ;
			P00M43_A441UserRepUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00M43_n441UserRepUpdDate = new bool[] {false} ;
			P00M43_A448UserRepUpdUser = new string[] {""} ;
			P00M43_n448UserRepUpdUser = new bool[] {false} ;
			A441UserRepUpdDate = (DateTime)(DateTime.MinValue);
			A448UserRepUpdUser = "";
			AV21Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV20Message = new GeneXus.Utils.SdtMessages_Message(context);
			AV14ExistUserGUID = "";
			AV24UserBC = new SdtUser(context);
			P00M47_A1RepId = new int[1] ;
			P00M47_A286UserGUID = new string[] {""} ;
			P00M47_A60UserRepSecPolId = new int[1] ;
			P00M47_n60UserRepSecPolId = new bool[] {false} ;
			P00M47_A441UserRepUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00M47_n441UserRepUpdDate = new bool[] {false} ;
			P00M47_A448UserRepUpdUser = new string[] {""} ;
			P00M47_n448UserRepUpdUser = new bool[] {false} ;
			GXt_char1 = "";
			// The GAM store gets a provider with no statements; all reads and writes go through
			// pr_default.
			pr_gam = new DataStoreProvider(context, new gamupdateorcreateuseringam__gam(),
				new Object[][] {
				}
			);
			// Each entry binds the result buffers for one statement index: 0 reads the user, 1 and
			// 5 read the user-repository link, and the empty entries are write statements with no
			// results, such as 2, 3 and 6.
			pr_default = new DataStoreProvider(context, new gamupdateorcreateuseringam__default(),
				new Object[][] {
					new Object[] {
					P00M42_A286UserGUID, P00M42_A59UserIsBlk, P00M42_A546UserBlkLastDate, P00M42_n546UserBlkLastDate, P00M42_A739UserDateLastAuth, P00M42_n739UserDateLastAuth, P00M42_A1040UserIsDevice, P00M42_A41UserEMail, P00M42_A42UserExtId, P00M42_n42UserExtId,
					P00M42_A43UserFirstName, P00M42_n43UserFirstName, P00M42_A44UserLastName, P00M42_n44UserLastName, P00M42_A46UserBirthday, P00M42_n46UserBirthday, P00M42_A45UserGender, P00M42_A1036UserURLImage, P00M42_n1036UserURLImage, P00M42_A1037UserURLProf,
					P00M42_n1037UserURLProf, P00M42_A513UserPhone, P00M42_n513UserPhone, P00M42_A514UserAddress, P00M42_n514UserAddress, P00M42_A515UserAddress2, P00M42_n515UserAddress2, P00M42_A516UserCity, P00M42_n516UserCity, P00M42_A517UserState,
					P00M42_n517UserState, P00M42_A509UserPostCode, P00M42_n509UserPostCode, P00M42_A510CountryId, P00M42_n510CountryId, P00M42_A518UserLng, P00M42_n518UserLng, P00M42_A512UserTimeZone, P00M42_n512UserTimeZone, P00M42_A57UserNotChgPwd,
					P00M42_A56UserChgPwdNexLog, P00M42_A58UserPwdNevExp, P00M42_A50UserNotRcvInf, P00M42_A1041UserDataReqComplete, P00M42_A1042UserDataReqCompleteKey, P00M42_n1042UserDataReqCompleteKey, P00M42_A39UserIsDlt, P00M42_A53UserIsAct, P00M42_A943UserUpdUser, P00M42_n943UserUpdUser,
					P00M42_A942UserUpdDate, P00M42_n942UserUpdDate, P00M42_A40UserName, P00M42_A358UserAutTypeName, P00M42_A437UserNameSpace
					}
					, new Object[] {
					P00M43_A1RepId, P00M43_A286UserGUID, P00M43_A60UserRepSecPolId, P00M43_n60UserRepSecPolId, P00M43_A441UserRepUpdDate, P00M43_n441UserRepUpdDate, P00M43_A448UserRepUpdUser, P00M43_n448UserRepUpdUser
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00M47_A1RepId, P00M47_A286UserGUID, P00M47_A60UserRepSecPolId, P00M47_n60UserRepSecPolId, P00M47_A441UserRepUpdDate, P00M47_n441UserRepUpdDate, P00M47_A448UserRepUpdUser, P00M47_n448UserRepUpdUser
					}
					, new Object[] {
					}
				}
			);
			// The error code is reset after setup so no earlier value carries into the run.
			context.Gx_err = 0;
		}

	}

}
