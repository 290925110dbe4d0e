/*
 * Reads a connection key from the file connection.gam. The directory and the general settings come
 * from getpathfilesgam, and the file name is appended to that directory. The reader moves to the
 * Connection element and keeps the value of the next node only when that node is named key, then
 * trims it. Trace messages go through S111 and appear only when the settings enable tracing.
 */
namespace GeneXus.Security.API
{
	using System;
	using GeneXus.Application;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.XML;
	using System.Xml.Serialization;
	using System;
	using GeneXus.Utils;

	public class getfileconnectionkey : GXProcedure
	{
		public getfileconnectionkey( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public getfileconnectionkey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The key starts empty, so a missing or differently named element returns "".
		/// </summary>
		public void execute( out string aP0_SysConnCfgKey )
		{
			AV17SysConnCfgKey = "" ;
			initialize();
			executePrivate();
			aP0_SysConnCfgKey=AV17SysConnCfgKey;
		}

		/// <summary>
		/// Function-style wrapper that returns the key directly.
		/// </summary>
		public string executeUdp( )
		{
			execute(out aP0_SysConnCfgKey);
			return AV17SysConnCfgKey ;
		}

		public void executeSubmit( out string aP0_SysConnCfgKey )
		{
			getfileconnectionkey objgetfileconnectionkey;
			objgetfileconnectionkey = new getfileconnectionkey();
			objgetfileconnectionkey.AV17SysConnCfgKey = "" ;
			objgetfileconnectionkey.context.SetSubmitInitialConfig(context);
			objgetfileconnectionkey.initialize();
			Submit( executePrivateCatch, objgetfileconnectionkey);
			aP0_SysConnCfgKey=this.AV17SysConnCfgKey;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getfileconnectionkey)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV11FileName;
			new getpathfilesgam(context ).execute( ref  AV15GAMGeneralSettingSDT, out  GXt_char1) ;
			AV11FileName = GXt_char1;
			// The name is appended with no separator, so the path from getpathfilesgam must
			// already end in one.
			AV11FileName += "connection.gam";
			AV16Message = "&FileName: " + AV11FileName;
			/* Execute user subroutine: 'DO LOGTRACE' */
			S111 ();
			// Leaves early if the trace routine signalled a return.
			if (returnInSub) 
			{
				cleanup();
				return;
			}
			if ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				new gamgetstacktrace(context ).execute();
			}
			AV19XMLReader.Open(AV11FileName);
			// ReadType positions the reader on Connection, and Read advances to the node whose
			// name is checked below.
			AV19XMLReader.ReadType(1, "Connection");
			AV19XMLReader.Read();
			if ( StringUtil.StrCmp(AV19XMLReader.Name, "key") == 0 )
			{
				AV17SysConnCfgKey = AV19XMLReader.Value;
			}
			AV19XMLReader.Close();
			AV17SysConnCfgKey = StringUtil.Trim( AV17SysConnCfgKey);
			// The trace shows "********" when a key was found and empty text otherwise, so the key
			// itself is never logged.
			AV16Message = "&SysConnCfgKey: " + (String.IsNullOrEmpty(AV17SysConnCfgKey) ? "" : "********");
			/* Execute user subroutine: 'DO LOGTRACE' */
			S111 ();
			cleanup();
		}

		/// <summary>
		/// Formats AV16Message, which the caller sets beforehand, and shows it only when
		/// Enabletracing is positive.
		/// </summary>
		protected void S111( )
		{
			/* 'DO LOGTRACE' Routine */
			returnInSub = false;
			if ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				AV20Text = StringUtil.Format( "GAMTrace-GetFileConnectionKey connection.gam file (%1).", StringUtil.Trim( AV16Message), "", "", "", "", "", "", "", "");
				context.StatusMessage( AV20Text) ;
			}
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
			AV17SysConnCfgKey = "";
			AV11FileName = "";
			GXt_char1 = "";
			AV15GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV16Message = "";
			// The XML reader resolves paths from the application's physical path.
			AV19XMLReader = new GXXMLReader( context.GetPhysicalPath());
			AV20Text = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV17SysConnCfgKey ;
		private string AV11FileName ;
		private string GXt_char1 ;
		private string AV16Message ;
		private string AV20Text ;
		private bool returnInSub ;
		private string aP0_SysConnCfgKey ;
		private GXXMLReader AV19XMLReader ;
		private SdtGAMGeneralSettingSDT AV15GAMGeneralSettingSDT ;
	}

}
