/*
 * Finds the caller's session token, either from a device access token or from the web session, and
 * loads the matching session from the database. When no token can be found, it deletes the web
 * session and cookie and returns a single error instead. execute creates the session and error
 * list fresh and returns both through out parameters, while executeUdp returns the error list and
 * hands back the session as an out value. The lookup itself is delegated to
 * gamgetsessionfromdbandcompletews, driven by two request objects filled in executePrivate.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Storage;
using GeneXus.Configuration;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using System;
using System.Buffers;
using System.Buffers.Text;
using GeneXus.Mime;
using System.Data.SqlTypes;


namespace GeneXus.Security.API
{
	public class gamloadsession : GXProcedure
	{
		public gamloadsession( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamloadsession( IGxContext context )
		{
			DisconnectAtCleanup = true;
			// The instance works on a UtlClone of the caller's context rather than on that context
			// itself, and DisconnectAtCleanup is set in both constructors.
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 out SdtSessionSDT aP1_Session ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV14CacheRepository = aP0_CacheRepository;
			this.AV8Session = new SdtSessionSDT(context) ;
			this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP1_Session=this.AV8Session;
			aP2_Errors=this.AV17Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 out SdtSessionSDT aP1_Session )
		{
			execute(aP0_CacheRepository, out aP1_Session, out aP2_Errors);
			return AV17Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   out SdtSessionSDT aP1_Session ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			gamloadsession objgamloadsession;
			objgamloadsession = new gamloadsession();
			objgamloadsession.AV14CacheRepository = aP0_CacheRepository;
			objgamloadsession.AV8Session = new SdtSessionSDT(context) ;
			objgamloadsession.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamloadsession.context.SetSubmitInitialConfig(context);
			objgamloadsession.initialize();
			Submit( executePrivateCatch,objgamloadsession);
			aP1_Session=this.AV8Session;
			aP2_Errors=this.AV17Errors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamloadsession)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMLoadSession ====== START  ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14CacheRepository.gxTpr_Id), 9, 0)));
			}
			GXt_boolean1 = AV9isFromDevice;
			// gamaccessfromdevice reports whether the request comes from a device through its last
			// out value, along with an OAuth token and a client id. The boolean passes through a
			// temporary and is copied back.
			new gamaccessfromdevice(context ).execute( out  AV10OauthToken, out  AV18AppClientID, out  GXt_boolean1) ;
			AV9isFromDevice = GXt_boolean1;
			if ( AV9isFromDevice )
			{
				AV26Token = AV10OauthToken;
				// A device request that carries no token falls back to the web session, so both
				// branches can end up taking the token stored there.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26Token)) )
				{
					new gamreadwebsessionsession(context ).execute( out  AV8Session) ;
					AV26Token = AV8Session.gxTpr_Token;
				}
			}
			else
			{
				new gamreadwebsessionsession(context ).execute( out  AV8Session) ;
				AV26Token = AV8Session.gxTpr_Token;
			}
			// The test uses RTrim, so a token made only of spaces counts as missing and takes the
			// error path.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26Token)) )
			{
				// These flags and lookup settings are handed unchanged to
				// gamgetsessionfromdbandcompletews: mode 1, this token, no parent token, the
				// current repository instead of a fixed id, and no user GUID.
				AV24GAMGetSessionFromDBValid_SDT.gxTpr_Sessionstatus = false;
				AV24GAMGetSessionFromDBValid_SDT.gxTpr_Sessionexpired = true;
				AV24GAMGetSessionFromDBValid_SDT.gxTpr_Updatesession = false;
				AV24GAMGetSessionFromDBValid_SDT.gxTpr_Savewebsession = false;
				AV24GAMGetSessionFromDBValid_SDT.gxTpr_Uservalid = true;
				AV24GAMGetSessionFromDBValid_SDT.gxTpr_Loaduserroles = true;
				AV23GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 1;
				AV23GAMGetSessionFromDBForeach_SDT.gxTpr_Token = AV26Token;
				AV23GAMGetSessionFromDBForeach_SDT.gxTpr_Parenttoken = "";
				AV23GAMGetSessionFromDBForeach_SDT.gxTpr_Usecurrentrepository = true;
				AV23GAMGetSessionFromDBForeach_SDT.gxTpr_Usethisrepositoryid = 0;
				AV23GAMGetSessionFromDBForeach_SDT.gxTpr_Userguid = "";
				GXt_SdtUserSDT2 = AV8Session.gxTpr_User;
				// The session's user travels by ref through a temporary and is assigned back after
				// the call. Because the session is also passed by ref, the user is written into
				// whatever session object the call leaves, and the error list is replaced by the
				// call's out value.
				new gamgetsessionfromdbandcompletews(context ).execute(  AV14CacheRepository,  AV23GAMGetSessionFromDBForeach_SDT,  AV24GAMGetSessionFromDBValid_SDT, ref  GXt_SdtUserSDT2, ref  AV8Session, out  AV25GAMGetSessionFromDBOutput_SDT, out  AV17Errors) ;
				AV8Session.gxTpr_User = GXt_SdtUserSDT2;
			}
			else
			{
				// The false argument is passed as given. The single error carries code 103 and the
				// message that the GAM error-message domain gives for that code.
				new gamdeletewebsessionandcookie(context ).execute(  AV14CacheRepository,  false) ;
				AV16Error = new SdtErrorSDT(context);
				AV16Error.gxTpr_Code = 103;
				AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV16Error.gxTpr_Code));
				AV17Errors.Add(AV16Error, 0);
			}
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Session:"+AV8Session.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&Errors.:"+AV17Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMLoadSession ====== END !!!");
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
			// initialize recreates the session and error list after execute has already created
			// them, so the objects returned are the ones built here and filled by executePrivate.
			AV8Session = new SdtSessionSDT(context);
			AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10OauthToken = "";
			AV18AppClientID = "";
			AV26Token = "";
			AV24GAMGetSessionFromDBValid_SDT = new SdtGAMGetSessionFromDBValid_SDT(context);
			AV23GAMGetSessionFromDBForeach_SDT = new SdtGAMGetSessionFromDBForeach_SDT(context);
			GXt_SdtUserSDT2 = new SdtUserSDT(context);
			AV25GAMGetSessionFromDBOutput_SDT = new SdtGAMGetSessionFromDBOutput_SDT(context);
			AV16Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private string AV10OauthToken ;
		private string AV18AppClientID ;
		private string AV26Token ;
		private bool AV9isFromDevice ;
		private bool GXt_boolean1 ;
		private SdtSessionSDT aP1_Session ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV17Errors ;
		private SdtCacheRepository AV14CacheRepository ;
		private SdtErrorSDT AV16Error ;
		private SdtGAMGetSessionFromDBForeach_SDT AV23GAMGetSessionFromDBForeach_SDT ;
		private SdtGAMGetSessionFromDBOutput_SDT AV25GAMGetSessionFromDBOutput_SDT ;
		private SdtGAMGetSessionFromDBValid_SDT AV24GAMGetSessionFromDBValid_SDT ;
		private SdtSessionSDT AV8Session ;
		private SdtUserSDT GXt_SdtUserSDT2 ;
	}

}
