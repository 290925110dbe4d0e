/*
 * Stores a session as JSON under the key GAMSession in the web session when the caller asks for
 * it; otherwise it only traces that the web session is not used. The returned error list is
 * created fresh, and nothing here adds to it. execute stores the arguments and runs initialize,
 * which takes the context's session, and then executePrivate. executeSubmit does the same on a new
 * instance through Submit.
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
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Storage;
using GeneXus.Configuration;
using GeneXus.Security;
using System;
using System.Buffers;
using System.Buffers.Text;
using GeneXus.Mime;
using System.Data.SqlTypes;


namespace GeneXus.Security.API
{
	public class gamsavewebsessionsession : GXProcedure
	{
		public gamsavewebsessionsession( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamsavewebsessionsession( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 bool aP1_isSaveWebSession ,
							 SdtSessionSDT aP2_Session ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV10isSaveWebSession = aP1_isSaveWebSession;
			this.AV13Session = aP2_Session;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP3_Errors=this.AV9Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 bool aP1_isSaveWebSession ,
														 SdtSessionSDT aP2_Session )
		{
			execute(aP0_CacheRepository, aP1_isSaveWebSession, aP2_Session, out aP3_Errors);
			return AV9Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   bool aP1_isSaveWebSession ,
								   SdtSessionSDT aP2_Session ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			gamsavewebsessionsession objgamsavewebsessionsession;
			objgamsavewebsessionsession = new gamsavewebsessionsession();
			objgamsavewebsessionsession.AV8CacheRepository = aP0_CacheRepository;
			objgamsavewebsessionsession.AV10isSaveWebSession = aP1_isSaveWebSession;
			objgamsavewebsessionsession.AV13Session = aP2_Session;
			objgamsavewebsessionsession.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamsavewebsessionsession.context.SetSubmitInitialConfig(context);
			objgamsavewebsessionsession.initialize();
			Submit( executePrivateCatch,objgamsavewebsessionsession);
			aP3_Errors=this.AV9Errors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamsavewebsessionsession)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMSaveWebSessionSession ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0)));
				context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.BoolToStr( AV10isSaveWebSession));
				context.StatusMessage( "GAMTrace-Parm3:"+AV13Session.ToJSonString(false, true));
			}
			// ToJSonString is called with the same arguments as in the trace above, so the stored
			// text matches what Parm3 logged.
			if ( AV10isSaveWebSession )
			{
				AV11WebSession.Set("GAMSession", AV13Session.ToJSonString(false, true));
				if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
				{
					// Reading the key back, only when tracing is enabled, shows what the session
					// holds after Set rather than the value passed in.
					AV12String = AV11WebSession.Get("GAMSession");
					context.StatusMessage( "GAMTrace-&WebSession:"+AV12String);
				}
			}
			else if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// With saving off, this message is the only effect, and it appears only when
				// tracing is enabled; the web session is left as it was.
				context.StatusMessage( "GAMTrace-&WebSession: Do not use websession");
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only for an instance that owns its context, which is IsMain true
		/// from the parameterless constructor; ExitApp is called either way.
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

		public override void initialize( )
		{
			AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			// The session is taken from this instance's context, which is either the one given to
			// the constructor or a new one created by the parameterless constructor.
			AV11WebSession = context.GetSession();
			AV12String = "";
			context.Gx_err = 0;
		}

		private string AV12String ;
		private bool AV10isSaveWebSession ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private IGxSession AV11WebSession ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSessionSDT AV13Session ;
	}

}
