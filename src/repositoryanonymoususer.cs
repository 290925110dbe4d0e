/*
 * Ensures that a fixed anonymous-user GUID is linked to the given repository, and creates that
 * user row first if it is missing. executePrivate first looks for an existing link whose user has
 * an empty user name and returns at once if it finds one. Otherwise it checks the User table,
 * inserts a default user when that GUID is absent, saves a UserRepository business component and
 * gathers its messages into the error collection. Changes are committed only when that collection
 * is empty. The __default helper supplies SQL for three cursors in the index order pr_default
 * uses, and getResults copies read rows into the arrays that initialize registers.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Mail;
using System.Net.Mail;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	public class repositoryanonymoususer : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context, and IsMain=true makes cleanup close
		/// its connections.
		/// </summary>
		public repositoryanonymoususer( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context, so the commit at the end of executePrivate acts on the
		/// caller's data stores and cleanup leaves their connections open.
		/// </summary>
		public repositoryanonymoususer( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The returned GUID is always the fixed literal set in executePrivate. initialize replaces
		/// the error collection created just above, so the returned collection holds only messages
		/// from this run.
		/// </summary>
		public void execute( int aP0_RepId ,
							 out string aP1_UserGUID ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10RepId = aP0_RepId;
			this.AV11UserGUID = "" ;
			this.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP1_UserGUID=this.AV11UserGUID;
			aP2_Errors=this.AV24Errors;
		}

		/// <summary>
		/// Returns the error collection and passes the GUID out; an empty collection means the link
		/// exists or was saved and committed.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( int aP0_RepId ,
														 out string aP1_UserGUID )
		{
			execute(aP0_RepId, out aP1_UserGUID, out aP2_Errors);
			return AV24Errors ;
		}

		/// <summary>
		/// Prepares a separate instance that takes the caller's submit configuration, then hands it
		/// to Submit, which runs it through executePrivateCatch.
		/// </summary>
		public void executeSubmit( int aP0_RepId ,
								   out string aP1_UserGUID ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			repositoryanonymoususer objrepositoryanonymoususer;
			objrepositoryanonymoususer = new repositoryanonymoususer();
			objrepositoryanonymoususer.AV10RepId = aP0_RepId;
			objrepositoryanonymoususer.AV11UserGUID = "" ;
			objrepositoryanonymoususer.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objrepositoryanonymoususer.context.SetSubmitInitialConfig(context);
			objrepositoryanonymoususer.initialize();
			Submit( executePrivateCatch,objrepositoryanonymoususer);
			aP1_UserGUID=this.AV11UserGUID;
			aP2_Errors=this.AV24Errors;
		}

		/// <summary>
		/// Logs any exception from the submitted run to the event log and rethrows it, so the
		/// failure still reaches the code that invoked Submit.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((repositoryanonymoususer)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}


		void executePrivate( )
		{
			// Every later query, the insert and the business-component save use this one fixed
			// GUID, so every call works on the same user record.
			AV11UserGUID = StringUtil.Trim( "81cccf51-2228-45d0-9ab9-1bc33eacfb84");
			/* Using cursor P002T2 */
			pr_default.execute(0, new Object[] {AV11UserGUID, AV10RepId});
			// This loop acts as an if: on the first row it closes the cursor, runs cleanup and
			// returns, leaving the error collection empty and committing nothing.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A286UserGUID = P002T2_A286UserGUID[0];
				A1RepId = P002T2_A1RepId[0];
				A40UserName = P002T2_A40UserName[0];
				A40UserName = P002T2_A40UserName[0];
				pr_default.close(0);
				cleanup();
				return;
			}
			pr_default.close(0);
			// Flag for the check below: 0 means no User row with this GUID exists, 1 means one was
			// found.
			AV28GXLvl15 = 0;
			/* Using cursor P002T3 */
			pr_default.execute(1, new Object[] {AV11UserGUID});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A286UserGUID = P002T3_A286UserGUID[0];
				AV28GXLvl15 = 1;
				break;
			}
			pr_default.close(1);
			// The user row is inserted only when it is absent, so calls for different repositories
			// share one user row and only add new links.
			if ( AV28GXLvl15 == 0 )
			{
				// The default row has empty names and password, first name "Anonymous", last name
				// "User", is active, not blocked and not deleted, and its password never expires.
				// Each n-flag set to false marks its nullable column as holding the value rather
				// than NULL.
				A286UserGUID = AV11UserGUID;
				A437UserNameSpace = "";
				A358UserAutTypeName = "";
				A40UserName = "";
				A43UserFirstName = "Anonymous";
				n43UserFirstName = false;
				A44UserLastName = "User";
				n44UserLastName = false;
				A41UserEMail = "";
				A45UserGender = "N";
				A53UserIsAct = true;
				A54UserActKey = "";
				n54UserActKey = false;
				A59UserIsBlk = false;
				A39UserIsDlt = false;
				A57UserNotChgPwd = true;
				A56UserChgPwdNexLog = false;
				A58UserPwdNevExp = true;
				A52UserDateLastChgPwd = DateTimeUtil.Now( context );
				n52UserDateLastChgPwd = false;
				// GXt_char1 is a temporary that receives the out value of getuserguidloged, which
				// fills both the creator and updater columns.
				GXt_char1 = A941UserCreUser;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				A941UserCreUser = GXt_char1;
				n941UserCreUser = false;
				A940UserCreDate = DateTimeUtil.Now( context );
				n940UserCreDate = false;
				GXt_char1 = A943UserUpdUser;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				A943UserUpdUser = GXt_char1;
				n943UserUpdUser = false;
				A942UserUpdDate = DateTimeUtil.Now( context );
				n942UserUpdDate = false;
				A51UserPwd = "";
				A50UserNotRcvInf = true;
				A1041UserDataReqComplete = true;
				A1040UserIsDevice = false;
				/* Using cursor P002T4 */
				pr_default.execute(2, new Object[] {A286UserGUID, A437UserNameSpace, A358UserAutTypeName, A40UserName, A41UserEMail, A51UserPwd, n43UserFirstName, A43UserFirstName, n44UserLastName, A44UserLastName, A45UserGender, A50UserNotRcvInf, A59UserIsBlk, A53UserIsAct, n54UserActKey, A54UserActKey, A57UserNotChgPwd, A56UserChgPwdNexLog, A58UserPwdNevExp, n52UserDateLastChgPwd, A52UserDateLastChgPwd, A39UserIsDlt, n940UserCreDate, A940UserCreDate, n941UserCreUser, A941UserCreUser, n942UserUpdDate, A942UserUpdDate, n943UserUpdUser, A943UserUpdUser, A1041UserDataReqComplete, A1040UserIsDevice});
				pr_default.close(2);
				// Marks the User table as changed so that cached reads of User are refreshed.
				pr_default.SmartCacheProvider.SetUpdated("User");
				// A failed insert sets only context.Gx_err and Gx_emsg. AV24Errors, which decides
				// the commit below, is filled only from the business component's messages.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* End Insert */
			}
			// The link has a null security policy and a null main role; Save validates it and
			// writes the UserRepository row.
			AV8UserRepositoryBC = new SdtUserRepository(context);
			AV8UserRepositoryBC.gxTpr_Repid = AV10RepId;
			AV8UserRepositoryBC.gxTpr_Userguid = AV11UserGUID;
			AV8UserRepositoryBC.gxTv_SdtUserRepository_Userrepsecpolid_SetNull();
			AV8UserRepositoryBC.gxTv_SdtUserRepository_Userrepmainroleid_SetNull();
			AV8UserRepositoryBC.Save();
			// Appends the business component's messages to AV24Errors, which is passed by ref so
			// the same collection is extended.
			new gamconcaterrorsmessagesbc(context ).execute( ref  AV24Errors, AV8UserRepositoryBC.GetMessages()) ;
			// Commits only when no messages came back. Otherwise this procedure commits neither
			// the user insert nor the link.
			if ( AV24Errors.Count == 0 )
			{
				context.CommitDataStores("repositoryanonymoususer",pr_default);
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone instance, so a shared context stays usable by
		/// the caller.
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Each cursor writes its row into element 0 of the one-element arrays allocated here. The
		/// nested arrays given to pr_default follow cursor indexes 0, 1 and 2; the insert cursor
		/// has no output buffers. pr_gam is built with no cursors.
		/// </summary>
		public override void initialize( )
		{
			AV11UserGUID = "";
			AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			scmdbuf = "";
			P002T2_A286UserGUID = new string[] {""} ;
			P002T2_A1RepId = new int[1] ;
			P002T2_A40UserName = new string[] {""} ;
			A286UserGUID = "";
			A40UserName = "";
			P002T3_A286UserGUID = new string[] {""} ;
			A437UserNameSpace = "";
			A358UserAutTypeName = "";
			A43UserFirstName = "";
			A44UserLastName = "";
			A41UserEMail = "";
			A45UserGender = "";
			A54UserActKey = "";
			A52UserDateLastChgPwd = (DateTime)(DateTime.MinValue);
			A941UserCreUser = "";
			A940UserCreDate = (DateTime)(DateTime.MinValue);
			A943UserUpdUser = "";
			GXt_char1 = "";
			A942UserUpdDate = (DateTime)(DateTime.MinValue);
			A51UserPwd = "";
			Gx_emsg = "";
			AV8UserRepositoryBC = new SdtUserRepository(context);
			pr_gam = new DataStoreProvider(context, new repositoryanonymoususer__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new repositoryanonymoususer__default(),
				new Object[][] {
					new Object[] {
					P002T2_A286UserGUID, P002T2_A1RepId, P002T2_A40UserName
					}
					, new Object[] {
					P002T3_A286UserGUID
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV28GXLvl15 ;
		private int AV10RepId ;
		private int A1RepId ;
		private int GX_INS142 ;
		private string AV11UserGUID ;
		private string scmdbuf ;
		private string A286UserGUID ;
		private string A437UserNameSpace ;
		private string A358UserAutTypeName ;
		private string A43UserFirstName ;
		private string A44UserLastName ;
		private string A45UserGender ;
		private string A54UserActKey ;
		private string GXt_char1 ;
		private string A51UserPwd ;
		private string Gx_emsg ;
		private DateTime A52UserDateLastChgPwd ;
		private DateTime A940UserCreDate ;
		private DateTime A942UserUpdDate ;
		private bool n43UserFirstName ;
		private bool n44UserLastName ;
		private bool A53UserIsAct ;
		private bool n54UserActKey ;
		private bool A59UserIsBlk ;
		private bool A39UserIsDlt ;
		private bool A57UserNotChgPwd ;
		private bool A56UserChgPwdNexLog ;
		private bool A58UserPwdNevExp ;
		private bool n52UserDateLastChgPwd ;
		private bool n941UserCreUser ;
		private bool n940UserCreDate ;
		private bool n943UserUpdUser ;
		private bool n942UserUpdDate ;
		private bool A50UserNotRcvInf ;
		private bool A1041UserDataReqComplete ;
		private bool A1040UserIsDevice ;
		private string A40UserName ;
		private string A41UserEMail ;
		private string A941UserCreUser ;
		private string A943UserUpdUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P002T2_A286UserGUID ;
		private int[] P002T2_A1RepId ;
		private string[] P002T2_A40UserName ;
		private string[] P002T3_A286UserGUID ;
		private string aP1_UserGUID ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private IDataStoreProvider pr_gam ;
		private GXBaseCollection<SdtErrorSDT> AV24Errors ;
		private SdtUserRepository AV8UserRepositoryBC ;
	}

	/// <summary>
	/// Helper for pr_gam that defines no cursors and only reports its data store name.
	/// </summary>
	public class repositoryanonymoususer__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				};
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}
	}

	/// <summary>
	/// def is static: it is built on the first getCursors call and then shared by every instance.
	/// </summary>
	public class repositoryanonymoususer__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP002T2;
				 // Each ParDef gives the parameter name, type and length. The GUID is NChar(40),
				 // which matches the columns it is compared with.
				 prmP002T2 = new Object[] {
				new ParDef("@AV11UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				 Object[] prmP002T3;
				 prmP002T3 = new Object[] {
				new ParDef("@AV11UserGUID",GXType.NChar,40,0)
				};
				 Object[] prmP002T4;
				 prmP002T4 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@UserNameSpace",GXType.NChar,60,0) ,
				new ParDef("@UserAutTypeName",GXType.NChar,60,0) ,
				new ParDef("@UserName",GXType.NVarChar,100,60) ,
				new ParDef("@UserEMail",GXType.NVarChar,100,0) ,
				new ParDef("@UserPwd",GXType.NChar,254,0) ,
				new ParDef("@UserFirstName",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@UserLastName",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@UserGender",GXType.NChar,1,0) ,
				new ParDef("@UserNotRcvInf",GXType.Boolean,1,0) ,
				new ParDef("@UserIsBlk",GXType.Boolean,4,0) ,
				new ParDef("@UserIsAct",GXType.Boolean,4,0) ,
				new ParDef("@UserActKey",GXType.NChar,254,0){Nullable=true} ,
				new ParDef("@UserNotChgPwd",GXType.Boolean,4,0) ,
				new ParDef("@UserChgPwdNexLog",GXType.Boolean,4,0) ,
				new ParDef("@UserPwdNevExp",GXType.Boolean,4,0) ,
				new ParDef("@UserDateLastChgPwd",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UserIsDlt",GXType.Boolean,4,0) ,
				new ParDef("@UserCreDate",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@UserCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserUpdDate",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@UserUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@UserDataReqComplete",GXType.Boolean,4,0) ,
				new ParDef("@UserIsDevice",GXType.Boolean,4,0)
				};
				 String cmdBufferP002T4;
				 // The insert binds the 24 listed parameters and fills every other column with
				 // fixed empty strings, zeros, false bits or a fixed date literal.
				 cmdBufferP002T4=" INSERT INTO gam.[User]([UserGUID], [UserNameSpace], [UserAutTypeName], [UserName], [UserEMail], [UserPwd], [UserFirstName], [UserLastName], [UserGender], [UserNotRcvInf], [UserIsBlk], [UserIsAct], [UserActKey], [UserNotChgPwd], [UserChgPwdNexLog], [UserPwdNevExp], [UserDateLastChgPwd], [UserIsDlt], [UserCreDate], [UserCreUser], [UserUpdDate], [UserUpdUser], [UserDataReqComplete], [UserIsDevice], [UserExtId], [UserBirthday], [UserPhone], [UserAddress], [UserAddress2], [UserCity], [UserState], [CountryId], [UserPostCode], [UserLng], [UserTimeZone], [UserPhoto], [UserPhoto_GXI], [UserBlkLastDate], [UserActDate], [UserRecPwdKey], [UserRecPwdKeyExp], [UserDateLastAuth], [UserURLImage], [UserURLProf], [UserDataReqCompleteKey], [UserPwdEncryption], [UserEnableTwoFactorAuth], [UserOTPNumberLocked], [UserOTPLastLockedDate], [UserOTPDailyNumberCodes], [UserOTPLastDateRequestCode], [UserOTPFailedAttempts], [UserFailedLoginAttempts], [UserLastFailedLoginAttempt], [UserRecPwdKeyDailyNumber], [UserRecPwdKeyMonthNumber], [UserRecPwdKeyLastDate], [UserTOTPEnable], [UserTOTPSecretKey]) VALUES(@UserGUID, @UserNameSpace, @UserAutTypeName, @UserName, @UserEMail, @UserPwd, @UserFirstName, @UserLastName, @UserGender, @UserNotRcvInf, @UserIsBlk, @UserIsAct, @UserActKey, @UserNotChgPwd, @UserChgPwdNexLog, @UserPwdNevExp, @UserDateLastChgPwd, @UserIsDlt, @UserCreDate, @UserCreUser, @UserUpdDate, @UserUpdUser, @UserDataReqComplete, @UserIsDevice, '', convert( DATETIME, '17530101', 112 ), '', '', '', '', '', '', '', '', '', CONVERT(varbinary(1), ''), '', convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), '', convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), '', '', '', '', convert(bit, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert(int,  0), convert( DATETIME, '17530101', 112 ), convert(int, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert(int, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert(bit, 0), '')";
				 // P002T2 uses TOP 1 and reads without locks. Because it requires an empty
				 // UserName, a link to a user row with a non-empty name is not found, and the code
				 // goes on to the insert checks.
				 def = new CursorDef[] {
					 new CursorDef("P002T2", "SELECT TOP 1 T1.[UserGUID], T1.[RepId], T2.[UserName] FROM (gam.[UserRepository] T1 WITH (NOLOCK) INNER JOIN gam.[User] T2 WITH (NOLOCK) ON T2.[UserGUID] = T1.[UserGUID]) WHERE (T1.[UserGUID] = @AV11UserGUID and T1.[RepId] = @RepId) AND ((T2.[UserName] = '')) ORDER BY T1.[UserGUID] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002T2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002T3", "SELECT [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE [UserGUID] = @AV11UserGUID ORDER BY [UserGUID] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002T3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002T4", cmdBufferP002T4,GxErrorMask.GX_NOMASK, prmP002T4)
				 };
			}
		}

		/// <summary>
		/// These cursor positions are the indexes passed to pr_default.execute and close: 0 and 1
		/// read rows, and 2 runs the insert.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
					new ForEachCursor(def[0])
					,new ForEachCursor(def[1])
					,new UpdateCursor(def[2])
				};
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Copies each result row into the buffers in SELECT column order: three values for cursor
		/// 0, the GUID only for cursor 1. The insert cursor returns no rows and has no case.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					return;
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					return;
			}
		}
	}

}
