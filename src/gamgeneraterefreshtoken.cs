/*
 * Builds a refresh token by asking gamgeneratetoken for a fresh token and prefixing part of it
 * with a zero-padded refresh number. execute stores the repository and the number in fields and
 * runs initialize and then executePrivate. It then copies the built string to the out parameter.
 * executeUdp returns the string directly, and executeSubmit runs executePrivate on a fresh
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
	public class gamgeneraterefreshtoken : GXProcedure
	{
		public gamgeneraterefreshtoken( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgeneraterefreshtoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 short aP1_RefreshNro ,
							 out string aP2_RefreshToken )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV8RefreshNro = aP1_RefreshNro;
			this.AV9RefreshToken = "" ;
			initialize();
			executePrivate();
			aP2_RefreshToken=this.AV9RefreshToken;
		}

		public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
								  short aP1_RefreshNro )
		{
			execute(aP0_CacheRepository, aP1_RefreshNro, out aP2_RefreshToken);
			return AV9RefreshToken ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   short aP1_RefreshNro ,
								   out string aP2_RefreshToken )
		{
			gamgeneraterefreshtoken objgamgeneraterefreshtoken;
			objgamgeneraterefreshtoken = new gamgeneraterefreshtoken();
			objgamgeneraterefreshtoken.AV11CacheRepository = aP0_CacheRepository;
			objgamgeneraterefreshtoken.AV8RefreshNro = aP1_RefreshNro;
			objgamgeneraterefreshtoken.AV9RefreshToken = "" ;
			objgamgeneraterefreshtoken.context.SetSubmitInitialConfig(context);
			objgamgeneraterefreshtoken.initialize();
			Submit( executePrivateCatch,objgamgeneraterefreshtoken);
			aP2_RefreshToken=this.AV9RefreshToken;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgeneraterefreshtoken)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Values reach gamgeneratetoken through the GXt_ temporaries and are copied back
			// afterwards: the date goes by ref and is written back into AV12Now, and the token
			// returns as an out value. The 32 is passed through as given.
			GXt_char1 = AV10Token;
			GXt_dtime2 = AV12Now;
			new gamgeneratetoken(context ).execute(  AV11CacheRepository,  32, ref  GXt_dtime2, out  GXt_char1) ;
			AV12Now = GXt_dtime2;
			// For refresh number 7, Str gives a right-aligned 4-character field that trims to "7",
			// and padding makes it "007". The result is "007" followed by the token's first 36
			// characters, 39 characters in all when the token is at least 36 long.
			AV10Token = GXt_char1;
			// The result is the refresh number formatted by Str at width 4 with no decimals and trimmed, then
			// padded on the left with "0" to at least 3 characters, followed by the first 36
			// characters of the new token. Substring is 1-based here, so (1, 36) starts at the
			// first character.
			AV9RefreshToken = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV8RefreshNro), 4, 0)), 3, "0") + StringUtil.Substring( AV10Token, 1, 36);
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
			AV9RefreshToken = "";
			AV10Token = "";
			GXt_char1 = "";
			// Both date holders are reset here on every run, so gamgeneratetoken receives
			// DateTime.MinValue through the by-ref date.
			AV12Now = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			context.Gx_err = 0;
		}

		private short AV8RefreshNro ;
		private string AV9RefreshToken ;
		private string AV10Token ;
		private string GXt_char1 ;
		private DateTime AV12Now ;
		private DateTime GXt_dtime2 ;
		private string aP2_RefreshToken ;
		private SdtCacheRepository AV11CacheRepository ;
	}

}
