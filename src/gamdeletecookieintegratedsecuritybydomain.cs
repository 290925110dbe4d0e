/*
 * Expires the "GAMIntSecByDomain" cookie when the cache repository has integrated security by
 * domain enabled. The onlyIfServer flag limits this to repositories whose mode is "server". The
 * cookie is overwritten with an empty value, path "/", an expiry of DateTime.MinValue and the
 * repository's domain name. Nothing is returned; the SetCookie result is kept in a field.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
	public class gamdeletecookieintegratedsecuritybydomain : GXProcedure
	{
		private short AV9isSecure ;
		private short AV10res ;
		private bool AV12onlyIfServer ;
		private bool AV13DeleteCookie ;
		private GxHttpRequest AV11HTTPRequest ;
		private SdtCacheRepository AV8CacheRepository ;
		public gamdeletecookieintegratedsecuritybydomain( )
		{
			this.context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			this.IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}
		/// <summary>
		/// IsMain is false, so cleanup does not close the shared context's connections.
		/// </summary>
		public gamdeletecookieintegratedsecuritybydomain( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 bool aP1_onlyIfServer )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV12onlyIfServer = aP1_onlyIfServer;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the same logic on a new instance in the background; the caller gets no result back.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   bool aP1_onlyIfServer )
		{
			gamdeletecookieintegratedsecuritybydomain objgamdeletecookieintegratedsecuritybydomain;
			objgamdeletecookieintegratedsecuritybydomain = new gamdeletecookieintegratedsecuritybydomain();
			objgamdeletecookieintegratedsecuritybydomain.AV8CacheRepository = aP0_CacheRepository;
			objgamdeletecookieintegratedsecuritybydomain.AV12onlyIfServer = aP1_onlyIfServer;
			objgamdeletecookieintegratedsecuritybydomain.context.SetSubmitInitialConfig(context);
			objgamdeletecookieintegratedsecuritybydomain.initialize();
			Submit( executePrivateCatch,objgamdeletecookieintegratedsecuritybydomain);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamdeletecookieintegratedsecuritybydomain)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// With the feature disabled, nothing is done apart from cleanup.
			if ( AV8CacheRepository.gxTpr_Integratedsecuritybydomainenable )
			{
				AV13DeleteCookie = true;
				// Example: with onlyIfServer true and mode "client", the cookie is kept; with
				// onlyIfServer false, it is deleted whatever the mode.
				if ( AV12onlyIfServer )
				{
					if ( StringUtil.StrCmp(AV8CacheRepository.gxTpr_Integratedsecuritybydomainmode, "server") == 0 )
					{
						AV13DeleteCookie = true;
					}
					else
					{
						AV13DeleteCookie = false;
					}
				}
				if ( AV13DeleteCookie )
				{
					// The request object is created in initialize, so initialize must run before
					// executePrivate; its Secure flag is passed on to the cookie.
					AV9isSecure = (short)(AV11HTTPRequest.Secure);
					// A browser only replaces a cookie when the name, path and domain match, so
					// these values must match the ones used when the cookie was set.
					AV10res = (short)(context.SetCookie( "GAMIntSecByDomain", "", "/", DateTime.MinValue, AV8CacheRepository.gxTpr_Integratedsecuritybydomainname, AV9isSecure));
				}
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
			AV11HTTPRequest = new GxHttpRequest( context);
			context.Gx_err = 0;
		}

	}

}
