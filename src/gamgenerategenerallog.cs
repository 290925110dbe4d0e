/*
 * Writes a trace line for an error, but only when tracing is enabled in the general settings. It
 * loads the settings, formats a message from the program name and the trimmed message, sends it to
 * the status output and then runs the stack-trace procedure. Nothing is returned, and with tracing
 * off nothing is written.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.Data.Common;
namespace GeneXus.Security.API
{
	public class gamgenerategenerallog : GXProcedure
	{
		private String AV11pPgmname ;
		private String AV9Message ;
		private String AV10Text ;
		private SdtGAMGeneralSettingSDT AV8GAMGeneralSettingSDT ;
		public gamgenerategenerallog( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgenerategenerallog( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_pPgmname ,
							 String aP1_Message )
		{
			this.AV11pPgmname = aP0_pPgmname;
			this.AV9Message = aP1_Message;
			initialize();
			executePrivate();
		}

		public void executeSubmit( String aP0_pPgmname ,
								   String aP1_Message )
		{
			gamgenerategenerallog objgamgenerategenerallog;
			objgamgenerategenerallog = new gamgenerategenerallog();
			objgamgenerategenerallog.AV11pPgmname = aP0_pPgmname;
			objgamgenerategenerallog.AV9Message = aP1_Message;
			objgamgenerategenerallog.context.SetSubmitInitialConfig(context);
			objgamgenerategenerallog.initialize();
			Submit( executePrivateCatch,objgamgenerategenerallog);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamgenerategenerallog)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The settings are fetched through the shared context on every call; any value above
			// zero counts as tracing enabled.
			new gamgetgamgeneralsetting(context ).execute( out  AV8GAMGeneralSettingSDT) ;
			if ( AV8GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				// %1 and %2 take the program name and the trimmed message, and the other seven
				// arguments are empty. Example: "login" and " bad password " yield "GAMTrace-Error
				// when login bad password".
				AV10Text = StringUtil.Format( "GAMTrace-Error when %1 %2", AV11pPgmname, StringUtil.Trim( AV9Message), "", "", "", "", "", "", "");
				context.StatusMessage( AV10Text);
				new gamgetstacktrace(context ).execute( ) ;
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
			// A fresh settings object for each run, which executePrivate then replaces through the
			// out parameter.
			AV8GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV10Text = "";
			context.Gx_err = 0;
		}

	}

}
