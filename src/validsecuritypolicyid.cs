/*
 * Checks whether a security policy id exists in a given repository. The id is passed by reference
 * and is left unchanged when a SecurityPolicy row matches both the repository id and the policy
 * id. When no row matches, it is reset to 0. So a caller receives either the same id or 0.
 * validsecuritypolicyid__default holds the single query, its two parameters, and the mapping of
 * result columns into the row buffers that pr_default fills.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Mail;
namespace GeneXus.Security.API {
	public class validsecuritypolicyid : GXProcedure {
		public validsecuritypolicyid( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");;
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public validsecuritypolicyid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");;
		}

		/// <summary>
		/// aP1_SecurityPolicyId is both input and output: it is kept if found, and set to 0
		/// otherwise.
		/// </summary>
		public void execute( int aP0_RepId ,
							 ref int aP1_SecurityPolicyId )
		{
			this.AV8RepId = aP0_RepId;
			this.AV9SecurityPolicyId = aP1_SecurityPolicyId;
			initialize();
			executePrivate();
			aP1_SecurityPolicyId=this.AV9SecurityPolicyId;
		}

		public int executeUdp( int aP0_RepId )
		{
			execute(aP0_RepId, ref aP1_SecurityPolicyId);
			return AV9SecurityPolicyId ;
		}

		/// <summary>
		/// Copies the inputs to a fresh instance, runs it through Submit, and reads the id back
		/// from that instance.
		/// </summary>
		public void executeSubmit( int aP0_RepId ,
								   ref int aP1_SecurityPolicyId )
		{
			validsecuritypolicyid objvalidsecuritypolicyid;
			objvalidsecuritypolicyid = new validsecuritypolicyid();
			objvalidsecuritypolicyid.AV8RepId = aP0_RepId;
			objvalidsecuritypolicyid.AV9SecurityPolicyId = aP1_SecurityPolicyId;
			objvalidsecuritypolicyid.context.SetSubmitInitialConfig(context);
			objvalidsecuritypolicyid.initialize();
			Submit( executePrivateCatch,objvalidsecuritypolicyid);
			aP1_SecurityPolicyId=objvalidsecuritypolicyid.AV9SecurityPolicyId;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((validsecuritypolicyid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// AV12GXLvl1 records whether the cursor returned any row; it is 0 before the query and
			// becomes 1 on the first row.
			AV12GXLvl1 = 0;
			/* Using cursor P00K02 */
			pr_default.execute(0, new Object[] {AV8RepId, AV9SecurityPolicyId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A16SecPolId = P00K02_A16SecPolId[0] ;
				A1RepId = P00K02_A1RepId[0] ;
				AV12GXLvl1 = 1;
				// One row is enough to prove the id exists, so the loop stops after the first row.
				if (true) break;
			}
			pr_default.close(0);
			// Example: repository 1 with policy id 5 absent gives no row, so the caller gets 0. If
			// id 5 exists, the caller gets 5 back.
			if ( AV12GXLvl1 == 0 )
			{
				AV9SecurityPolicyId = 0;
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
			scmdbuf = "";
			// Buffers for SecPolId and RepId, in the order that getResults writes buf[0] and
			// buf[1].
			P00K02_A16SecPolId = new int[1] ;
			P00K02_A1RepId = new int[1] ;
			pr_default = new DataStoreProvider(context, new validsecuritypolicyid__default(),
				new Object[][] {
					new Object[] {
					P00K02_A16SecPolId, P00K02_A1RepId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV12GXLvl1 ;
		private int AV8RepId ;
		private int AV9SecurityPolicyId ;
		private int A16SecPolId ;
		private int A1RepId ;
		private string scmdbuf ;
		private int aP1_SecurityPolicyId;
		private IDataStoreProvider pr_default;
		private int[] P00K02_A16SecPolId ;
		private int[] P00K02_A1RepId ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
	}

	/// <summary>
	/// Defines cursor P00K02 for validsecuritypolicyid: its SQL, its parameters, and how each
	/// result row is copied into the caller's buffers.
	/// </summary>
	public class validsecuritypolicyid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// A static field, so the cursor definitions are built once, on the first getCursors call,
		/// and then shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00K02;
				prmP00K02 = new Object[] {
				new ParDef("@AV8RepId",GXType.Int32,9,0) ,
				new ParDef("@AV9SecurityPolicyId",GXType.Int32,9,0)
				};
				// Both parameters take part in the WHERE clause, so a policy id from another
				// repository is not found. Reads use NOLOCK, and the parameters bind by name to
				// @AV8RepId and @AV9SecurityPolicyId.
				def= new CursorDef[] {
					new CursorDef("P00K02", "SELECT [SecPolId], [RepId] FROM gam.[SecurityPolicy] WITH (NOLOCK) WHERE [RepId] = @AV8RepId and [SecPolId] = @AV9SecurityPolicyId ORDER BY [RepId], [SecPolId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K02,1, GxCacheFrequency.HARDLY_EVER,false,true )
				};
			}
		}

		/// <summary>
		/// Column 1 (SecPolId) goes to buf[0] and column 2 (RepId) to buf[1], matching the SELECT
		/// order.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						return;
			}
		}

		/// <summary>
		/// Routes the cursor to the "GAM" data store, the same one the procedure loads as dsGAM.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
