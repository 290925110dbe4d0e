/*
 * Reads the "GAMRememberUser" cookie and tries to turn it into a remembered user. The text before
 * the first ";" is split off, and the rest is decrypted with the repository key. The decrypted
 * value starts with a type: 2 carries a user login, which is checked by gamvaliduserlogin, and 3
 * carries a token, which is looked up through cursor P003Z2. The repository's Userremembermetype
 * setting ("Login", "Auth" or "Both") decides which types are accepted. A matching, valid token
 * ends its sessions with status "R" and is replaced by a cloned session token. On most rejections,
 * S111 resets the output and removes the cookie.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Mail;
namespace GeneXus.Security.API {
	public class gamgetrememberuser : GXProcedure {
		public gamgetrememberuser( )
		{
			DisconnectAtCleanup = true;
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");;
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Works on the clone returned by UtlClone rather than on the caller's context object, and
		/// DisconnectAtCleanup is set as in the standalone constructor.
		/// </summary>
		public gamgetrememberuser( IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");;
		}

		/// <summary>
		/// aP1_RememberType is the type the caller wants (2 or 3). The result's Isok is true only
		/// when the cookie holds that same type and passes validation.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 short aP1_RememberType ,
							 bool aP2_isUserMethod ,
							 out SdtGAMGetRememberUser_Out aP3_GAMGetRememberUser_Out )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV46RememberType = aP1_RememberType;
			this.AV53isUserMethod = aP2_isUserMethod;
			this.AV54GAMGetRememberUser_Out = new SdtGAMGetRememberUser_Out(context) ;
			initialize();
			executePrivate();
			aP3_GAMGetRememberUser_Out=this.AV54GAMGetRememberUser_Out;
		}

		public SdtGAMGetRememberUser_Out executeUdp( SdtCacheRepository aP0_CacheRepository ,
													 short aP1_RememberType ,
													 bool aP2_isUserMethod )
		{
			execute(aP0_CacheRepository, aP1_RememberType, aP2_isUserMethod, out aP3_GAMGetRememberUser_Out);
			return AV54GAMGetRememberUser_Out ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   short aP1_RememberType ,
								   bool aP2_isUserMethod ,
								   out SdtGAMGetRememberUser_Out aP3_GAMGetRememberUser_Out )
		{
			gamgetrememberuser objgamgetrememberuser;
			objgamgetrememberuser = new gamgetrememberuser();
			objgamgetrememberuser.AV11CacheRepository = aP0_CacheRepository;
			objgamgetrememberuser.AV46RememberType = aP1_RememberType;
			objgamgetrememberuser.AV53isUserMethod = aP2_isUserMethod;
			objgamgetrememberuser.AV54GAMGetRememberUser_Out = new SdtGAMGetRememberUser_Out(context) ;
			objgamgetrememberuser.context.SetSubmitInitialConfig(context);
			objgamgetrememberuser.initialize();
			Submit( executePrivateCatch,objgamgetrememberuser);
			aP3_GAMGetRememberUser_Out=this.AV54GAMGetRememberUser_Out;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetrememberuser)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// With tracing on, the inputs are written as status messages. The cache repository is
			// serialized to JSON in full.
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMGetRememberUser ====== START  ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV11CacheRepository.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.Str( (decimal)(AV46RememberType), 2, 0));
				context.StatusMessage( "GAMTrace-Parm3:"+StringUtil.BoolToStr( AV53isUserMethod));
			}
			AV54GAMGetRememberUser_Out.gxTpr_Isok = false;
			// Missing cookie: AV19Text stays empty, and the method returns below with Isok false
			// and without removing anything.
			new gamcookieapi(context ).execute(  "get", "GAMRememberUser", ref  AV19Text, DateTime.MinValue, ref  AV55Errors2) ;
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMGetRememberUser-CookieText:"+AV19Text);
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19Text)) )
			{
				if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-==++-GAMGetRememberUser ====== END !!!");
				}
				cleanup();
				return  ;
			}
			// Example: for "abc;XYZ" the ";" is at position 4, so AV49ConName gets "abc" and
			// AV19Text gets "XYZ". At most 1024 characters after the separator are kept.
			AV50Len = (short)(StringUtil.StringSearch( AV19Text, ";", 1));
			AV49ConName = StringUtil.Substring( AV19Text, 1, AV50Len-1);
			AV19Text = StringUtil.Substring( AV19Text, AV50Len+1, 1024);
			AV19Text = Decrypt64( AV19Text, AV11CacheRepository.gxTpr_Key) ;
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMGetRememberUser-Decrypted Cookie Text length:"+StringUtil.Str( (decimal)(StringUtil.Len( AV19Text)), 4, 0));
			}
			// Only the first character of the decrypted text is checked here. The cookie passes if
			// it is 2 under "Login", 3 under "Auth", or anything under "Both". For example, "3;…"
			// under "Login" fails both tests, and the cookie is removed.
			if ( ! ( ( ( NumberUtil.Val( StringUtil.Substring( AV19Text, 1, 1), ".") == Convert.ToDecimal( 2 )) && ( StringUtil.StrCmp(AV11CacheRepository.gxTpr_Userremembermetype, "Login") == 0 ) ) || ( StringUtil.StrCmp(AV11CacheRepository.gxTpr_Userremembermetype, "Both") == 0 ) ) )
			{
				if ( ! ( ( ( NumberUtil.Val( StringUtil.Substring( AV19Text, 1, 1), ".") == Convert.ToDecimal( 3 )) && ( StringUtil.StrCmp(AV11CacheRepository.gxTpr_Userremembermetype, "Auth") == 0 ) ) || ( StringUtil.StrCmp(AV11CacheRepository.gxTpr_Userremembermetype, "Both") == 0 ) ) )
				{
					/* Execute user subroutine: 'NOTVALIDCOOKIE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMGetRememberUser-Cookie not valid");
					}
					cleanup();
					if (true) return;
				}
			}
			AV8CountString = 0;
			AV67GXV2 = 1;
			// GxRegex.Split gives a 1-based collection, so AV67GXV2 starts at 1. The loop reads at
			// most two fields: the type, then the login or token.
			AV66GXV1 = GxRegex.Split( AV19Text, ";");
			while ( AV67GXV2 <= AV66GXV1.Count )
			{
				AV16String = AV66GXV1.GetString(AV67GXV2);
				AV8CountString = (short)(AV8CountString+1);
				if ( AV8CountString == 1 )
				{
					// Under "Both", a first field other than 2 or 3 leaves AV21RememberUserType
					// unchanged. The second field then hits the final break without setting a
					// login or token.
					if ( NumberUtil.Val( AV16String, ".") == Convert.ToDecimal( 2 ) )
					{
						if ( ( StringUtil.StrCmp(AV11CacheRepository.gxTpr_Userremembermetype, "Login") == 0 ) || ( StringUtil.StrCmp(AV11CacheRepository.gxTpr_Userremembermetype, "Both") == 0 ) )
						{
							AV21RememberUserType = (short)(Math.Round(NumberUtil.Val( AV16String, "."), 18, MidpointRounding.ToEven));
						}
					}
					else if ( ( NumberUtil.Val( AV16String, ".") == Convert.ToDecimal( 3 ) ) && ( ( StringUtil.StrCmp(AV11CacheRepository.gxTpr_Userremembermetype, "Auth") == 0 ) || ( StringUtil.StrCmp(AV11CacheRepository.gxTpr_Userremembermetype, "Both") == 0 ) ) )
					{
						AV21RememberUserType = (short)(Math.Round(NumberUtil.Val( AV16String, "."), 18, MidpointRounding.ToEven));
					}
				}
				else
				{
					if ( AV21RememberUserType == 2 )
					{
						AV20UserLogin = StringUtil.Trim( AV16String);
						if (true) break;
					}
					else if ( AV21RememberUserType == 3 )
					{
						AV35RememberToken = StringUtil.Trim( AV16String);
						if (true) break;
					}
					else
					{
						if (true) break;
					}
				}
				AV67GXV2 = (int)(AV67GXV2+1);
			}
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMGetRememberUser-&RememberUserType:"+StringUtil.Str( (decimal)(AV21RememberUserType), 2, 0));
				// The token itself is never traced; only "********" is shown when one is present.
				context.StatusMessage( "GAMTrace-GAMGetRememberUser-&RememberToken:"+(String.IsNullOrEmpty(StringUtil.RTrim( AV35RememberToken)) ? "" : "********"));
			}
			// The login branch runs only when the cookie type and the requested type are both 2.
			// An empty login skips validation, so Isok stays false and the cookie is kept.
			if ( ( AV21RememberUserType == 2 ) && ( AV46RememberType == AV21RememberUserType ) )
			{
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV20UserLogin)) )
				{
					// On success, the output takes the name and authentication type returned by
					// gamvaliduserlogin, not the raw cookie text. Any error clears the cookie
					// through S111.
					new gamvaliduserlogin(context ).execute(  AV11CacheRepository, ref  AV20UserLogin, out  AV23UserName, out  AV22AuthenticationType, out  AV32Errors) ;
					if ( AV32Errors.Count == 0 )
					{
						AV54GAMGetRememberUser_Out.gxTpr_Rememberusertype = AV21RememberUserType;
						AV54GAMGetRememberUser_Out.gxTpr_Username = AV23UserName;
						AV54GAMGetRememberUser_Out.gxTpr_Userauthtypename = AV22AuthenticationType.gxTpr_Name;
						AV54GAMGetRememberUser_Out.gxTpr_Isok = true;
					}
					else
					{
						/* Execute user subroutine: 'NOTVALIDCOOKIE' */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
			}
			else if ( ( AV21RememberUserType == 3 ) && ( AV46RememberType == AV21RememberUserType ) )
			{
				AV44Now = DateTimeUtil.Now( context) ;
				AV41isSessionTokenOK = false;
				// The lookup is keyed by the repository id and the cookie token.
				AV69Sessions_1_repositoryid = AV11CacheRepository.gxTpr_Id;
				AV70Sessions_2_token = AV35RememberToken;
				/* Using cursor P003Z2 */
				pr_default.execute(0, new Object[] {AV69Sessions_1_repositoryid, AV70Sessions_2_token});
				// Only the first row returned is examined, because every path through the body
				// breaks.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A259SesType = P003Z2_A259SesType[0] ;
					A276SesToken = P003Z2_A276SesToken[0] ;
					A1RepId = P003Z2_A1RepId[0] ;
					A82SesSts = P003Z2_A82SesSts[0] ;
					A80SesDate = P003Z2_A80SesDate[0] ;
					A534SesExtToken = P003Z2_A534SesExtToken[0] ;
					A502SesLogin = P003Z2_A502SesLogin[0] ;
					A286UserGUID = P003Z2_A286UserGUID[0] ;
					n286UserGUID = P003Z2_n286UserGUID[0] ;
					A1093SesAutTypeName = P003Z2_A1093SesAutTypeName[0] ;
					n1093SesAutTypeName = P003Z2_n1093SesAutTypeName[0] ;
					// Only sessions with status "A" or "E" can be reused. Any other status leaves
					// AV41isSessionTokenOK false.
					if ( ( StringUtil.StrCmp(A82SesSts, "A") == 0 ) || ( StringUtil.StrCmp(A82SesSts, "E") == 0 ) )
					{
						if ( AV11CacheRepository.gxTpr_Userremembermetimeout > 0 )
						{
							AV39SesDate = A80SesDate;
							// The timeout is in days and is converted to seconds. For example, a
							// timeout of 7 gives 604800 seconds, so a session dated day 1 at 12:00
							// stays valid until day 8 at 12:00. A timeout of 0 or less means no
							// expiry.
							AV43SessionTimeOut = (long)(AV11CacheRepository.gxTpr_Userremembermetimeout*86400);
							AV39SesDate = DateTimeUtil.TAdd( AV39SesDate, (int)(AV43SessionTimeOut));
							if ( AV44Now <= AV39SesDate )
							{
								AV41isSessionTokenOK = true;
							}
						}
						else
						{
							AV41isSessionTokenOK = true;
						}
						if ( AV41isSessionTokenOK )
						{
							// The row's values are copied into AV variables before the cursor
							// closes, because the A fields only hold the current row.
							AV58SessionRepId = A1RepId;
							AV57ParentToken = A534SesExtToken;
							AV20UserLogin = A502SesLogin;
							AV60UserGUID = A286UserGUID;
							AV61AuthenticationTypeName = A1093SesAutTypeName;
							if (true) break;
						}
						else
						{
							if (true) break;
						}
					}
					else
					{
						if (true) break;
					}
				}
				pr_default.close(0);
				if ( AV41isSessionTokenOK )
				{
					// The old token's sessions are ended first with status "R", stamped with
					// AV44Now. Then gamclonesessiontodb issues the new token that goes to the
					// caller. An empty new token counts as a failure and clears the cookie.
					AV59SesSts = "R";
					new gamendsessionsbytoken(context ).execute(  AV11CacheRepository,  AV58SessionRepId,  AV35RememberToken,  AV57ParentToken,  AV60UserGUID,  AV59SesSts,  AV44Now,  true) ;
					new gamclonesessiontodb(context ).execute(  AV11CacheRepository,  AV35RememberToken, out  AV62NewToken) ;
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV62NewToken)) )
					{
						AV54GAMGetRememberUser_Out.gxTpr_Rememberusertype = AV21RememberUserType;
						AV54GAMGetRememberUser_Out.gxTpr_Token = AV62NewToken;
						AV54GAMGetRememberUser_Out.gxTpr_Username = AV20UserLogin;
						AV54GAMGetRememberUser_Out.gxTpr_Userauthtypename = AV61AuthenticationTypeName;
						AV54GAMGetRememberUser_Out.gxTpr_Isok = true;
					}
					else
					{
						/* Execute user subroutine: 'NOTVALIDCOOKIE' */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
				else
				{
					/* Execute user subroutine: 'NOTVALIDCOOKIE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
			}
			else if ( AV53isUserMethod && ( AV21RememberUserType != 3 ) )
			{
				AV21RememberUserType = 1;
				/* Execute user subroutine: 'NOTVALIDCOOKIE' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&GAMGetRememberUser_Out-Isok:"+StringUtil.BoolToStr( AV54GAMGetRememberUser_Out.gxTpr_Isok)+" Rememberusertype:"+StringUtil.Str( (decimal)(AV54GAMGetRememberUser_Out.gxTpr_Rememberusertype), 2, 0));
				// Only AV32Errors is traced; errors from the cookie read go to AV55Errors2.
				context.StatusMessage( "GAMTrace-&Errors:"+AV32Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMGetRememberUser ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Replaces the output with a fresh instance, so Isok is false and earlier fields are
		/// dropped. It also resets the type to 1, clears the token, and removes the cookie through
		/// gamcookieapi "rem".
		/// </summary>
		protected void S111( )
		{
			/* 'NOTVALIDCOOKIE' Routine */
			returnInSub = false;
			AV54GAMGetRememberUser_Out = new SdtGAMGetRememberUser_Out(context) ;
			AV35RememberToken = "";
			AV21RememberUserType = 1;
			new gamcookieapi(context ).execute(  "rem", "GAMRememberUser", ref  AV19Text, AV56Date, ref  AV32Errors) ;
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
			AV54GAMGetRememberUser_Out = new SdtGAMGetRememberUser_Out(context);
			AV19Text = "";
			Gx_date = DateTime.MinValue;
			AV55Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			AV49ConName = "";
			AV66GXV1 = new GxSimpleCollection<string>();
			AV16String = "";
			AV20UserLogin = "";
			AV35RememberToken = "";
			AV23UserName = "";
			AV22AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV32Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			AV44Now = (DateTime)(DateTime.MinValue);
			AV70Sessions_2_token = "";
			scmdbuf = "";
			// One-element arrays that the data store provider fills with the current row of cursor
			// 0. They must be listed in the same order that pr_default is given them below.
			P003Z2_A259SesType = new short[1] ;
			P003Z2_A276SesToken = new string[] {""} ;
			P003Z2_A1RepId = new int[1] ;
			P003Z2_A82SesSts = new string[] {""} ;
			P003Z2_A80SesDate = new DateTime[] {DateTime.MinValue} ;
			P003Z2_A534SesExtToken = new string[] {""} ;
			P003Z2_A502SesLogin = new string[] {""} ;
			P003Z2_A286UserGUID = new string[] {""} ;
			P003Z2_n286UserGUID = new bool[] {false} ;
			P003Z2_A1093SesAutTypeName = new string[] {""} ;
			P003Z2_n1093SesAutTypeName = new bool[] {false} ;
			A276SesToken = "";
			A82SesSts = "";
			A80SesDate = (DateTime)(DateTime.MinValue);
			A534SesExtToken = "";
			A502SesLogin = "";
			A286UserGUID = "";
			A1093SesAutTypeName = "";
			AV39SesDate = (DateTime)(DateTime.MinValue);
			AV57ParentToken = "";
			AV60UserGUID = "";
			AV61AuthenticationTypeName = "";
			AV59SesSts = "";
			AV62NewToken = "";
			AV56Date = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new gamgetrememberuser__default(),
				new Object[][] {
					new Object[] {
					P003Z2_A259SesType, P003Z2_A276SesToken, P003Z2_A1RepId, P003Z2_A82SesSts, P003Z2_A80SesDate, P003Z2_A534SesExtToken, P003Z2_A502SesLogin, P003Z2_A286UserGUID, P003Z2_n286UserGUID, P003Z2_A1093SesAutTypeName,
					P003Z2_n1093SesAutTypeName
					}
				}
			);
			Gx_date = DateTimeUtil.Today( context) ;
			Gx_date = DateTimeUtil.Today( context) ;
			context.Gx_err = 0;
		}

		/// <summary>
		/// AV46RememberType is the type the caller requested; AV21RememberUserType is the type read
		/// from the cookie.
		/// </summary>
		private short AV46RememberType ;
		private short AV50Len ;
		private short AV8CountString ;
		private short AV21RememberUserType ;
		private short A259SesType ;
		private int AV67GXV2 ;
		private int AV69Sessions_1_repositoryid ;
		private int A1RepId ;
		private int AV58SessionRepId ;
		private long AV43SessionTimeOut ;
		private string AV19Text ;
		private string AV49ConName ;
		private string AV16String ;
		private string AV35RememberToken ;
		private string AV70Sessions_2_token ;
		private string scmdbuf ;
		private string A276SesToken ;
		private string A82SesSts ;
		private string A534SesExtToken ;
		private string A286UserGUID ;
		private string A1093SesAutTypeName ;
		private string AV57ParentToken ;
		private string AV60UserGUID ;
		private string AV61AuthenticationTypeName ;
		private string AV59SesSts ;
		private string AV62NewToken ;
		private DateTime Gx_date ;
		private DateTime AV44Now ;
		private DateTime A80SesDate ;
		private DateTime AV39SesDate ;
		private DateTime AV56Date ;
		private bool AV53isUserMethod ;
		private bool returnInSub ;
		private bool AV41isSessionTokenOK ;
		private bool n286UserGUID ;
		private bool n1093SesAutTypeName ;
		private string AV20UserLogin ;
		private string AV23UserName ;
		private string A502SesLogin ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private short[] P003Z2_A259SesType ;
		private string[] P003Z2_A276SesToken ;
		private int[] P003Z2_A1RepId ;
		private string[] P003Z2_A82SesSts ;
		private DateTime[] P003Z2_A80SesDate ;
		private string[] P003Z2_A534SesExtToken ;
		private string[] P003Z2_A502SesLogin ;
		private string[] P003Z2_A286UserGUID ;
		private bool[] P003Z2_n286UserGUID ;
		private string[] P003Z2_A1093SesAutTypeName ;
		private bool[] P003Z2_n1093SesAutTypeName ;
		private SdtGAMGetRememberUser_Out aP3_GAMGetRememberUser_Out ;
		private GxSimpleCollection<string> AV66GXV1 ;
		private GXBaseCollection<SdtErrorSDT> AV55Errors2 ;
		private GXBaseCollection<SdtErrorSDT> AV32Errors ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheRepository_Authentication AV22AuthenticationType ;
		private SdtGAMGetRememberUser_Out AV54GAMGetRememberUser_Out ;
	}

}
