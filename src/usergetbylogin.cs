/*
 * Looks up a security user by login name and authentication type and returns the user record
 * together with a list of errors. A caller invokes execute, executeUdp or executeSubmit, each of
 * which resets state through initialize and then runs executePrivate. That method loads the cached
 * repository, validates the authentication type, chooses the master repository and runs one SQL
 * query through pr_default. The query's WHERE clause is built by usergetbylogin__default from the
 * repository's user identification setting. A found GUID is expanded into the full user by another
 * procedure, a miss adds an error, and each return from executePrivate goes through cleanup first.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	public class usergetbylogin : GXProcedure
	{
		public usergetbylogin( )
		{
			// The parameterless form owns a fresh context and loads the data stores itself, so
			// IsMain is true and cleanup will close this context's connections.
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context, so IsMain stays false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public usergetbylogin( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( string aP0_AutTypeName ,
							 string aP1_Name ,
							 out SdtUserSDT aP2_User ,
							 out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV21AutTypeName = aP0_AutTypeName;
			this.AV22Name = aP1_Name;
			this.AV18User = new SdtUserSDT(context) ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize builds new User and Errors objects again, so these are replaced before
			// executePrivate runs; the out values are read only after it returns.
			initialize();
			executePrivate();
			aP2_User=this.AV18User;
			aP3_Errors=this.AV13Errors;
		}

		public GeneXus.Utils.GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_AutTypeName ,
																	   string aP1_Name ,
																	   out SdtUserSDT aP2_User )
		{
			// Passes the aP3_Errors field as the out target and returns AV13Errors, so the caller
			// gets the errors as the return value and the user through the out parameter.
			execute(aP0_AutTypeName, aP1_Name, out aP2_User, out aP3_Errors);
			return AV13Errors ;
		}

		public void executeSubmit( string aP0_AutTypeName ,
								   string aP1_Name ,
								   out SdtUserSDT aP2_User ,
								   out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			usergetbylogin objusergetbylogin;
			// The background run gets its own instance from the parameterless constructor, which
			// creates its own context and closes its own connections in cleanup.
			objusergetbylogin = new usergetbylogin();
			objusergetbylogin.AV21AutTypeName = aP0_AutTypeName;
			objusergetbylogin.AV22Name = aP1_Name;
			objusergetbylogin.AV18User = new SdtUserSDT(context) ;
			objusergetbylogin.AV13Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objusergetbylogin.context.SetSubmitInitialConfig(context);
			objusergetbylogin.initialize();
			// Submit hands the separate instance to executePrivateCatch as stateInfo; the outputs
			// below come from this instance's fields, not from the submitted one.
			Submit( executePrivateCatch,objusergetbylogin);
			aP2_User=this.AV18User;
			aP3_Errors=this.AV13Errors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((usergetbylogin)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				// Logs the exception and rethrows it with its stack intact, so the failure still
				// reaches Submit's caller path.
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Replaces AV13Errors with the collection this call returns; any entry stops the run
			// before tracing or lookup.
			new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV13Errors) ;
			if ( AV13Errors.Count > 0 )
			{
				this.cleanup();
				return;
			}
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+UserGetByLogin ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+AV21AutTypeName) ;
				context.StatusMessage( "GAMTrace-Parm1:"+AV22Name) ;
				context.StatusMessage( "GAMTrace-&CacheRepository:"+AV11CacheRepository.ToJSonString(false, true)) ;
			}
			// Normalises the login, so "  Alice " becomes "alice"; the same value is later matched
			// against UserName or UserEMail.
			AV17UserName = StringUtil.Trim( StringUtil.Lower( AV22Name));
			// A blank or all-space name yields an empty user and error code 79 without touching
			// the database.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17UserName)) )
			{
				AV18User = new SdtUserSDT(context) ;
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 79;
				AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
				AV13Errors.Add(AV12Error, 0);
				this.cleanup();
				return;
			}
			AV23UserAuthTypeName = AV21AutTypeName;
			// AV23UserAuthTypeName goes by ref and may be changed by the call; the out values
			// decide validity, the master repository GUID and the authentication settings.
			new gamvalidrepositoryauthenticationtype(context ).execute( AV11CacheRepository, true, out  AV27MasterRepositoryGUID, ref  AV23UserAuthTypeName, out  AV25AuthenticationType, out  AV24isValidAuthType) ;
			if ( AV24isValidAuthType )
			{
				// A non-blank Impersonate value takes precedence over the type's own Name when
				// matching UserAutTypeName.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25AuthenticationType.gxTpr_Impersonate)) )
				{
					AV26AuthenticationTypeName = AV25AuthenticationType.gxTpr_Impersonate;
				}
				else
				{
					AV26AuthenticationTypeName = AV25AuthenticationType.gxTpr_Name;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27MasterRepositoryGUID)) )
				{
					// This call replaces AV13Errors. If it reports errors, the run ends and
					// they are returned.
					new gamgetcacherepository(context ).execute( AV27MasterRepositoryGUID, out  AV28CacheMasterRepository, out  AV13Errors) ;
					if ( AV13Errors.Count > 0 )
					{
						this.cleanup();
						return;
					}
				}
				else
				{
					// With no master GUID the current repository acts as the master, so the query
					// below always has a repository to read its namespace and settings from.
					AV28CacheMasterRepository = AV11CacheRepository;
				}
				// The query takes its namespace, identification mode and anonymous GUID from the
				// master repository, while tracing and gamgetuserdata further down still use
				// AV11CacheRepository.
				AV32Userlogin_1_cacherepository = AV28CacheMasterRepository;
				AV33Userlogin_2_auttypename = AV26AuthenticationTypeName;
				AV34Userlogin_3_username = AV17UserName;
				AV35Udparg4 = new gamisemailregexp(context).executeUdp( AV34Userlogin_3_username);
				AV35Udparg4 = new gamisemailregexp(context).executeUdp( AV34Userlogin_3_username);
				// The first array matches, position by position, the parameters of
				// conditional_P00552 after its context argument, which picks the WHERE clauses
				// from these values.
				pr_default.dynParam(0, new Object[]{ new Object[]{
													 AV32Userlogin_1_cacherepository.gxTpr_Namespace ,
													 AV32Userlogin_1_cacherepository.gxTpr_Useridentification ,
													 AV35Udparg4 ,
													 A437UserNameSpace ,
													 A40UserName ,
													 AV34Userlogin_3_username ,
													 A41UserEMail ,
													 A358UserAutTypeName ,
													 AV33Userlogin_2_auttypename ,
													 A1040UserIsDevice ,
													 A39UserIsDlt ,
													 A286UserGUID ,
													 AV32Userlogin_1_cacherepository.gxTpr_Anonymoususerguid } ,
													 new int[]{
													 10, 10, 10
													 }
				});
				/* Using cursor P00552 */
				pr_default.execute(0, new Object[] {AV33Userlogin_2_auttypename, AV32Userlogin_1_cacherepository.gxTpr_Anonymoususerguid, AV32Userlogin_1_cacherepository.gxTpr_Namespace, AV34Userlogin_3_username, AV34Userlogin_3_username, AV34Userlogin_3_username, AV34Userlogin_3_username});
				// The loop breaks after taking the first row, so at most one row is read; when no
				// row comes back AV15UserGUID stays at the empty string set by initialize.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A286UserGUID = P00552_A286UserGUID[0];
					A39UserIsDlt = P00552_A39UserIsDlt[0];
					A1040UserIsDevice = P00552_A1040UserIsDevice[0];
					A41UserEMail = P00552_A41UserEMail[0];
					A40UserName = P00552_A40UserName[0];
					A358UserAutTypeName = P00552_A358UserAutTypeName[0];
					A437UserNameSpace = P00552_A437UserNameSpace[0];
					AV15UserGUID = A286UserGUID;
					break;
				}
				pr_default.close(0);
				if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-UserGUID:"+AV15UserGUID) ;
				}
				// A non-blank GUID means a matching user exists; gamgetuserdata fills AV18User by
				// ref and replaces AV13Errors.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15UserGUID)) )
				{
					AV20GAMGetUserDataValid_SDT.gxTpr_Issamenamespace = true;
					new gamgetuserdata(context ).execute( AV11CacheRepository,  AV15UserGUID,  AV20GAMGetUserDataValid_SDT, ref  AV18User, out  AV13Errors) ;
				}
				else
				{
					// No matching row resets the user and appends error code 7.
					AV18User = new SdtUserSDT(context) ;
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 7;
					AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
					AV13Errors.Add(AV12Error, 0);
				}
			}
			else
			{
				// An invalid authentication type appends error code 3 and leaves AV18User as
				// initialize built it.
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 3;
				AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
				AV13Errors.Add(AV12Error, 0);
			}
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&User:"+AV18User.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-&Errors:"+AV13Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==++-UserGetByLogin ====== END !!!") ;
			}
			this.cleanup();
		}

		/// <summary>
		/// Called on every return path of executePrivate; connections are closed only for an
		/// instance that owns its context.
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
		/// Resets every variable so an instance starts each run from empty strings and fresh
		/// objects, then wires pr_default to the cursor helper.
		/// </summary>
		public override void initialize( )
		{
			AV18User = new SdtUserSDT(context);
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV11CacheRepository = new SdtCacheRepository(context);
			AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV17UserName = "";
			AV12Error = new SdtErrorSDT(context);
			AV23UserAuthTypeName = "";
			AV27MasterRepositoryGUID = "";
			AV25AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV26AuthenticationTypeName = "";
			AV28CacheMasterRepository = new SdtCacheRepository(context);
			AV32Userlogin_1_cacherepository = new SdtCacheRepository(context);
			AV33Userlogin_2_auttypename = "";
			AV34Userlogin_3_username = "";
			scmdbuf = "";
			A437UserNameSpace = "";
			A40UserName = "";
			A41UserEMail = "";
			A358UserAutTypeName = "";
			A286UserGUID = "";
			P00552_A286UserGUID = new string[] {""} ;
			P00552_A39UserIsDlt = new bool[] {false} ;
			P00552_A1040UserIsDevice = new bool[] {false} ;
			P00552_A41UserEMail = new string[] {""} ;
			P00552_A40UserName = new string[] {""} ;
			P00552_A358UserAutTypeName = new string[] {""} ;
			P00552_A437UserNameSpace = new string[] {""} ;
			AV15UserGUID = "";
			AV20GAMGetUserDataValid_SDT = new SdtGAMGetUserDataValid_SDT(context);
			// The single inner array lists the result buffers in the same order that getResults
			// fills buf[0] through buf[6], so the two orders must change together.
			pr_default = new DataStoreProvider(context, new usergetbylogin__default(),
				new Object[][] {
					new Object[] {
					P00552_A286UserGUID, P00552_A39UserIsDlt, P00552_A1040UserIsDevice, P00552_A41UserEMail, P00552_A40UserName, P00552_A358UserAutTypeName, P00552_A437UserNameSpace
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV32Userlogin_1_cacherepository_gxTpr_Namespace ;
		private string AV32Userlogin_1_cacherepository_gxTpr_Useridentification ;
		private string AV32Userlogin_1_cacherepository_gxTpr_Anonymoususerguid ;
		private string scmdbuf ;
		private string A437UserNameSpace ;
		private string A358UserAutTypeName ;
		private string A286UserGUID ;
		private string AV15UserGUID ;
		private bool AV24isValidAuthType ;
		private bool AV35Udparg4 ;
		private bool A1040UserIsDevice ;
		private bool A39UserIsDlt ;
		private string AV22Name ;
		private string AV17UserName ;
		private string AV21AutTypeName ;
		private string AV23UserAuthTypeName ;
		private string AV27MasterRepositoryGUID ;
		private string AV26AuthenticationTypeName ;
		private string AV33Userlogin_2_auttypename ;
		private string AV34Userlogin_3_username ;
		private string A40UserName ;
		private string A41UserEMail ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers into which getResults writes one row; executePrivate copies index
		/// 0 into the A-prefixed fields.
		/// </summary>
		private string[] P00552_A286UserGUID ;
		private bool[] P00552_A39UserIsDlt ;
		private bool[] P00552_A1040UserIsDevice ;
		private string[] P00552_A41UserEMail ;
		private string[] P00552_A40UserName ;
		private string[] P00552_A358UserAutTypeName ;
		private string[] P00552_A437UserNameSpace ;
		private SdtGAMGetUserDataValid_SDT AV20GAMGetUserDataValid_SDT ;
		private SdtCacheConnectionCli AV10CacheConnectionCli ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheRepository AV28CacheMasterRepository ;
		private SdtCacheRepository AV32Userlogin_1_cacherepository ;
		private SdtCacheRepository_Authentication AV25AuthenticationType ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtErrorSDT AV12Error ;
		private SdtUserSDT AV18User ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private SdtUserSDT aP2_User ;
	}

	/// <summary>
	/// Supplies the SQL for cursor P00552, builds its WHERE clause at run time and reads its row
	/// back into the buffers registered by initialize.
	/// </summary>
	public class usergetbylogin__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definition is built by the first getCursors call and shared by
		/// every instance afterwards.
		/// </summary>
		private static CursorDef[] def;

		protected Object[] conditional_P00552(IGxContext context, string AV32Userlogin_1_cacherepository_gxTpr_Namespace ,
															string AV32Userlogin_1_cacherepository_gxTpr_Useridentification ,
															bool AV35Udparg4 ,
															string A437UserNameSpace ,
															string A40UserName ,
															string AV34Userlogin_3_username ,
															string A41UserEMail ,
															string A358UserAutTypeName ,
															string AV33Userlogin_2_auttypename ,
															bool A1040UserIsDevice ,
															bool A39UserIsDlt ,
															string A286UserGUID ,
															string AV32Userlogin_1_cacherepository_gxTpr_Anonymoususerguid )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// One flag per parameter in prmP00552's order; a flag set to 1 marks a parameter whose
			// clause was not added.
			short[] GXv_int2 = new short[7];
			Object[] GXv_Object3 = new Object[2];
			// TOP 1 together with the ORDER BY below makes the returned user the first by
			// namespace, authentication type, name and deleted flag.
			scmdbuf = "SELECT TOP 1 [UserGUID], [UserIsDlt], [UserIsDevice], [UserEMail], [UserName], [UserAutTypeName], [UserNameSpace] FROM gam.[User] WITH (NOLOCK)";
			// The stored authentication type is compared with a lowercased argument.
			AddWhere(sWhereString, "([UserAutTypeName] = LOWER(@AV33Userlogin_2_auttypename))");
			// Device users, deleted users, users with an empty name and the repository's anonymous
			// user never match.
			AddWhere(sWhereString, "(Not [UserIsDevice] = 1)");
			AddWhere(sWhereString, "(Not [UserIsDlt] = 1)");
			AddWhere(sWhereString, "(Not ([UserName] = ''))");
			AddWhere(sWhereString, "([UserGUID] <> @AV32User_1Anonymoususerguid)");
			// A blank namespace drops the namespace filter and flags parameter 2, so users from
			// any namespace can match.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV32Userlogin_1_cacherepository_gxTpr_Namespace))) )
			{
				AddWhere(sWhereString, "([UserNameSpace] = @AV32User_2Namespace)");
			}
			else
			{
				GXv_int2[2] = 1;
			}
			// Example: with identification "name", only the UserName clause here is added; flags
			// 4, 5 and 6 become 1 and flag 3 stays 0.
			if ( StringUtil.StrCmp(AV32Userlogin_1_cacherepository_gxTpr_Useridentification, "name") == 0 )
			{
				AddWhere(sWhereString, "([UserName] = @AV34Userlogin_3_username)");
			}
			else
			{
				GXv_int2[3] = 1;
			}
			if ( StringUtil.StrCmp(AV32Userlogin_1_cacherepository_gxTpr_Useridentification, "email") == 0 )
			{
				AddWhere(sWhereString, "([UserEMail] = @AV34Userlogin_3_username)");
			}
			else
			{
				GXv_int2[4] = 1;
			}
			// With identification "namema", AV35Udparg4 chooses the column: false compares
			// UserName and true compares UserEMail, so exactly one of these two clauses is added.
			if ( StringUtil.StrCmp(AV32Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 && ! AV35Udparg4 )
			{
				AddWhere(sWhereString, "([UserName] = @AV34Userlogin_3_username)");
			}
			else
			{
				GXv_int2[5] = 1;
			}
			// Any identification value other than "name", "email" or "namema" adds no login
			// clause, and all four login parameters are flagged.
			if ( StringUtil.StrCmp(AV32Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 && AV35Udparg4 )
			{
				AddWhere(sWhereString, "([UserEMail] = @AV34Userlogin_3_username)");
			}
			else
			{
				GXv_int2[6] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [UserNameSpace], [UserAutTypeName], [UserName], [UserIsDlt]";
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		/// <summary>
		/// Cursor 0 casts dynConstraints in the order executePrivate gave to dynParam; any other
		/// cursor falls back to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P00552(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (bool)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (bool)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00552;
				 // The order here matches the values passed to pr_default.execute: authentication
				 // type, anonymous GUID, namespace, then the login four times, one for each
				 // possible login clause.
				 prmP00552 = new Object[] {
				 new ParDef("@AV33Userlogin_2_auttypename",GXType.NChar,60,0) ,
				 new ParDef("@AV32User_1Anonymoususerguid",GXType.Char,40,0) ,
				 new ParDef("@AV32User_2Namespace",GXType.Char,60,0) ,
				 new ParDef("@AV34Userlogin_3_username",GXType.NVarChar,100,60) ,
				 new ParDef("@AV34Userlogin_3_username",GXType.NVarChar,100,60) ,
				 new ParDef("@AV34Userlogin_3_username",GXType.NVarChar,100,60) ,
				 new ParDef("@AV34Userlogin_3_username",GXType.NVarChar,100,60)
				 };
				 def = new CursorDef[] {
					 new CursorDef("P00552", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00552,1, GxCacheFrequency.OFF ,false,true )
				 };
			}
		}

		/// <summary>
		/// Column positions 1 to 7 follow the SELECT list and land in buf[0] to buf[6]; GUID,
		/// authentication type and namespace are read at fixed lengths of 40, 60 and 60.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((string[]) buf[5])[0] = rslt.getString(6, 60);
					((string[]) buf[6])[0] = rslt.getString(7, 60);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			// Runs the cursor against the "GAM" data store, matching dsGAM in the procedure.
			return "GAM";
		}

	}

}
