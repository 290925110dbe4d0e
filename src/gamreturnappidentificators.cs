/*
 * Hands out sequential numbers per repository and application from the gam.ApplicationNum table.
 * Each counter row is keyed by repository, application and a counter key, and only the keys
 * "AppEnv" and "AppMenu" are handled. execute copies its arguments into fields, initialize binds
 * the result buffers to the data store provider, and executePrivate runs the SQL statements that
 * gamreturnappidentificators__default defines, calling each by its index. For an existing row, the
 * stored last value is read under an update lock, raised by one and written back; with no row, a
 * new row starting at 1 is inserted. The work is then committed and the procedure cleans up.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Security.API
{
	public class gamreturnappidentificators : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it builds a fresh context and loads the data
		/// stores, and IsMain is true, so cleanup closes the connections.
		/// </summary>
		public gamreturnappidentificators( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Works on a clone of the caller's context. IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public gamreturnappidentificators( IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// All inputs must be in fields before initialize and executePrivate run. The id starts at
		/// 0 and stays 0 for any key other than "AppEnv" or "AppMenu". Now comes back through the
		/// ref parameter, possibly replaced by the current time.
		/// </summary>
		public void execute( int aP0_RepId ,
							 long aP1_AppId ,
							 string aP2_GAMIdentificatorKey ,
							 ref DateTime aP3_Now ,
							 out long aP4_Id )
		{
			this.AV10RepId = aP0_RepId;
			this.AV11AppId = aP1_AppId;
			this.AV9GAMIdentificatorKey = aP2_GAMIdentificatorKey;
			this.AV12Now = aP3_Now;
			this.AV8Id = 0 ;
			initialize();
			executePrivate();
			aP3_Now=this.AV12Now;
			aP4_Id=this.AV8Id;
		}

		/// <summary>
		/// Same as execute, but returns the id directly.
		/// </summary>
		public long executeUdp( int aP0_RepId ,
								long aP1_AppId ,
								string aP2_GAMIdentificatorKey ,
								ref DateTime aP3_Now )
		{
			execute(aP0_RepId, aP1_AppId, aP2_GAMIdentificatorKey, ref aP3_Now, out aP4_Id);
			return AV8Id ;
		}

		/// <summary>
		/// Runs a separate instance, with its own context configured from this one, through Submit.
		/// Now is copied back from that instance after Submit returns.
		/// </summary>
		public void executeSubmit( int aP0_RepId ,
								   long aP1_AppId ,
								   string aP2_GAMIdentificatorKey ,
								   ref DateTime aP3_Now ,
								   out long aP4_Id )
		{
			gamreturnappidentificators objgamreturnappidentificators;
			objgamreturnappidentificators = new gamreturnappidentificators();
			objgamreturnappidentificators.AV10RepId = aP0_RepId;
			objgamreturnappidentificators.AV11AppId = aP1_AppId;
			objgamreturnappidentificators.AV9GAMIdentificatorKey = aP2_GAMIdentificatorKey;
			objgamreturnappidentificators.AV12Now = aP3_Now;
			objgamreturnappidentificators.AV8Id = 0 ;
			objgamreturnappidentificators.context.SetSubmitInitialConfig(context);
			objgamreturnappidentificators.initialize();
			Submit( executePrivateCatch,objgamreturnappidentificators);
			aP3_Now=objgamreturnappidentificators.AV12Now;
			aP4_Id=this.AV8Id;
		}

		/// <summary>
		/// Logs the exception to the event log, then rethrows it so the submitter still sees the
		/// failure.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamreturnappidentificators)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A caller passing DateTime.MinValue gets the current time, which is stamped on the
			// row and returned through aP3_Now.
			if ( DateTime.MinValue == AV12Now )
			{
				AV12Now = DateTimeUtil.Now( context);
			}
			// Exact, case-sensitive match on the counter key; each branch works on its own row and
			// its own cursors.
			if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "AppEnv") == 0 )
			{
				AV15GXLvl6 = 0;
				/* Using cursor P00B02 */
				pr_default.execute(0, new Object[] {AV10RepId, AV11AppId});
				// Status 101 ends the read. Cursor 0 selects WITH (UPDLOCK), so the lock is held
				// until the commit below, and a concurrent caller for the same row waits instead
				// of reading the same AppNumLast.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A677AppNumId = P00B02_A677AppNumId[0];
					A131AppId = P00B02_A131AppId[0];
					A1RepId = P00B02_A1RepId[0];
					A678AppNumLast = P00B02_A678AppNumLast[0];
					A679AppNumDate = P00B02_A679AppNumDate[0];
					// Marks that a row was found, so the insert path below is skipped.
					AV15GXLvl6 = 1;
					// Example: a stored AppNumLast of 41 yields id 42. The row then stores 42 and
					// the date part of Now, with the time reset.
					AV8Id = A678AppNumLast + 1;
					A679AppNumDate = DateTimeUtil.ResetTime(AV12Now);
					A678AppNumLast = AV8Id;
					/* Using cursor P00B03 */
					pr_default.execute(1, new Object[] {A678AppNumLast, A679AppNumDate, A1RepId, A131AppId, A677AppNumId});
					pr_default.close(1);
					// Flags the ApplicationNum table as changed for the smart cache.
					pr_default.SmartCacheProvider.SetUpdated("ApplicationNum") ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// No counter row exists yet, so numbering starts at 1 with a new row inserted
				// through cursor 2.
				if ( AV15GXLvl6 == 0 )
				{
					AV8Id = 1;
					A1RepId = AV10RepId;
					A131AppId = AV11AppId;
					A677AppNumId = "AppEnv";
					A678AppNumLast = AV8Id;
					A679AppNumDate = DateTimeUtil.ResetTime(AV12Now);
					/* Using cursor P00B04 */
					pr_default.execute(2, new Object[] {A1RepId, A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("ApplicationNum") ;
					// A status of 1 after the insert sets Gx_err to 1 and the GXM_noupdate
					// message, but the id returned is still 1.
					if ( (pr_default.getStatus(2) == 1) )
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
			else if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "AppMenu") == 0 )
			{
				AV16GXLvl25 = 0;
				/* Using cursor P00B05 */
				pr_default.execute(3, new Object[] {AV10RepId, AV11AppId});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A677AppNumId = P00B05_A677AppNumId[0];
					A131AppId = P00B05_A131AppId[0];
					A1RepId = P00B05_A1RepId[0];
					A678AppNumLast = P00B05_A678AppNumLast[0];
					A679AppNumDate = P00B05_A679AppNumDate[0];
					AV16GXLvl25 = 1;
					AV8Id = A678AppNumLast + 1;
					A679AppNumDate = DateTimeUtil.ResetTime(AV12Now);
					A678AppNumLast = AV8Id;
					/* Using cursor P00B06 */
					pr_default.execute(4, new Object[] {A678AppNumLast, A679AppNumDate, A1RepId, A131AppId, A677AppNumId});
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("ApplicationNum") ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(3);
				if ( AV16GXLvl25 == 0 )
				{
					AV8Id = 1;
					A1RepId = AV10RepId;
					A131AppId = AV11AppId;
					A677AppNumId = "AppMenu";
					A678AppNumLast = AV8Id;
					A679AppNumDate = DateTimeUtil.ResetTime(AV12Now);
					/* Using cursor P00B07 */
					pr_default.execute(5, new Object[] {A1RepId, A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate});
					pr_default.close(5);
					pr_default.SmartCacheProvider.SetUpdated("ApplicationNum") ;
					if ( (pr_default.getStatus(5) == 1) )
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
			// Committing makes the new counter value durable and ends the transaction that holds
			// the update lock taken by the select; it must come before cleanup.
			context.CommitDataStores("gamreturnappidentificators",pr_default);
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context (IsMain).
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Each one-element array receives one column of the current row. The Object[][] is ordered
		/// by cursor index, with empty entries for the UPDATE and INSERT cursors, which return no
		/// columns.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00B02_A677AppNumId = new string[] {""} ;
			P00B02_A131AppId = new long[1] ;
			P00B02_A1RepId = new int[1] ;
			P00B02_A678AppNumLast = new long[1] ;
			P00B02_A679AppNumDate = new DateTime[] {DateTime.MinValue} ;
			A677AppNumId = "";
			A679AppNumDate = DateTime.MinValue;
			Gx_emsg = "";
			P00B05_A677AppNumId = new string[] {""} ;
			P00B05_A131AppId = new long[1] ;
			P00B05_A1RepId = new int[1] ;
			P00B05_A678AppNumLast = new long[1] ;
			P00B05_A679AppNumDate = new DateTime[] {DateTime.MinValue} ;
			pr_gam = new DataStoreProvider(context, new gamreturnappidentificators__gam(),
				new Object[][] {
					}
			);
			pr_default = new DataStoreProvider(context, new gamreturnappidentificators__default(),
				new Object[][] {
					new Object[] {
					P00B02_A677AppNumId, P00B02_A131AppId, P00B02_A1RepId, P00B02_A678AppNumLast, P00B02_A679AppNumDate
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00B05_A677AppNumId, P00B05_A131AppId, P00B05_A1RepId, P00B05_A678AppNumLast, P00B05_A679AppNumDate
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 when the AppEnv or AppMenu select finds a row; decides between update and
		/// insert.
		/// </summary>
		private short AV15GXLvl6 ;
		private short AV16GXLvl25 ;
		private int AV10RepId ;
		private int A1RepId ;
		private int GX_INS123 ;
		private long AV11AppId ;
		private long AV8Id ;
		private long A131AppId ;
		private long A678AppNumLast ;
		private string AV9GAMIdentificatorKey ;
		private string scmdbuf ;
		private string A677AppNumId ;
		private string Gx_emsg ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private DateTime AV12Now ;
		private DateTime A679AppNumDate ;
		private DateTime aP3_Now ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] P00B02_A677AppNumId ;
		private long[] P00B02_A131AppId ;
		private int[] P00B02_A1RepId ;
		private long[] P00B02_A678AppNumLast ;
		private DateTime[] P00B02_A679AppNumDate ;
		private string[] P00B05_A677AppNumId ;
		private long[] P00B05_A131AppId ;
		private int[] P00B05_A1RepId ;
		private long[] P00B05_A678AppNumLast ;
		private DateTime[] P00B05_A679AppNumDate ;
		private long aP4_Id ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Data store helper with no cursors; pr_gam is built with it but executePrivate never calls
	/// it.
	/// </summary>
	public class gamreturnappidentificators__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cmd = new ICursor[0] ;
			return cmd ;
		}

		private void cursorDefinitions( )
		{
			// def is static, so it is built once and shared by all instances.
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public gamreturnappidentificators__gam() : base()
		{ }

		void IDataStoreHelper.setParameters( int cursor ,
										     IFieldSetter rslt ,
										     Object[] parms )
		{
			base.setParameters(cursor, rslt, parms) ;
		}

	}

	/// <summary>
	/// Holds the SQL for this procedure; the array position of each CursorDef is the index passed
	/// to pr_default.execute.
	/// </summary>
	public class gamreturnappidentificators__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00B02;
				prmP00B02 = new Object[] {
				new ParDef("@AV10RepId",GXType.Int32,9,0) ,
				new ParDef("@AV11AppId",GXType.Decimal,12,0)
				};
				Object[] prmP00B03;
				prmP00B03 = new Object[] {
				new ParDef("@AppNumLast",GXType.Decimal,12,0) ,
				new ParDef("@AppNumDate",GXType.Date,8,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppNumId",GXType.NChar,30,0)
				};
				Object[] prmP00B04;
				prmP00B04 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppNumId",GXType.NChar,30,0) ,
				new ParDef("@AppNumLast",GXType.Decimal,12,0) ,
				new ParDef("@AppNumDate",GXType.Date,8,0)
				};
				Object[] prmP00B05;
				prmP00B05 = new Object[] {
				new ParDef("@AV10RepId",GXType.Int32,9,0) ,
				new ParDef("@AV11AppId",GXType.Decimal,12,0)
				};
				Object[] prmP00B06;
				prmP00B06 = new Object[] {
				new ParDef("@AppNumLast",GXType.Decimal,12,0) ,
				new ParDef("@AppNumDate",GXType.Date,8,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppNumId",GXType.NChar,30,0)
				};
				Object[] prmP00B07;
				prmP00B07 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppNumId",GXType.NChar,30,0) ,
				new ParDef("@AppNumLast",GXType.Decimal,12,0) ,
				new ParDef("@AppNumDate",GXType.Date,8,0)
				};
				// Index 0 and 3 are the locked selects for AppEnv and AppMenu, 1 and 4 the
				// updates, 2 and 5 the inserts. Parameter order in each ParDef list must match the
				// Object[] that executePrivate passes.
				def= new CursorDef[] {
					new CursorDef("P00B02", "SELECT [AppNumId], [AppId], [RepId], [AppNumLast], [AppNumDate] FROM gam.[ApplicationNum] WITH (UPDLOCK) WHERE [RepId] = @AV10RepId and [AppId] = @AV11AppId and [AppNumId] = 'AppEnv' ORDER BY [RepId], [AppId], [AppNumId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B02,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00B03", "UPDATE gam.[ApplicationNum] SET [AppNumLast]=@AppNumLast, [AppNumDate]=@AppNumDate  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppNumId] = @AppNumId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00B03)
					,new CursorDef("P00B04", "INSERT INTO gam.[ApplicationNum]([RepId], [AppId], [AppNumId], [AppNumLast], [AppNumDate]) VALUES(@RepId, @AppId, @AppNumId, @AppNumLast, @AppNumDate)", GxErrorMask.GX_NOMASK,prmP00B04)
					,new CursorDef("P00B05", "SELECT [AppNumId], [AppId], [RepId], [AppNumLast], [AppNumDate] FROM gam.[ApplicationNum] WITH (UPDLOCK) WHERE [RepId] = @AV10RepId and [AppId] = @AV11AppId and [AppNumId] = 'AppMenu' ORDER BY [RepId], [AppId], [AppNumId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B05,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00B06", "UPDATE gam.[ApplicationNum] SET [AppNumLast]=@AppNumLast, [AppNumDate]=@AppNumDate  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppNumId] = @AppNumId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00B06)
					,new CursorDef("P00B07", "INSERT INTO gam.[ApplicationNum]([RepId], [AppId], [AppNumId], [AppNumLast], [AppNumDate]) VALUES(@RepId, @AppId, @AppNumId, @AppNumLast, @AppNumDate)", GxErrorMask.GX_NOMASK,prmP00B07)
				};
			}
		}
		/// <summary>
		/// Copies columns by position into the buffers bound in initialize, only for the two select
		/// cursors; column 1 is read as 30 characters, matching the NChar(30) key.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
					return;
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public gamreturnappidentificators__default() : base()
		{ }

		void IDataStoreHelper.setParameters( int cursor ,
										     IFieldSetter rslt ,
										     Object[] parms )
		{
			base.setParameters(cursor, rslt, parms) ;
		}

	}

}
