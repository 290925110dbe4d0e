/*
 * Builds a remember-me cookie for a signed-in user. execute stores the repository settings,
 * session parameters and session in fields, initialize resets the working fields and reads today's
 * date and the web session, and executePrivate chooses what to remember. That choice depends on
 * the RememberUser value and the repository's remember-me type. The chosen text is encrypted with
 * the repository key, prefixed with the connection client name, and written through gamcookieapi
 * with an expiry date. executeSubmit does the same work on a separate instance run through Submit.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Http;
namespace GeneXus.Security.API
{
	public class gamsaverememberuser : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates and owns a new context and loads its data stores, so
		/// IsMain makes cleanup close its connections.
		/// </summary>
		public gamsaverememberuser( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public gamsaverememberuser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The arguments must be stored before initialize runs, since initialize does not set them;
		/// executePrivate dereferences all three.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                             SdtAPISessionParSDT aP1_SessionPar ,
                             SdtSessionSDT aP2_Session )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV16SessionPar = aP1_SessionPar;
			this.AV12Session = aP2_Session;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Copies the arguments into a fresh instance whose context takes the caller's submit
		/// configuration, then hands that instance to Submit; this instance's fields stay
		/// unchanged.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                   SdtAPISessionParSDT aP1_SessionPar ,
                                   SdtSessionSDT aP2_Session )
		{
			gamsaverememberuser objgamsaverememberuser;
			objgamsaverememberuser = new gamsaverememberuser();
			objgamsaverememberuser.AV8CacheRepository = aP0_CacheRepository;
			objgamsaverememberuser.AV16SessionPar = aP1_SessionPar;
			objgamsaverememberuser.AV12Session = aP2_Session;
			objgamsaverememberuser.context.SetSubmitInitialConfig(context);
			objgamsaverememberuser.initialize();
			Submit( executePrivateCatch,objgamsaverememberuser);
		}

		/// <summary>
		/// Logs any exception to the event log and rethrows it, so a submitted run still reports
		/// its failure.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				gamsaverememberuser stateInfoAsType = (gamsaverememberuser) stateInfo;
				stateInfoAsType.executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Trace messages are written only when repository tracing is enabled.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage("GAMTrace-==+++GAMSaveRememberUser ====== START  ---");
				context.StatusMessage("GAMTrace-Parm1:" + AV8CacheRepository.gxTpr_Userremembermetype);
				context.StatusMessage("GAMTrace-Parm1:" + AV16SessionPar.gxTpr_Rememberuser.ToString());
			}
			AV14Text = "";
			// The expiry is today's date plus the remember-me timeout, cast to int before DAdd.
			AV11ExpDate = DateTimeUtil.DAdd( Gx_date, (int)(AV8CacheRepository.gxTpr_Userremembermetimeout));
			// A value of 2 remembers the login, only for type "Login" or "Both". A value of 3
			// remembers the token, only for "Auth" or "Both". Any other combination leaves the
			// text empty.
			if ( ( AV16SessionPar.gxTpr_Rememberuser == 2 ) )
			{
				if ( ( StringUtil.StrCmp(AV8CacheRepository.gxTpr_Userremembermetype, "Login") == 0 ) || ( StringUtil.StrCmp(AV8CacheRepository.gxTpr_Userremembermetype, "Both") == 0 ) )
				{
					// Example: RememberUser 2 and login "abc" give "2;abc"; Str pads the number to
					// width 2 and Trim removes the padding.
					AV14Text = StringUtil.Trim( StringUtil.Str( (decimal)(AV16SessionPar.gxTpr_Rememberuser), 2, 0)) + ";" + StringUtil.Trim( AV12Session.gxTpr_User.gxTpr_Login);
				}
			}
			else
			{
				if ( ( AV16SessionPar.gxTpr_Rememberuser == 3 ) )
				{
					if ( ( StringUtil.StrCmp(AV8CacheRepository.gxTpr_Userremembermetype, "Auth") == 0 ) || ( StringUtil.StrCmp(AV8CacheRepository.gxTpr_Userremembermetype, "Both") == 0 ) )
					{
						AV14Text = StringUtil.Trim( StringUtil.Str( (decimal)(AV16SessionPar.gxTpr_Rememberuser), 2, 0)) + ";" + StringUtil.Trim( AV12Session.gxTpr_Token);
					}
				}
			}
			// Empty text means there is nothing to remember, so no cookie is written.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14Text)) )
			{
				// The connection client is loaded from the JSON in the "GAMConCli" session entry
				// when present; otherwise it keeps the state initialize gave it.
				AV13String = AV15WebSession.Get("GAMConCli");
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13String)) )
				{
					AV9ConnectionCli.FromJSonString(AV13String, null);
				}
				// The cookie value is the client name, ';', then the encrypted "mode;value" text.
				AV14Text = StringUtil.Trim( AV9ConnectionCli.gxTpr_Name) + ";" + Encrypt64( AV14Text, AV8CacheRepository.gxTpr_Key);
				// Errors from the cookie call are collected in AV10Errors but not inspected here.
				new gamcookieapi(context ).execute( "set", "GAMRememberUser", ref  AV14Text, AV11ExpDate, ref  AV10Errors) ;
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

		/// <summary>
		/// Resets the working fields, obtains the web session and sets Gx_date to today, which
		/// executePrivate uses for the expiry date.
		/// </summary>
		public override void initialize( )
		{
			AV14Text = "";
			AV11ExpDate = (DateTime)(DateTime.MinValue);
			Gx_date = (DateTime)(DateTime.MinValue);
			AV13String = "";
			AV15WebSession = context.GetSession();
			AV9ConnectionCli = new SdtCacheConnectionCli(context);
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private string AV14Text ;
		private string AV13String ;
		private DateTime AV11ExpDate ;
		private DateTime Gx_date ;
		private IGxSession AV15WebSession ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtCacheConnectionCli AV9ConnectionCli ;
		private SdtSessionSDT AV12Session ;
		private SdtAPISessionParSDT AV16SessionPar ;
	}

}
