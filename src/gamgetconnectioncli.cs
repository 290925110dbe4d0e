/*
 * Resolves the client connection descriptor for the current web session. A connection cached as
 * JSON under the session key "GAMConCli" is reused when it has a name. Otherwise a repository GUID
 * is taken from the first available of: the forced GUID argument, the default repository in the
 * general settings, or the repository tied to a device OAuth token. When there is no token, a
 * connection name is read from the "GAMRememberUser" cookie instead. The name or GUID is passed to
 * gamgetconnectiongam, whose connection and errors become this procedure's outputs.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using System;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Http;
namespace GeneXus.Security.API
{
	public class gamgetconnectioncli : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and loads the data stores, and IsMain
		/// set to true makes cleanup close that context's connections.
		/// </summary>
		public gamgetconnectioncli( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
            context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for calls from another procedure: it shares the caller's context, and IsMain
		/// set to false leaves closing connections to the caller.
		/// </summary>
		public gamgetconnectioncli( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The forced GUID is stored before initialize, which does not reset it; initialize does
		/// replace the output fields, and executePrivate then fills them before they are copied
		/// out.
		/// </summary>
		public void execute( string aP0_ForceRepGUID ,
							 out SdtCacheConnectionCli aP1_ConnectionCli ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV23ForceRepGUID = aP0_ForceRepGUID;
			this.AV13ConnectionCli = new SdtCacheConnectionCli(context) ;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP1_ConnectionCli=this.AV13ConnectionCli;
			aP2_Errors=this.AV15Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ForceRepGUID ,
												out SdtCacheConnectionCli aP1_ConnectionCli )
		{
			// Runs the same path as execute but returns the error collection; the connection still
			// comes back through the out parameter.
			execute(aP0_ForceRepGUID, out aP1_ConnectionCli, out aP2_Errors);
			return AV15Errors ;
		}

		public void executeSubmit( string aP0_ForceRepGUID ,
								   out SdtCacheConnectionCli aP1_ConnectionCli ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			gamgetconnectioncli objgamgetconnectioncli;
			// Runs the lookup on a new standalone instance through Submit; the out values here are
			// read from this instance's own fields, not the submitted instance's.
			objgamgetconnectioncli = new gamgetconnectioncli();
			objgamgetconnectioncli.AV23ForceRepGUID = aP0_ForceRepGUID;
			objgamgetconnectioncli.AV13ConnectionCli = new SdtCacheConnectionCli(context) ;
			objgamgetconnectioncli.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamgetconnectioncli.context.SetSubmitInitialConfig(context);
			objgamgetconnectioncli.initialize();
			Submit( executePrivateCatch,objgamgetconnectioncli);
			aP1_ConnectionCli=this.AV13ConnectionCli;
			aP2_Errors=this.AV15Errors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetconnectioncli)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and then rethrown, so the failure
				// still propagates out of the submitted work.
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Settings are loaded first because every trace message and the default-repository
			// fallback read them.
			new gamgetgamgeneralsetting(context ).execute( out  AV25GAMGeneralSettingSDT) ;
			AV16String = AV11WebSession.Get("GAMConCli");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16String)) )
			{
				// A non-blank cached JSON value fills the descriptor, and a cached descriptor with
				// a name skips the whole lookup below.
				AV13ConnectionCli.FromJSonString(AV16String, null);
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV13ConnectionCli.gxTpr_Name)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV13ConnectionCli.gxTpr_Name)) ) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23ForceRepGUID) ) )
				{
					AV21RepositoryGUID = AV23ForceRepGUID;
					if ( AV25GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( StringUtil.Format( "GAMTrace-GAMGetConnectionCli Forced repository %1", AV21RepositoryGUID, "", "", "", "", "", "", "", ""));
					}
				}
				else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25GAMGeneralSettingSDT.gxTpr_Defaultrepository)) )
				{
					AV21RepositoryGUID = AV25GAMGeneralSettingSDT.gxTpr_Defaultrepository;
					if ( AV25GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( StringUtil.Format( "GAMTrace-GAMGetConnectionCli Default Repository %1", AV21RepositoryGUID, "", "", "", "", "", "", "", ""));
					}
				}
				else
				{
					// The device flag passes through the GXt_boolean1 temporary; the token and app
					// client id come back as out parameters.
					GXt_boolean1 = AV19isFromDevice;
					new gamaccessfromdevice(context ).execute( out  AV20OauthToken, out  AV24AppClientID, out  GXt_boolean1) ;
					AV19isFromDevice = GXt_boolean1;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20OauthToken)) )
					{
						GXt_char2 = AV21RepositoryGUID;
						new gamgetrepositoryguidgiventoken(context ).execute(  AV20OauthToken, out  GXt_char2) ;
						AV21RepositoryGUID = GXt_char2;
						if ( AV25GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( StringUtil.Format( "GAMTrace-GAMGetConnectionCli Token Repository %1", AV21RepositoryGUID, "", "", "", "", "", "", "", ""));
						}
					}
					else
					{
						new gamcookieapi(context ).execute( "get", "GAMRememberUser", ref AV17Text, (DateTime)(DateTime.MinValue), ref AV22Errors2) ;
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17Text)) )
						{
							// The connection name is the text before the first ';'. Example:
							// "Main;abc" gives position 5, so Substring from 1 with length 4
							// yields "Main".
							AV18Len = (short)(StringUtil.StringSearch( AV17Text, ";", 1));
							AV12ConName = StringUtil.Substring( AV17Text, 1, (int)(AV18Len-1));
							if ( AV25GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( StringUtil.Format( "GAMTrace-GAMGetConnectionCli RememberMe Repository from Connection %1", AV12ConName, "", "", "", "", "", "", "", ""));
							}
						}
						else
						{
							AV12ConName = "";
						}
					}
				}
				// Only the cookie branch sets AV12ConName. The forced, default and token branches
				// leave it empty, so gamgetconnectiongam receives only a repository GUID there.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13ConnectionCli.gxTpr_Name)) )
				{
					// ForceMatchValue false lets gamgetconnectiongam fall back to a sole
					// configured connection when nothing matches; its errors replace AV15Errors.
					new gamgetconnectiongam(context ).execute(  AV12ConName,  AV21RepositoryGUID,  false, out  AV13ConnectionCli, out  AV15Errors) ;
				}
				if ( AV25GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( StringUtil.Format( "GAMTrace-GAMGetConnectionCli SET Repository %1", AV21RepositoryGUID, "", "", "", "", "", "", "", ""));
				}
			}
			cleanup();
		}
		/// <summary>
		/// Closes database connections only for a standalone instance, then ends the program with
		/// ExitApp.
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Resets the per-run fields. AV11WebSession is bound to the context's session here, so
			// executePrivate must run after initialize.
			AV13ConnectionCli = new SdtCacheConnectionCli(context);
			AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV25GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV16String = "";
			AV11WebSession = context.GetSession();
			AV21RepositoryGUID = "";
			AV20OauthToken = "";
			AV24AppClientID = "";
			GXt_char2 = "";
			AV17Text = "";
			Gx_date = DateTime.MinValue;
			AV22Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV12ConName = "";
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV18Len ;
		private string AV23ForceRepGUID ;
		private string AV16String ;
		private string AV21RepositoryGUID ;
		private string AV20OauthToken ;
		private string AV24AppClientID ;
		/// <summary>
		/// GXt_char2 and GXt_boolean1 carry out-parameter values between the called procedures and
		/// the AV fields.
		/// </summary>
		private string GXt_char2 ;
		private string AV17Text ;
		private string AV12ConName ;
		private DateTime Gx_date ;
		private bool AV19isFromDevice ;
		private bool GXt_boolean1 ;
		private IGxSession AV11WebSession ;
		private SdtCacheConnectionCli aP1_ConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV15Errors ;
		private GXBaseCollection<SdtErrorSDT> AV22Errors2 ;
		private SdtCacheConnectionCli AV13ConnectionCli ;
		private SdtGAMGeneralSettingSDT AV25GAMGeneralSettingSDT ;
	}

}
