/*
 * Runs a one-time migration of GAM data from 4.0.3 to 4.0.4 through the eight cursors declared in
 * gammigra403to404__default, each run through pr_default by its index. It first adds a small-image
 * property to each authentication type of one of four known kinds. It then makes sure an
 * administrator role carries the external id is_gam_administrator, and records 4.0.4 as the
 * GAMVersion system parameter, updating that row or inserting it when the update finds none. Query
 * results arrive in the one-element arrays registered in initialize, so initialize must run before
 * executePrivate; the work is committed at the end and again in cleanup.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Security.API
{
	public class gammigra403to404 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and loads its own context, and IsMain true makes
		/// cleanup close that context's connections.
		/// </summary>
		public gammigra403to404( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for calls from another procedure: it works on the object returned by
		/// UtlClone rather than the caller's context, and IsMain false means cleanup does not close
		/// connections.
		/// </summary>
		public gammigra403to404( IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the migration through Submit on a fresh instance built by the parameterless
		/// constructor, configured from this context and initialized before it is handed over.
		/// </summary>
		public void executeSubmit( )
		{
			gammigra403to404 objgammigra403to404;
			objgammigra403to404 = new gammigra403to404();
			objgammigra403to404.context.SetSubmitInitialConfig(context);
			objgammigra403to404.initialize();
			Submit( executePrivateCatch,objgammigra403to404);
		}

		/// <summary>
		/// Entry point for Submit: an exception is written to the event log and then rethrown, so
		/// the failure still reaches the caller of the submitted work.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gammigra403to404)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
			finally
			{
			}
		}

		void executePrivate( )
		{
			// Nothing below sets AV9IsOk to false, so the version step guarded by it runs on every
			// pass.
			AV9IsOk = true;
			context.StatusMessage( context.GetMessage( "Data migration from 4.0.3 to 4.0.4", ""));
			/* Using cursor P00K82 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A344AutTypeName = P00K82_A344AutTypeName[0];
				A1RepId = P00K82_A1RepId[0];
				A340AutTypeType = P00K82_A340AutTypeType[0];
				// Cleared for every row, so a type outside the four kinds below keeps an empty
				// name and gets no property row.
				AV36ImageName = "";
				// For example, AutTypeType "Google" looks up the message GAMButtonGoogleSmall;
				// whatever text GetMessage returns becomes the stored property value.
				if ( StringUtil.StrCmp(A340AutTypeType, "Facebook") == 0 )
				{
					AV36ImageName = context.GetMessage( "GAMButtonFacebookSmall", "");
				}
				else if ( StringUtil.StrCmp(A340AutTypeType, "Google") == 0 )
				{
					AV36ImageName = context.GetMessage( "GAMButtonGoogleSmall", "");
				}
				else if ( StringUtil.StrCmp(A340AutTypeType, "Twitter") == 0 )
				{
					AV36ImageName = context.GetMessage( "GAMButtonTwitterSmall", "");
				}
				else if ( StringUtil.StrCmp(A340AutTypeType, "GAMRemote") == 0 )
				{
					AV36ImageName = context.GetMessage( "GAMButtonGAMRemoteSmall", "");
				}
				// RTrim makes a name of only spaces count as empty, so such a row is skipped like
				// an unknown type.
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV36ImageName)) )
				{
					// The new property is keyed by the row's RepId and AutTypeName, the id from
					// the SmallImageName message and token "*"; n343AutTypePropValue false writes
					// the value instead of NULL.
					A341AutTypePropId = context.GetMessage( "SmallImageName", "");
					A752AutTypePropToken = "*";
					A343AutTypePropValue = AV36ImageName;
					n343AutTypePropValue = false;
					/* Using cursor P00K83 */
					pr_default.execute(1, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken, n343AutTypePropValue, A343AutTypePropValue});
					pr_default.close(1);
					// Marks AuthenticationTypeProp as changed in the smart cache so readers do not
					// keep serving entries from before the insert.
					pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp") ;
					// A status of 1 from the insert sets Gx_err and the GXM_noupdate message, but
					// the loop still moves on to the next type.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			/* Using cursor P00K84 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A3RoleExtId = P00K84_A3RoleExtId[0];
				n3RoleExtId = P00K84_n3RoleExtId[0];
				A2RoleId = P00K84_A2RoleId[0];
				A1RepId = P00K84_A1RepId[0];
				AV37AdminRoleId = A2RoleId;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(2);
			if ( AV37AdminRoleId == 0 )
			{
				n3RoleExtId = false;
				/* Using cursor P00K85 */
				pr_default.execute(3);
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("Role") ;
				/* Using cursor P00K86 */
				pr_default.execute(4);
				while ( (pr_default.getStatus(4) != 101) )
				{
					A2RoleId = P00K86_A2RoleId[0];
					A1RepId = P00K86_A1RepId[0];
					A3RoleExtId = P00K86_A3RoleExtId[0];
					n3RoleExtId = P00K86_n3RoleExtId[0];
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A3RoleExtId)) )
					{
						A3RoleExtId = "is_gam_administrator";
						n3RoleExtId = false;
					}
					/* Using cursor P00K87 */
					pr_default.execute(5, new Object[] {n3RoleExtId, A3RoleExtId, A1RepId, A2RoleId});
					pr_default.close(5);
					pr_default.SmartCacheProvider.SetUpdated("Role") ;
					pr_default.readNext(4);
				}
				pr_default.close(4);
				// Commits the role changes before the version step begins.
				context.CommitDataStores("gammigra403to404",pr_default);
			}
			if ( AV9IsOk )
			{
				/* Using cursor P00K88 */
				pr_default.execute(6);
				AV44GXLvl49 = 0;
				if ( (pr_default.getStatus(6) != 101) )
				{
					AV44GXLvl49 = 1;
				}
				pr_default.close(6);
				pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
				if ( AV44GXLvl49 == 0 )
				{
					A36SysParId = "GAMVersion";
					A37SysParVal = "4.0.4";
					/* Using cursor P00K89 */
					pr_default.execute(7, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(7);
					pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
					// Same handling as the property insert: status 1 sets Gx_err and GXM_noupdate.
					if ( (pr_default.getStatus(7) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			context.CommitDataStores("gammigra403to404",pr_default);
			cleanup();
		}

		/// <summary>
		/// Commits any work still pending, then closes connections only when this instance owns its
		/// context, and ends through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("gammigra403to404",pr_default);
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

		/// <summary>
		/// Resets the working fields and allocates the result buffers before any cursor runs.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00K82_A344AutTypeName = new string[] {""} ;
			P00K82_A1RepId = new int[1] ;
			P00K82_A340AutTypeType = new string[] {""} ;
			A344AutTypeName = "";
			A340AutTypeType = "";
			AV36ImageName = "";
			A341AutTypePropId = "";
			A752AutTypePropToken = "";
			A343AutTypePropValue = "";
			Gx_emsg = "";
			P00K84_A3RoleExtId = new string[] {""} ;
			P00K84_n3RoleExtId = new bool[] {false} ;
			P00K84_A2RoleId = new long[1] ;
			P00K84_A1RepId = new int[1] ;
			A3RoleExtId = "";
			P00K86_A2RoleId = new long[1] ;
			P00K86_A1RepId = new int[1] ;
			P00K86_A3RoleExtId = new string[] {""} ;
			P00K86_n3RoleExtId = new bool[] {false} ;
			A36SysParId = "";
			A37SysParVal = "";
			pr_gam = new DataStoreProvider(context, new gammigra403to404__gam(),
				 new Object[][] {
				}
			);
			// Entry i of this array lists the buffers for cursor i, in the order getResults writes
			// buf[0], buf[1] and so on; cursors that return no rows get an empty entry.
			pr_default = new DataStoreProvider(context, new gammigra403to404__default(),
				 new Object[][] {
					 new Object[] {
					P00K82_A344AutTypeName, P00K82_A1RepId, P00K82_A340AutTypeType
					}
					, new Object[] {
					}
					, new Object[] {
					P00K84_A3RoleExtId, P00K84_n3RoleExtId, P00K84_A2RoleId, P00K84_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					P00K86_A2RoleId, P00K86_A1RepId, P00K86_A3RoleExtId, P00K86_n3RoleExtId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV44GXLvl49 ;
		private int A1RepId ;
		private int GX_INS152 ;
		private int GX_INS6 ;
		private long A2RoleId ;
		private long AV37AdminRoleId ;
		private string scmdbuf ;
		private string A344AutTypeName ;
		private string A340AutTypeType ;
		private string AV36ImageName ;
		private string A341AutTypePropId ;
		private string A752AutTypePropToken ;
		private string Gx_emsg ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private bool AV9IsOk ;
		private bool n343AutTypePropValue ;
		private bool n3RoleExtId ;
		private string A343AutTypePropValue ;
		private string A3RoleExtId ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00K82_A344AutTypeName ;
		private int[] P00K82_A1RepId ;
		private string[] P00K82_A340AutTypeType ;
		private string[] P00K84_A3RoleExtId ;
		private bool[] P00K84_n3RoleExtId ;
		private long[] P00K84_A2RoleId ;
		private int[] P00K84_A1RepId ;
		private long[] P00K86_A2RoleId ;
		private int[] P00K86_A1RepId ;
		private string[] P00K86_A3RoleExtId ;
		private bool[] P00K86_n3RoleExtId ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Helper for the GAM store with an empty cursor list, so pr_gam can run no statements.
	/// </summary>
	public class gammigra403to404__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				};
		}

		/// <summary>
		/// Static, so it is built once and then shared by every instance of the helper.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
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

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter rslt ,
		                                     Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

	public partial class gammigra403to404__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static table built on the first call to cursorDefinitions and shared by all instances; a
		/// cursor's position in it is the index passed to pr_default.execute.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00K82;
				 prmP00K82 = new Object[] {
				 };
				 // Nullable parameters are marked Nullable=true; the execute calls pass each one's
				 // null flag just before its value, which is why they hand over one more item than
				 // this list has entries.
				 Object[] prmP00K83;
				 prmP00K83 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AutTypeName",GXType.NChar,60,0) ,
				new ParDef("@AutTypePropId",GXType.NChar,60,0) ,
				new ParDef("@AutTypePropToken",GXType.NChar,40,0) ,
				new ParDef("@AutTypePropValue",GXType.VarChar,2048,100){Nullable=true}
				} ;
				 Object[] prmP00K84;
				 prmP00K84 = new Object[] {
				 };
				 Object[] prmP00K85;
				 prmP00K85 = new Object[] {
				 };
				 Object[] prmP00K86;
				 prmP00K86 = new Object[] {
				 };
				 Object[] prmP00K87;
				 prmP00K87 = new Object[] {
				new ParDef("@RoleExtId",GXType.VarChar,100,60){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Int64,12,0)
				} ;
				 Object[] prmP00K88;
				 prmP00K88 = new Object[] {
				 };
				 Object[] prmP00K89;
				 prmP00K89 = new Object[] {
				new ParDef("@SysParId",GXType.NChar,30,0) ,
				new ParDef("@SysParVal",GXType.NChar,254,0)
				} ;
				 def = new CursorDef[] {
					new CursorDef("P00K82", "SELECT [AutTypeName], [RepId], [AutTypeType] FROM gam.[AuthenticationType] WITH (NOLOCK) ORDER BY [RepId], [AutTypeName] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K82,100, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("P00K83", "INSERT INTO gam.[AuthenticationTypeProp]([RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken], [AutTypePropValue]) VALUES(@RepId, @AutTypeName, @AutTypePropId, @AutTypePropToken, @AutTypePropValue)", GxErrorMask.GX_NOMASK,prmP00K83)
					,new CursorDef("P00K84", "SELECT TOP 1 [RoleExtId], [RoleId], [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RoleExtId] = 'is_gam_administrator' ORDER BY [RepId], [RoleId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K84,1, GxCacheFrequency.TIME_TO_TIME ,false,true )
					,new CursorDef("P00K85", "UPDATE gam.[Role] SET [RoleExtId]='is_gam_administrator'  WHERE [RepId] = 1 and [RoleId] = 2", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00K85)
					,new CursorDef("P00K86", "SELECT [RoleId], [RepId], [RoleExtId] FROM gam.[Role] WITH (UPDLOCK) WHERE [RepId] > 1 and [RoleId] = 2 ORDER BY [RepId], [RoleId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K86,1, GxCacheFrequency.TIME_TO_TIME ,true,false )
					,new CursorDef("P00K87", "UPDATE gam.[Role] SET [RoleExtId]=@RoleExtId  WHERE [RepId] = @RepId AND [RoleId] = @RoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00K87)
					,new CursorDef("P00K88", "UPDATE gam.[SysPar] SET [SysParVal]='4.0.4'  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00K88)
					,new CursorDef("P00K89", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK,prmP00K89)
				 };
			}
		}

		/// <summary>
		/// The switch value is the cursor index; column positions are 1-based and follow each
		/// SELECT list, and wasNull on the varchar column fills the matching null-flag buffer.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 60);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 30);
					return;
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					((int[]) buf[3])[0] = rslt.getInt(3);
					return;
				case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
				// Cursors 1, 3, 5 and 6 are INSERT or UPDATE statements with no result rows, so
				// nothing is read.
				case 1 :
					return;
				case 3 :
					return;
				case 5 :
					return;
				case 6 :
					return;
			}
		}

		/// <summary>
		/// Names the GAM store as the one these cursors run against.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter rslt ,
		                                     Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}
