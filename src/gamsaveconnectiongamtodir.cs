/*
 * Builds the path of a connection.gam file from a directory and hands the connection XML to
 * gamsaveconnectiongamtofile to write there, returning that procedure's error collection. Callers
 * use execute, executeUdp or executeSubmit. Each stores the inputs in fields and runs initialize,
 * then executePrivate derives the file name, delegates the write and calls cleanup.
 */
using System;
using GeneXus.Utils;
namespace GeneXus.Security.API {
	public class gamsaveconnectiongamtodir : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Owns a new context, so IsMain is true and cleanup closes its connections.
		/// </summary>
		public gamsaveconnectiongamtodir() {
			this.context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context, and IsMain stays false, so cleanup leaves those connections
		/// open.
		/// </summary>
		public gamsaveconnectiongamtodir(GeneXus.Application.IGxContext context) {
			this.context = context;
			IsMain = false;
		}

		public void execute(string aP0_pDirectoryPath,  string aP1_ConnectionXML ,out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV23pDirectoryPath = aP0_pDirectoryPath;
			this.AV19ConnectionXML = aP1_ConnectionXML;
			this.AV21Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			initialize();
			executePrivate();
			aP2_Errors=this.AV21Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_pDirectoryPath,  string aP1_ConnectionXML )
		{
			execute(aP0_pDirectoryPath, aP1_ConnectionXML, out aP2_Errors);
			return AV21Errors ;
		}

		public void executeSubmit( string aP0_pDirectoryPath,  string aP1_ConnectionXML ,out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			gamsaveconnectiongamtodir objgamsaveconnectiongamtodir;
			objgamsaveconnectiongamtodir = new gamsaveconnectiongamtodir();
			objgamsaveconnectiongamtodir.AV23pDirectoryPath = aP0_pDirectoryPath;
			objgamsaveconnectiongamtodir.AV19ConnectionXML = aP1_ConnectionXML;
			objgamsaveconnectiongamtodir.AV21Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			objgamsaveconnectiongamtodir.context.SetSubmitInitialConfig(context);
			objgamsaveconnectiongamtodir.initialize();
			Submit( executePrivateCatch,objgamsaveconnectiongamtodir);
			// aP2_Errors receives this instance's AV21Errors, not the collection of the submitted
			// copy that runs in the background.
			aP2_Errors=this.AV21Errors;
		}

		/// <summary>
		/// Runs on the submitted copy; any failure is written to the event log and then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo)
		{
			try
			{
				((gamsaveconnectiongamtodir)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate()
		{
			// Trimming and mapping "." to empty make both a blank path and the current-directory
			// marker yield the bare name connection.gam.
			AV9DirectoryPath = StringUtil.Trim( AV23pDirectoryPath);
			if ( StringUtil.StrCmp(AV9DirectoryPath, ".") == 0 )
			{
				AV9DirectoryPath = "";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9DirectoryPath)) && new gamiswebapplication(context).executeUdp( ) )
			{
				AV26WebInfPath = AV25File.Separator+"WEB-INF";
			}
			AV10FileName = AV9DirectoryPath;
			// A separator is appended only when the path is non-empty and does not already end in
			// one; with separator "/", both "conf" and "conf/" give "conf/connection.gam".
			if ( ( StringUtil.Len( AV10FileName) > 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV10FileName, StringUtil.Len( AV10FileName), 1), AV25File.Separator) != 0 ) )
			{
				AV10FileName += AV25File.Separator;
			}
			AV10FileName += "connection.gam";
			// The callee's out parameter replaces AV21Errors, so the caller sees the errors it
			// reports.
			new gamsaveconnectiongamtofile(context ).execute(  AV10FileName, AV19ConnectionXML, out  AV21Errors) ;
			cleanup();
		}

		public override void cleanup() {
			CloseOpenCursors();
			if (IsMain) context.CloseConnections();
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize() {
			AV21Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9DirectoryPath = "";
			AV26WebInfPath = "";
			// This GxFile, rooted at the physical path, supplies the Separator used when building
			// the file name.
			AV25File = new GxFile(context.GetPhysicalPath());
			AV10FileName = "";
			context.Gx_err = (short)(0) ;
		}

		private string AV10FileName ;
		private string AV23pDirectoryPath ;
		private string AV19ConnectionXML ;
		private string AV9DirectoryPath ;
		private string AV26WebInfPath ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV21Errors ;
		private GxFile AV25File ;
	}

}
