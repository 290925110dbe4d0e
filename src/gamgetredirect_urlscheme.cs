/*
 * Returns the redirect URL scheme. When gamiswebapplication reports a web application, the scheme
 * is read from an HTTP request header. When that gives nothing or only blanks, the result is
 * "gxgam". execute, executeUdp and executeSubmit all initialize the instance first, because
 * initialize creates the request object that executePrivate reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	public class gamgetredirect_urlscheme : GXProcedure
	{
		private string AV9redirect_urlscheme ;
		private GxHttpRequest AV8HttpRequest ;
		private string aP0_redirect_urlscheme ;

		public gamgetredirect_urlscheme( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false );
		}

		public gamgetredirect_urlscheme( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( out string aP0_redirect_urlscheme )
		{
			// The result starts empty, so a non-web application always ends with the "gxgam"
			// fallback.
			this.AV9redirect_urlscheme = "" ;
			initialize();
			executePrivate();
			aP0_redirect_urlscheme=this.AV9redirect_urlscheme;
		}

		public string executeUdp( )
		{
			execute(out aP0_redirect_urlscheme);
			return AV9redirect_urlscheme ;
		}

		public void executeSubmit( out string aP0_redirect_urlscheme )
		{
			gamgetredirect_urlscheme objgamgetredirect_urlscheme;
			objgamgetredirect_urlscheme = new gamgetredirect_urlscheme();
			objgamgetredirect_urlscheme.AV9redirect_urlscheme = "" ;
			objgamgetredirect_urlscheme.context.SetSubmitInitialConfig(context);
			objgamgetredirect_urlscheme.initialize();
			Submit( executePrivateCatch,objgamgetredirect_urlscheme);
			aP0_redirect_urlscheme=this.AV9redirect_urlscheme;
		}

		void executePrivateCatch( object stateInfo)
		{
			try
			{
				((gamgetredirect_urlscheme)stateInfo).executePrivate();
			}
			catch (Exception ex)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", ex);
				throw ;
			}
		}

		void executePrivate( )
		{
			/* Call "gamIsWebApplication" */
			if ( new gamiswebapplication(context).executeUdp(  ) )
			{
				// The header name is obtained through context.GetMessage rather than used
				// directly.
				AV9redirect_urlscheme = AV8HttpRequest.GetHeader( context.GetMessage( "redirect_urlscheme", ""));
			}
			// RTrim before the comparison makes a whitespace-only header count as empty; for
			// example, "   " gives "gxgam".
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9redirect_urlscheme), "") == 0 )
			{
				AV9redirect_urlscheme = "gxgam";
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
		/// The request object is bound to the current context and must exist before executePrivate
		/// reads the header.
		/// </summary>
		public override void initialize( )
		{
			AV9redirect_urlscheme = "";
			AV8HttpRequest = new GxHttpRequest( context) ;
			context.Gx_err = 0;
		}

	}

}
