/*
 * Works out the URL of the current request in a web application. A POST uses its Referer header.
 * When that value is blank, or the request is not a POST, the URL is rebuilt from the domain, the
 * script name and the query string. The query is cut at its last comma when it carries a
 * gx-no-cache= or gxajaxEvt marker. Outside a web application the result stays empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web.Security.GAM;
using GeneXus.WebControls;
using GeneXus.Security.API;
namespace GeneXus.Security.API
{
	public class gamreturncurrenturl : GXProcedure
	{
		public gamreturncurrenturl( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamreturncurrenturl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_CurrentURL )
		{
			AV9CurrentURL = "" ;
			initialize();
			executePrivate();
			aP0_CurrentURL=this.AV9CurrentURL;
		}

		public string executeUdp(  )
		{
			execute(out aP0_CurrentURL);
			return AV9CurrentURL ;
		}

		public void executeSubmit( out string aP0_CurrentURL )
		{
			gamreturncurrenturl objgamreturncurrenturl;
			objgamreturncurrenturl = new gamreturncurrenturl();
			objgamreturncurrenturl.AV9CurrentURL = "" ;
			objgamreturncurrenturl.context.SetSubmitInitialConfig(context);
			objgamreturncurrenturl.initialize();
			Submit( executePrivateCatch,objgamreturncurrenturl);
			aP0_CurrentURL=this.AV9CurrentURL;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamreturncurrenturl)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV17IsPostMethod = false;
			GXt_boolean1 = AV18isWebApplication;
			new GeneXus.Security.API.gamiswebapplication(context ).execute( out  GXt_boolean1) ;
			AV18isWebApplication = GXt_boolean1;
			// Only a POST in a web application reads the Referer header; other methods go straight
			// to the rebuild below, and so does a POST whose Referer value is blank.
			if ( ( AV18isWebApplication ) && ( StringUtil.StrCmp(AV10URLExecute.Method, "POST") == 0 ) )
			{
				AV17IsPostMethod = true;
			}
			if ( AV17IsPostMethod )
			{
				AV9CurrentURL = AV10URLExecute.GetHeader("Referer");
			}
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV9CurrentURL), "") == 0 ) && AV18isWebApplication )
			{
				new GeneXus.Security.API.gamreturncurrentdomain(context ).execute( true, out  AV9CurrentURL) ;
				AV9CurrentURL += AV10URLExecute.ScriptName;
				AV13QueryString = AV10URLExecute.QueryString;
				AV11Index = 0;
				// StringSearch gives a 1-based position, or 0 when the text is absent. With the
				// marker present, everything from the last comma on is cut. For
				// a,b,gx-no-cache=123 the last comma is at 4, so Substring(1, 3) keeps a,b. If
				// that comma is at position 1 or there is none, the query becomes empty.
				AV11Index = (short)(StringUtil.StringSearch( AV13QueryString, "gx-no-cache=", 1));
				if ( AV11Index > 0 )
				{
					AV11Index = (short)(StringUtil.StringSearchRev( AV13QueryString, ",", -1));
					if ( AV11Index > 1 )
					{
						AV11Index = (short)(AV11Index-1);
						AV13QueryString = StringUtil.Trim( StringUtil.Substring( AV13QueryString, 1, AV11Index));
					}
					else
					{
						AV13QueryString = "";
					}
				}
				AV11Index = 0;
				// This check runs on the already trimmed query, so a query holding both markers
				// can lose two trailing segments: x,gxajaxEvt=1,gx-no-cache=2 becomes x.
				AV11Index = (short)(StringUtil.StringSearch( AV13QueryString, "gxajaxEvt", 1));
				if ( AV11Index > 0 )
				{
					AV11Index = (short)(StringUtil.StringSearchRev( AV13QueryString, ",", -1));
					if ( AV11Index > 1 )
					{
						AV11Index = (short)(AV11Index-1);
						AV13QueryString = StringUtil.Trim( StringUtil.Substring( AV13QueryString, 1, AV11Index));
					}
					else
					{
						AV13QueryString = "";
					}
				}
				// The ? is added even when the query is empty, giving a URL that ends in ?.
				AV9CurrentURL = AV9CurrentURL + "?" + AV13QueryString;
			}
			AV9CurrentURL = StringUtil.Trim( AV9CurrentURL);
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
			AV9CurrentURL = "";
			// The request wrapper that executePrivate reads for the method, the Referer header,
			// the script name and the query string.
			AV10URLExecute = new GxHttpRequest( context);
			AV13QueryString = "";
			context.Gx_err = 0;
		}

		private short AV11Index ;
		private string AV13QueryString ;
		private bool AV17IsPostMethod ;
		private bool AV18isWebApplication ;
		private bool GXt_boolean1 ;
		private string AV9CurrentURL ;
		private string aP0_CurrentURL ;
		private GxHttpRequest AV10URLExecute ;
	}
}
