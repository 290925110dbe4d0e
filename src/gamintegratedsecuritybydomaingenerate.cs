/*
 * Issues a domain-wide sign-in cookie for a session when the repository enables integrated
 * security by domain in server mode. It builds an identifier from the user's GUID and a random
 * string and encrypts it with AES-GCM under the repository key and a fresh nonce. The ciphertext
 * and the base64 nonce become private claims of an HS256 JWT signed with the repository secret.
 * The token is stored in the GAMIntSecByDomain cookie for the configured domain and expires with
 * the session. If encryption or token creation fails, error 540 is added to the returned
 * collection and a log entry is written, and no cookie is set.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Security.API
{
	public class gamintegratedsecuritybydomaingenerate : GXProcedure
	{
		public gamintegratedsecuritybydomaingenerate( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamintegratedsecuritybydomaingenerate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Errors is the only output; it stays empty when the feature is off, the mode is not
		/// server, or every step succeeds.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                             SdtSessionSDT aP1_Session ,
                             out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV10Session = aP1_Session;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV9Errors;
		}

		/// <summary>
		/// Returns the error collection directly; the out argument is stored in the aP2_Errors
		/// field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                         SdtSessionSDT aP1_Session )
		{
			execute(aP0_CacheRepository, aP1_Session, out aP2_Errors);
			return AV9Errors ;
		}

		/// <summary>
		/// Copies the inputs into a new instance with its own context, initializes it, and passes
		/// it to Submit as the state for executePrivateCatch.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
									SdtSessionSDT aP1_Session ,
									out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			gamintegratedsecuritybydomaingenerate objgamintegratedsecuritybydomaingenerate;
			objgamintegratedsecuritybydomaingenerate = new gamintegratedsecuritybydomaingenerate();
			objgamintegratedsecuritybydomaingenerate.AV8CacheRepository = aP0_CacheRepository;
			objgamintegratedsecuritybydomaingenerate.AV10Session = aP1_Session;
			objgamintegratedsecuritybydomaingenerate.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamintegratedsecuritybydomaingenerate.context.SetSubmitInitialConfig(context);
			objgamintegratedsecuritybydomaingenerate.initialize();
			Submit( executePrivateCatch,objgamintegratedsecuritybydomaingenerate);
			aP2_Errors=this.AV9Errors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamintegratedsecuritybydomaingenerate)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Any Enabletracing value above zero prints the repository id and the session user's
			// GUID.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMIntegratedSecurityByDomainGenerate ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:" + AV10Session.gxTpr_User.gxTpr_Guid);
			}
			// Both the enable flag and a mode of exactly server are required; any other mode skips
			// token creation entirely.
			if ( AV8CacheRepository.gxTpr_Integratedsecuritybydomainenable && ( StringUtil.StrCmp(AV8CacheRepository.gxTpr_Integratedsecuritybydomainmode, "server") == 0 ) )
			{
				AV29Domain = AV8CacheRepository.gxTpr_Integratedsecuritybydomainname;
				AV25secret = AV8CacheRepository.gxTpr_Integratedsecuritybydomainjwtsecret;
				AV22key = AV8CacheRepository.gxTpr_Integratedsecuritybydomainencryptionkey;
				AV11AppName = "GeneXusAccessManager";
				AV18isOK = false;
				// The random suffix after the semicolon makes the identifier differ on each call
				// for the same user, so the encrypted value changes too.
				AV17ID = AV10Session.gxTpr_User.gxTpr_Guid + ";" + new SdtCryptographicHash(context).randomsecurealphanumeric(128) ;
				// A new nonce is generated on each call because AES-GCM must not reuse a nonce
				// with the same key; the same nonce travels in the token as the vector claim.
				AV19iv = AV27SymmetricKeyGenerator.dogeneratenonce("GENERICRANDOM", 256);
				// The cipher reports failure through haserror rather than an exception, so the
				// result is checked before it is used.
				AV14encryptedId = AV26SymmetricBlockCipher.doaeadencrypt("AES", "AEAD_GCM", AV22key, 128, AV19iv, AV17ID);
				if ( AV26SymmetricBlockCipher.haserror() )
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 540;
					// The message shown to the caller is looked up from the code, so it stays
					// generic.
					AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
					AV9Errors.Add(AV15Error, 0);
					// The log keeps the cipher's own error code and description, which the
					// returned error does not carry.
					new gamgenerategenerallog(context ).execute(  AV32Pgmname,  StringUtil.Format( "ISbyDomain encrypts the JWT - (Code %1: %2)", AV26SymmetricBlockCipher.geterrorcode(), AV26SymmetricBlockCipher.geterrordescription(), "", "", "", "", "", "", "")) ;
				}
				else
				{
					// fromstringhexatobase64 converts the nonce, so the nonce string is handled as
					// hexadecimal text.
					AV13base64IV = AV12Base64Encoder.fromstringhexatobase64(AV19iv);
					// The gam claim carries the ciphertext and the vector claim carries the nonce
					// needed to decrypt it.
					AV23PrivateClaims.setclaim("gam", AV14encryptedId);
					AV23PrivateClaims.setclaim("vector", AV13base64IV);
					AV21JWTOptions.setsecret(AV25secret);
					// iss is the fixed application name, and jti is a newly generated GUID for
					// each token.
					AV21JWTOptions.addregisteredclaim("iss", StringUtil.Trim( AV11AppName));
					AV21JWTOptions.addregisteredclaim("jti", System.Guid.NewGuid( ).ToString());
					// HS256 signs with the secret set in the options, so verifying the token
					// requires that same secret.
					AV28token = AV20JWTCreator.docreate("HS256", AV23PrivateClaims, AV21JWTOptions);
					if ( AV20JWTCreator.haserror() )
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 540;
						AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
						AV9Errors.Add(AV15Error, 0);
						new gamgenerategenerallog(context ).execute(  AV32Pgmname,  StringUtil.Format( "ISbyDomain CreateJWT - (Code %1: %2)", AV20JWTCreator.geterrorcode(), AV20JWTCreator.geterrordescription(), "", "", "", "", "", "", "")) ;
					}
					else
					{
						// The cookie is written with path /, the configured domain, the session's
						// expiry, and the Secure flag taken from the current request; the return
						// code is kept in AV24res.
						AV24res = context.SetCookie( "GAMIntSecByDomain", AV28token, "/", AV10Session.gxTpr_Expires, AV29Domain, AV16HTTPRequest.Secure);
						if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
						{
							// The trace shows the expiry and the secure flag but masks the token
							// with asterisks.
							context.GX_msglist.addItem(StringUtil.Format( "GAMTrace-ISDomain SetCookie Expiration:%1 - Secure:%2 - token:%3", context.localUtil.TToC( AV10Session.gxTpr_Expires, 10, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12")==0 ? 1 : 0), 1, "/", ":", " "), StringUtil.LTrimStr( (decimal)(AV16HTTPRequest.Secure), 4, 0), "********", "", "", "", "", "", ""));
						}
					}
				}
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Errors:" + AV9Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMIntegratedSecurityByDomainGenerate ====== END !!!");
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

		public override void initialize( )
		{
			AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV29Domain = "";
			AV25secret = "";
			AV22key = "";
			AV11AppName = "";
			AV17ID = "";
			AV19iv = "";
			AV27SymmetricKeyGenerator = new GeneXus.Programs.securityapicommons.SdtSymmetricKeyGenerator(context);
			AV14encryptedId = "";
			AV26SymmetricBlockCipher = new GeneXus.Programs.genexuscryptography.SdtSymmetricBlockCipher(context);
			AV15Error = new SdtErrorSDT(context);
			AV32Pgmname = "";
			AV13base64IV = "";
			AV12Base64Encoder = new GeneXus.Programs.securityapicommons.SdtBase64Encoder(context);
			AV23PrivateClaims = new GeneXus.Programs.genexusjwt.SdtPrivateClaims(context);
			AV21JWTOptions = new GeneXus.Programs.genexusjwt.SdtJWTOptions(context);
			AV28token = "";
			AV20JWTCreator = new GeneXus.Programs.genexusjwt.SdtJWTCreator(context);
			// A new GxHttpRequest on this context supplies the Secure flag used when the cookie is
			// set.
			AV16HTTPRequest = new GxHttpRequest( context);
			// AV32Pgmname names this procedure in the general log entries written on failure.
			AV32Pgmname = "GAMIntegratedSecurityByDomainGenerate";
			AV32Pgmname = "GAMIntegratedSecurityByDomainGenerate";
			context.Gx_err = 0;
		}

		private short AV24res ;
		private string AV11AppName ;
		private string AV32Pgmname ;
		private bool AV18isOK ;
		private string AV29Domain ;
		private string AV25secret ;
		private string AV22key ;
		private string AV17ID ;
		private string AV19iv ;
		private string AV14encryptedId ;
		private string AV13base64IV ;
		private string AV28token ;
		private GeneXus.Programs.securityapicommons.SdtBase64Encoder AV12Base64Encoder ;
		private GeneXus.Programs.genexusjwt.SdtJWTCreator AV20JWTCreator ;
		private GeneXus.Programs.genexuscryptography.SdtSymmetricBlockCipher AV26SymmetricBlockCipher ;
		private GeneXus.Programs.securityapicommons.SdtSymmetricKeyGenerator AV27SymmetricKeyGenerator ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GeneXus.Http.Server.GxHttpRequest AV16HTTPRequest ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtErrorSDT AV15Error ;
		private GeneXus.Programs.genexusjwt.SdtPrivateClaims AV23PrivateClaims ;
		private GeneXus.Programs.genexusjwt.SdtJWTOptions AV21JWTOptions ;
		private SdtSessionSDT AV10Session ;
	}

}
