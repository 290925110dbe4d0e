/*
 * Returns a client login redirect URL taken from a header of the current HTTP request. The header
 * name comes from context.GetMessage with the key "redirect_clientloginurl". The header is read
 * only when gamiswebapplication reports a web application; otherwise the result stays the empty
 * string set before the work starts.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Mail;
namespace GeneXus.Security.API {
	public class gamgetredirect_clientloginurl : GXProcedure {
		/// <summary>
		/// Standalone constructor: builds its own context and sets IsMain, so cleanup also closes
		/// that context's connections.
		/// </summary>
		public gamgetredirect_clientloginurl( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for calls from other procedures: reuses the caller's context, and IsMain
		/// false leaves its connections open at cleanup.
		/// </summary>
		public gamgetredirect_clientloginurl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_redirect_clientURL )
		{
			this.AV9redirect_clientURL = "" ;
			initialize();
			executePrivate();
			aP0_redirect_clientURL=this.AV9redirect_clientURL;
		}

		public string executeUdp( )
		{
			execute(out aP0_redirect_clientURL);
			return AV9redirect_clientURL ;
		}

		/// <summary>
		/// Runs the work through Submit on a separate instance that has its own context, configured
		/// from this one via SetSubmitInitialConfig.
		/// </summary>
		public void executeSubmit( out string aP0_redirect_clientURL )
		{
			gamgetredirect_clientloginurl objgamgetredirect_clientloginurl;
			objgamgetredirect_clientloginurl = new gamgetredirect_clientloginurl();
			objgamgetredirect_clientloginurl.AV9redirect_clientURL = "" ;
			objgamgetredirect_clientloginurl.context.SetSubmitInitialConfig(context);
			objgamgetredirect_clientloginurl.initialize();
			Submit( executePrivateCatch,objgamgetredirect_clientloginurl);
			aP0_redirect_clientURL=this.AV9redirect_clientURL;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetredirect_clientloginurl)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Outside a web application there is no header to read, so the empty URL is returned.
			if ( new gamiswebapplication(context).executeUdp( ) )
			{
				AV9redirect_clientURL = AV8HttpRequest.GetHeader( context.GetMessage( "redirect_clientloginurl", "")) ;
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
			AV9redirect_clientURL = "" ;
			AV8HttpRequest = new GxHttpRequest( context) ;
			context.Gx_err = 0;
		}

		private string AV9redirect_clientURL ;
		private GxHttpRequest AV8HttpRequest ;
		private string aP0_redirect_clientURL ;
	}

}
