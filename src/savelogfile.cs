/*
 * Writes one timestamped line with a caller's message to a log file whose path comes from a
 * message lookup. execute writes it at once, and executeSubmit writes it from a background
 * instance. The line reads "[- ", then the time, then " -] ", then the message.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public class savelogfile : GXProcedure
	{
		public savelogfile( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public savelogfile( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_msj )
		{
			this.AV8msj = aP0_msj;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_msj )
		{
			savelogfile objsavelogfile;
			objsavelogfile = new savelogfile();
			objsavelogfile.AV8msj = aP0_msj;
			objsavelogfile.context.SetSubmitInitialConfig(context);
			objsavelogfile.initialize();
			Submit( executePrivateCatch,objsavelogfile);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((savelogfile)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV12character = "";
			// The "o" format gives the local time in round-trip ISO 8601 form, with fractional
			// seconds and the offset.
			AV12character = DateTime.Now.ToString("o");
			// The path passes through GetMessage, so a message translation can redirect it; a
			// blank result skips writing.
			AV10FileName = context.GetMessage( "c:\\tmp\\logfile.txt", "");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10FileName)) )
			{
				// Each call opens the file, writes one text record, ends it with dfwnext and
				// closes the file, so nothing stays open between calls.
				AV9i = context.FileIOInstance.dfwopen( AV10FileName, StringUtil.Chr( 9), "", 1, "");
				AV9i = context.FileIOInstance.dfwptxt( "[- "+AV12character+" -] "+AV8msj, 0);
				AV9i = context.FileIOInstance.dfwnext( );
				AV9i = context.FileIOInstance.dfwclose( );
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
			AV12character = "";
			AV10FileName = "";
			context.Gx_err = 0;
		}

		private short AV9i ;
		private string AV8msj ;
		private string AV12character ;
		private string AV10FileName ;
	}

}
