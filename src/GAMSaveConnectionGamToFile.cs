/*
 * Writes a connection XML string to a connection.gam file and reports any failure in an error
 * collection. executePrivate first completes the path. It then writes the raw text through
 * GXXMLWriter and reduces any exception to its message. A nonblank message becomes error code 31.
 * On success, gamclearcache runs on the cache repository object created in initialize. The error
 * collection is the only output, and it is empty after a successful write.
 */
using GeneXus;
using System;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Web.WebExecute ;
using GeneXus.XML;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API
{
	public class gamsaveconnectiongamtofile : GXProcedure
	{
		public gamsaveconnectiongamtofile( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamsaveconnectiongamtofile( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_FilePath ,
                             string aP1_ConnectionXML ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV11FilePath = aP0_FilePath;
			this.AV8ConnectionXML = aP1_ConnectionXML;
			// initialize replaces this collection with a new empty one before executePrivate runs.
			// The collection returned through aP2_Errors is the one created by initialize.
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp(  string aP0_FilePath ,
                                                          string aP1_ConnectionXML )
		{
			execute( aP0_FilePath, aP1_ConnectionXML, out aP2_Errors);
			// The returned collection is the same one execute placed in aP2_Errors.
			return AV10Errors ;
		}

		public void executeSubmit( string aP0_FilePath ,
                                   string aP1_ConnectionXML ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			gamsaveconnectiongamtofile objgamsaveconnectiongamtofile;
			objgamsaveconnectiongamtofile = new gamsaveconnectiongamtofile();
			objgamsaveconnectiongamtofile.AV11FilePath = aP0_FilePath;
			objgamsaveconnectiongamtofile.AV8ConnectionXML = aP1_ConnectionXML;
			objgamsaveconnectiongamtofile.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamsaveconnectiongamtofile.context.SetSubmitInitialConfig(context);
			objgamsaveconnectiongamtofile.initialize();
			Submit( executePrivateCatch,objgamsaveconnectiongamtofile);
			aP2_Errors=this.AV10Errors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamsaveconnectiongamtofile)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{ 
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A path that does not end in "connection.gam" is treated as a folder, and the
			// separator and file name are appended. For example, "conf" becomes "conf", then
			// Separator, then "connection.gam". A path such as "myconnection.gam" already passes
			// the check and is used unchanged.
			if ( ! StringUtil.EndsWith( AV11FilePath, "connection.gam") )
			{
				AV11FilePath = AV11FilePath + AV15File.Separator + "connection.gam";
			}
			AV12Message = "";
			try
			{
				// The XML string is handed to WriteRawText without being parsed here.
				AV14XMLWriter.Open(AV11FilePath);
				AV14XMLWriter.WriteRawText(AV8ConnectionXML);
				AV14XMLWriter.Close();
			}
			catch ( Exception e )
			{
				// A failure in open, write or close is reduced to its message text. A blank
				// message is treated as success by the check below.
				AV12Message = e.Message;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Message)) )
			{
				// This first text goes only to the status output. AV13Text is then overwritten
				// with a second text that embeds the full XML, and that text becomes the error
				// message.
				AV13Text = StringUtil.Format( "Error when %1 write connection.gam - %2", AV19Pgmname, StringUtil.Trim( AV12Message), "", "", "", "", "", "", "");
				context.StatusMessage( AV13Text );
				AV13Text = StringUtil.Format( "Error ocurred when saving connection.gam - XML: %1", AV8ConnectionXML, "", "", "", "", "", "", "", "");
				AV9Error = new SdtErrorSDT(context);
				AV9Error.gxTpr_Code = 31;
				AV9Error.gxTpr_Message = AV13Text;
				AV10Errors.Add(AV9Error, 0);
			}
			else
			{
				// The cache is cleared only after a successful write, using the new
				// SdtCacheRepository object that initialize created.
				new GeneXus.Security.API.gamclearcache(context ).execute(  AV16CacheRepository) ;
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
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			// The file helper and the XML writer are both rooted at the context's physical path.
			// AV15File must exist before executePrivate reads its Separator.
			AV15File = new GxFile(context.GetPhysicalPath());
			AV12Message = "";
			AV14XMLWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
			AV13Text = "";
			AV19Pgmname = "";
			AV9Error = new SdtErrorSDT(context);
			AV16CacheRepository = new SdtCacheRepository(context);
			AV19Pgmname = "GAMSaveConnectionGamToFile";
			AV19Pgmname = "GAMSaveConnectionGamToFile";
			context.Gx_err = 0;
		}

		private string AV19Pgmname ;
		private string AV12Message ;
		private string AV13Text ;
		private string AV11FilePath ;
		private string AV8ConnectionXML ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GeneXus.XML.GXXMLWriter AV14XMLWriter ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private GxFile AV15File ;
		private SdtErrorSDT AV9Error ;
		private SdtCacheRepository AV16CacheRepository ;
	}

}
