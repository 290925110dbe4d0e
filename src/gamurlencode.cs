/*
 * URL-encodes a string with System.Net.WebUtility.UrlEncode. execute stores the input, initialize
 * clears the result, executePrivate encodes the input and calls cleanup, and execute then copies
 * the result to the out parameter. executeUdp wraps execute for callers that want a return value.
 * executeSubmit prepares a separate instance and runs it through Submit.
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
	public class gamurlencode : GXProcedure
	{
		public gamurlencode( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves the caller's connections open.
		/// </summary>
		public gamurlencode( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ValueURL ,
		                     out string aP1_EncodeURL )
		{
			this.AV11ValueURL = aP0_ValueURL;
			this.AV10EncodeURL = "" ;
			initialize();
			executePrivate();
			aP1_EncodeURL=this.AV10EncodeURL;
		}

		/// <summary>
		/// Runs execute and returns the encoded string from the field instead of an out parameter.
		/// </summary>
		public string executeUdp( string aP0_ValueURL )
		{
			execute(aP0_ValueURL, out aP1_EncodeURL);
			return AV10EncodeURL ;
		}

		public void executeSubmit( string aP0_ValueURL ,
                                   out string aP1_EncodeURL )
		{
			gamurlencode objgamurlencode;
			objgamurlencode = new gamurlencode();
			objgamurlencode.AV11ValueURL = aP0_ValueURL;
			objgamurlencode.AV10EncodeURL = "" ;
			objgamurlencode.context.SetSubmitInitialConfig(context);
			objgamurlencode.initialize();
			Submit( executePrivateCatch,objgamurlencode);
			aP1_EncodeURL=this.AV10EncodeURL;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				gamurlencode stateInfoAsType = (gamurlencode) stateInfo;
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
			// Spaces become '+' and reserved characters become %XX escapes, for example "a b&c"
			// becomes "a+b%26c"; a null input gives null.
			AV10EncodeURL = System.Net.WebUtility.UrlEncode(AV11ValueURL);
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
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
			AV10EncodeURL = "";
			context.Gx_err = 0;
		}

		private string AV11ValueURL ;
		private string AV10EncodeURL ;
		private string aP1_EncodeURL ;
	}

}
