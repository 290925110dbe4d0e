/*
 * Trims a URL string and, if its last character is a slash, removes that one slash, then returns
 * the result through an out parameter. execute copies the input into a field, resets state with
 * initialize, runs executePrivate and copies the field out. executeUdp wraps execute as a return
 * value, and executeSubmit runs the same work on a new instance through Submit.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Mail;
using System.Net.Mail;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API
{
	public class gamgeturlwithoutlastbar : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and loads its own context, and IsMain=true makes
		/// cleanup close that context's connections.
		/// </summary>
		public gamgeturlwithoutlastbar( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside the caller's context, and IsMain=false keeps cleanup from closing the
		/// caller's connections.
		/// </summary>
		public gamgeturlwithoutlastbar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_URLin ,
							 out string aP1_URLout )
		{
			this.AV8URLin = aP0_URLin;
			this.AV9URLout = "" ;
			initialize();
			executePrivate();
			aP1_URLout=this.AV9URLout;
		}

		public string executeUdp( string aP0_URLin )
		{
			execute(aP0_URLin, out aP1_URLout);
			return AV9URLout ;
		}

		public void executeSubmit( string aP0_URLin ,
								   out string aP1_URLout )
		{
			gamgeturlwithoutlastbar objgamgeturlwithoutlastbar;
			objgamgeturlwithoutlastbar = new gamgeturlwithoutlastbar();
			objgamgeturlwithoutlastbar.AV8URLin = aP0_URLin;
			objgamgeturlwithoutlastbar.AV9URLout = "" ;
			objgamgeturlwithoutlastbar.context.SetSubmitInitialConfig(context);
			objgamgeturlwithoutlastbar.initialize();
			Submit( executePrivateCatch,objgamgeturlwithoutlastbar);
			aP1_URLout=this.AV9URLout;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgeturlwithoutlastbar)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}


		void executePrivate( )
		{
			AV9URLout = StringUtil.Trim( AV8URLin);
			AV10Len = (short)(StringUtil.Len( AV9URLout));
			if ( StringUtil.StrCmp(StringUtil.Substring( AV9URLout, AV10Len, 1), "/") == 0 )
			{
				AV9URLout = StringUtil.Substring( AV9URLout, 1, AV10Len-1);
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
			AV9URLout = "";
			context.Gx_err = 0;
		}

		private short AV10Len ;
		private string AV8URLin ;
		private string AV9URLout ;
		private string aP1_URLout ;
	}

}
