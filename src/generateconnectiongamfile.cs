/*
 * Writes a GAM connection file based on the first connection in a list and reports progress only
 * as status messages. executePrivate picks the output path and reads the first SysConnectionConfig
 * key through the single cursor of the default provider, or generates a GUID when no key is found.
 * It converts the first connection into a config record under that key and saves the record. Only
 * after a successful save is the work committed and an XML document holding just the key written
 * to the path. An empty list produces only the banner message.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
	public class generateconnectiongamfile : GXProcedure
	{
		public generateconnectiongamfile( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both data stores are looked up by name from the context, the same way in the
			// standalone and the nested constructor.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public generateconnectiongamfile( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// There are no outputs; results reach the user only as status messages.
		/// </summary>
		public void execute( GXBaseCollection<SdtConnection> aP0_Connections ,
                           string aP1_pConnectionGamFilePath )
		{
			this.AV13Connections = aP0_Connections;
			this.AV21pConnectionGamFilePath = aP1_pConnectionGamFilePath;
			initialize();
			executePrivate();
		}

		public void executeSubmit( GXBaseCollection<SdtConnection> aP0_Connections ,
                                 string aP1_pConnectionGamFilePath )
		{
			generateconnectiongamfile objgenerateconnectiongamfile;
			objgenerateconnectiongamfile = new generateconnectiongamfile();
			objgenerateconnectiongamfile.AV13Connections = aP0_Connections;
			objgenerateconnectiongamfile.AV21pConnectionGamFilePath = aP1_pConnectionGamFilePath;
			objgenerateconnectiongamfile.context.SetSubmitInitialConfig(context);
			objgenerateconnectiongamfile.initialize();
			Submit( executePrivateCatch,objgenerateconnectiongamfile);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((generateconnectiongamfile)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A blank path, or one made only of spaces, falls back to "connection.gam".
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV21pConnectionGamFilePath)) )
			{
				AV15ConnectionGamFilePath = "connection.gam";
			}
			else
			{
				AV15ConnectionGamFilePath = AV21pConnectionGamFilePath;
			}
			// isOK starts false, so an empty list skips the save, the commit and the file write.
			AV11isOK = false;
			context.StatusMessage( "======== Generating GAM connection file ========");
			if ( AV13Connections.Count > 0 )
			{
				// Cursor 0 is the TOP 1 query on SysConnectionConfig, and the break makes the loop
				// read at most one row, whose key becomes AV22SysConnCfgKey.
				pr_default.execute(0);
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1144SysConnCfgKey = P00J22_A1144SysConnCfgKey[0];
					A1145SysConnCfgRep = P00J22_A1145SysConnCfgRep[0];
					A1146SysConnCfgName = P00J22_A1146SysConnCfgName[0];
					AV22SysConnCfgKey = A1144SysConnCfgKey;
					break;
				}
				// The cursor is closed before any save runs.
				pr_default.close(0);
				// A blank key is replaced by a fresh GUID from gamgenerateguid.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV22SysConnCfgKey)) )
				{
					GXt_char1 = AV22SysConnCfgKey;
					new gamgenerateguid(context ).execute( out  GXt_char1) ;
					AV22SysConnCfgKey = GXt_char1;
				}
				// The loop stops on its first pass, so only item 1, the first connection, is
				// converted and the later items are not used.
				AV29GXV1 = 1;
				while ( AV29GXV1 <= AV13Connections.Count )
				{
					AV12Connection = ((SdtConnection)AV13Connections.Item(AV29GXV1));
					break;
				}
				// The connection becomes a SysConnectionConfig record under the chosen key, and
				// savesysconnectionconfig stores that record.
				new connectiontosysconnectionconfigsdt(context ).execute(  AV22SysConnCfgKey,  AV12Connection, out  AV23SysConnectionConfigSDT) ;
				new savesysconnectionconfig(context ).execute(  AV23SysConnectionConfigSDT, out  AV11isOK, out  AV18Errors) ;
				if ( AV11isOK )
				{
					// The commit runs only after a successful save and names this procedure and
					// the default provider.
					context.CommitDataStores("generateconnectiongamfile",pr_default);
					// The file holds only the trimmed key, which ToXml turns into XML.
					AV20Connection_GAM.gxTpr_Key = StringUtil.Trim( AV22SysConnCfgKey);
					AV24FileXML = AV20Connection_GAM.ToXml(true, true, "", "");
					// This call replaces AV18Errors, so only errors from writing the file are
					// shown below.
					new gamsaveconnectiongamtofile(context ).execute(  AV15ConnectionGamFilePath,  AV24FileXML, out  AV18Errors) ;
					if ( AV18Errors.Count > 0 )
					{
						AV30GXV2 = 1;
						// Each error message is shown in turn, from index 1 to Count.
						while ( AV30GXV2 <= AV18Errors.Count )
						{
							AV25Error = ((SdtErrorSDT)AV18Errors.Item(AV30GXV2));
							context.StatusMessage( AV25Error.gxTpr_Message);
							AV30GXV2 = (int)(AV30GXV2+1);
						}
					}
					else
					{
						context.StatusMessage( "Connection gam file generated correctly at " + AV15ConnectionGamFilePath);
					}
				}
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
			AV15ConnectionGamFilePath = "";
			scmdbuf = "";
			// One-element arrays that getResults fills at index 0 for each row it reads.
			P00J22_A1144SysConnCfgKey = new string[] {""} ;
			P00J22_A1145SysConnCfgRep = new string[] {""} ;
			P00J22_A1146SysConnCfgName = new string[] {""} ;
			A1144SysConnCfgKey = "";
			A1145SysConnCfgRep = "";
			A1146SysConnCfgName = "";
			AV22SysConnCfgKey = "";
			GXt_char1 = "";
			AV12Connection = new SdtConnection(context);
			AV23SysConnectionConfigSDT = new SdtSysConnectionConfigSDT(context);
			AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV20Connection_GAM = new SdtConnection_GAM(context);
			AV24FileXML = "";
			AV25Error = new SdtErrorSDT(context);
			// The GAM provider is built with an empty cursor list.
			pr_gam = new DataStoreProvider(context, new generateconnectiongamfile__gam(),
				new Object[][] {
				}
			);
			// The buffer arrays are registered in the order that getResults writes them: key,
			// repository, name.
			pr_default = new DataStoreProvider(context, new generateconnectiongamfile__default(),
				new Object[][] {
					new Object[] {
					P00J22_A1144SysConnCfgKey, P00J22_A1145SysConnCfgRep, P00J22_A1146SysConnCfgName
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV29GXV1 ;
		private int AV30GXV2 ;
		private String scmdbuf ;
		private String A1144SysConnCfgKey ;
		private String A1145SysConnCfgRep ;
		private String AV22SysConnCfgKey ;
		private String GXt_char1 ;
		private bool AV11isOK ;
		private String AV21pConnectionGamFilePath ;
		private String AV15ConnectionGamFilePath ;
		private String A1146SysConnCfgName ;
		private String AV24FileXML ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00J22_A1144SysConnCfgKey ;
		private String[] P00J22_A1145SysConnCfgRep ;
		private String[] P00J22_A1146SysConnCfgName ;
		private IDataStoreProvider pr_gam ;
		private GXBaseCollection<SdtConnection> AV13Connections ;
		private GXBaseCollection<SdtErrorSDT> AV18Errors ;
		private SdtConnection AV12Connection ;
		private SdtConnection_GAM AV20Connection_GAM ;
		private SdtErrorSDT AV25Error ;
		private SdtSysConnectionConfigSDT AV23SysConnectionConfigSDT ;
	}

	/// <summary>
	/// Declares no cursors: getCursors returns an empty array and getResults does nothing.
	/// </summary>
	public class generateconnectiongamfile__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[0] ;
			return cursors;
		}

		/// <summary>
		/// The static definitions are built once, on first use, and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[]{
				 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public generateconnectiongamfile__gam( )
		{
		}

		 void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter rslt ,
                                             Object[] parms )
		{
			base.setParameters( cursor, rslt, parms) ;
		}

	}

	public class generateconnectiongamfile__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Index 0 of this array is the cursor that pr_default.execute(0) runs.
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00J22;
				 prmP00J22 = new Object[] {
				};
				// The query takes no parameters and reads one row with NOLOCK, ordered by key,
				// repository and name.
				def = new CursorDef[] {
					new CursorDef("P00J22", "SELECT TOP 1 [SysConnCfgKey], [SysConnCfgRep], [SysConnCfgName] FROM gam.[SysConnectionConfig] WITH (NOLOCK) ORDER BY [SysConnCfgKey], [SysConnCfgRep], [SysConnCfgName] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J22,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Key and repository are read as strings of length 40 and the name as a
					// varchar, each into element 0 of its buffer.
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 40);
						((String[]) buf[1])[0] = rslt.getString(2, 40);
						((String[]) buf[2])[0] = rslt.getVarchar(3);
						return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public generateconnectiongamfile__default( )
		{
		}

		 void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter rslt ,
                                             Object[] parms )
		{
			base.setParameters( cursor, rslt, parms) ;
		}

	}

}
