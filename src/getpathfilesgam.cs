/*
 * Builds the directory path, with a trailing separator, from which GAM files are read, and reports
 * each step as a trace message when tracing is enabled. executePrivate first refreshes the
 * general-settings object so its tracing flag is current, then reports the starting path through
 * S111. With no path set, it falls back to the current directory, appends the separator from
 * AV8File and reports the final path.
 */
namespace GeneXus.Security.API {
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
public class getpathfilesgam : GXProcedure
{
	private string AV11Message;
	private string AV12Text;
	private bool returnInSub;
	private string AV9FilePath ;
	private string AV13WebInfPath;
	private SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT;
	private string aP1_FilePath;
	private GxFile AV8File;
	private SdtGAMGeneralSettingSDT AV10GAMGeneralSettingSDT ;
	public getpathfilesgam( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Modern", false);
	}

	public getpathfilesgam( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	/// <summary>
	/// The file path is reset before initialize, and the settings object is handed back by
	/// reference after the run.
	/// </summary>
	public void execute( ref SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ,
                        out string aP1_FilePath )
	{
		this.AV10GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
		this.AV9FilePath = "" ;
		initialize();
		executePrivate();
		aP0_GAMGeneralSettingSDT=this.AV10GAMGeneralSettingSDT;
		aP1_FilePath=this.AV9FilePath;
	}

	public string executeUdp( ref SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT )
	{
		execute(ref aP0_GAMGeneralSettingSDT, out aP1_FilePath);
		return AV9FilePath ;
	}

	public void executeSubmit( ref SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ,
                                 out string aP1_FilePath )
	{
		getpathfilesgam objgetpathfilesgam;
		objgetpathfilesgam = new getpathfilesgam();
		objgetpathfilesgam.AV10GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
		objgetpathfilesgam.AV9FilePath = "" ;
		objgetpathfilesgam.context.SetSubmitInitialConfig(context);
		objgetpathfilesgam.initialize();
		Submit( executePrivateCatch,objgetpathfilesgam);
		aP0_GAMGeneralSettingSDT=objgetpathfilesgam.AV10GAMGeneralSettingSDT;
		aP1_FilePath=this.AV9FilePath;
	}

	void executePrivateCatch( object stateInfo )
	{
		try
		{
			((getpathfilesgam)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
			throw;
		}
	}

	void executePrivate( )
	{
		// Runs first so that S111 sees the tracing setting.
		new getgeneralsettingenabletracing(context ).execute( ref  AV10GAMGeneralSettingSDT) ;
		AV11Message = "httpContext.getDefaultPath():"+AV9FilePath ;
		S111 ();
		if (returnInSub) { cleanup(); return; }
		// An empty or blank path becomes ".", the current directory; with separator "/" the result
		// is "./".
		if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV9FilePath)))
		{
			AV13WebInfPath = AV8File.Separator+"WEB-INF" ;
		}
		else
		{
			AV9FilePath = "." ;
		}
		AV9FilePath = AV9FilePath+AV8File.Separator ;
		AV11Message = AV9FilePath ;
		S111 ();
		if (returnInSub) { cleanup(); return; }
		cleanup();
	}

	protected void S111( )
	{
		/* 'TRACE' Routine */
		returnInSub = false;
		// Tracing is on only for a positive Enabletracing; the message replaces %1 in the format
		// text and is shown through the context's status message.
		if ( (AV10GAMGeneralSettingSDT.gxTpr_Enabletracing>0) )
		{
			AV12Text = StringUtil.Format( "GAMTrace-GetPathFilesGAM - Read file path (%1).", StringUtil.Trim( AV11Message), "", "", "", "", "", "", "", "");
			context.StatusMessage( AV12Text);
		}
	}

	public override void cleanup( )
	{
		CloseOpenCursors();
		// Only an instance that created its own context closes connections.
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
		AV9FilePath = "" ;
		AV11Message = "" ;
		AV13WebInfPath = "" ;
		// Built on the physical path so that Separator is available to executePrivate.
		AV8File = new GxFile(context.GetPhysicalPath());
		AV12Text = "";
		/* GeneXus formulas. */
		context.Gx_err = 0;
	}

}

}
