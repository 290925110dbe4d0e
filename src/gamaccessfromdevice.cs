/*
 * Reads three values from the headers of the current HTTP request and returns them through out
 * parameters. gamgetagentserviceheader supplies the name of a device header, and isOK becomes true
 * only when that header contains "SmartDevice". The Authorization header is passed through
 * cleanaccesstoken and kept only when that call reports no errors and the result is not blank. The
 * DEVICE_APPID header is returned trimmed. Callers use execute, executeUdp (which returns isOK) or
 * executeSubmit, and each runs initialize before executePrivate because initialize creates the
 * request wrapper and error collection that executePrivate reads.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.Reorg;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.Xml.Serialization;
using GeneXus.Http.Server;
namespace GeneXus.Security.API
{
	public class gamaccessfromdevice : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs standalone: it builds its own context and loads the data
		/// stores, and IsMain makes cleanup close that context's connections.
		/// </summary>
		public gamaccessfromdevice( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Used when called from other code: the caller's context is shared and IsMain stays false,
		/// so cleanup leaves the connections open for the caller.
		/// </summary>
		public gamaccessfromdevice( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_OauthToken ,
                             out string aP1_AppClientID ,
                             out bool aP2_isOK )
		{
			this.AV11OauthToken = "" ;
			this.AV16AppClientID = "" ;
			this.AV10isOK = false ;
			initialize();
			executePrivate();
			aP0_OauthToken=this.AV11OauthToken;
			aP1_AppClientID=this.AV16AppClientID;
			aP2_isOK=this.AV10isOK;
		}

		public bool executeUdp( out string aP0_OauthToken ,
                                out string aP1_AppClientID )
		{
			execute(out aP0_OauthToken, out aP1_AppClientID, out aP2_isOK);
			return AV10isOK ;
		}

		public void executeSubmit( out string aP0_OauthToken ,
                                   out string aP1_AppClientID ,
                                   out bool aP2_isOK )
		{
			gamaccessfromdevice objgamaccessfromdevice;
			// The submitted work runs on a separate instance whose context takes the caller's
			// submit configuration before initialize runs.
			objgamaccessfromdevice = new gamaccessfromdevice();
			objgamaccessfromdevice.AV11OauthToken = "" ;
			objgamaccessfromdevice.AV16AppClientID = "" ;
			objgamaccessfromdevice.AV10isOK = false ;
			objgamaccessfromdevice.context.SetSubmitInitialConfig(context);
			objgamaccessfromdevice.initialize();
			Submit( executePrivateCatch,objgamaccessfromdevice);
			aP0_OauthToken=this.AV11OauthToken;
			aP1_AppClientID=this.AV16AppClientID;
			aP2_isOK=this.AV10isOK;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamaccessfromdevice)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and then rethrown, so the submitted work still fails
				// after the log entry is written.
				GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Resetting here means a request without the expected headers ends with isOK false and
			// an empty token.
			AV10isOK = false;
			AV11OauthToken = "";
			new gamgetagentserviceheader(context ).execute(  1, out  AV13HeaderName, out  AV14HeaderValue) ;
			AV8HeaderAppSmartDevice = AV9HttpRequest.GetHeader( AV13HeaderName);
			// StringSearch returns a 1-based position, or 0 when the text is absent. For example,
			// "Agent SmartDevice App" gives 7, so isOK becomes true.
			if ( StringUtil.StringSearch( AV8HeaderAppSmartDevice, "SmartDevice", 1) > 0 )
			{
				AV10isOK = true;
			}
			AV12HeaderOAuth = AV9HttpRequest.GetHeader( "Authorization");
			new cleanaccesstoken(context ).execute( ref  AV12HeaderOAuth, out  AV17Errors) ;
			// A header holding only spaces counts as blank after RTrim, so in that case the token
			// output stays empty.
			if ( ( AV17Errors.Count == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV12HeaderOAuth)) )
			{
				AV11OauthToken = AV12HeaderOAuth;
			}
			AV15HeaderClientID = AV9HttpRequest.GetHeader( "DEVICE_APPID");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15HeaderClientID)) )
			{
				AV16AppClientID = StringUtil.Trim( AV15HeaderClientID);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only the standalone instance closes connections, because only it created its own
			// context.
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
			AV11OauthToken = "";
			AV16AppClientID = "";
			AV13HeaderName = "";
			AV14HeaderValue = "";
			AV8HeaderAppSmartDevice = "";
			AV9HttpRequest = new GxHttpRequest( context);
			AV12HeaderOAuth = "";
			AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV15HeaderClientID = "";
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV16AppClientID ;
		private string AV13HeaderName ;
		private string AV14HeaderValue ;
		private string AV8HeaderAppSmartDevice ;
		private string AV12HeaderOAuth ;
		private string AV15HeaderClientID ;
		private bool AV10isOK ;
		private string AV11OauthToken ;
		private string aP0_OauthToken ;
		private string aP1_AppClientID ;
		private bool aP2_isOK ;
		private GxHttpRequest AV9HttpRequest ;
		private GXBaseCollection<SdtErrorSDT> AV17Errors ;
	}

}
