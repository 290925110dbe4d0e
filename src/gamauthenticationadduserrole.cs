/*
 * Links a user to a repository role found by its external id. The procedure looks up the role for
 * the cached repository and reads at most one row. It saves a user-membership record that joins
 * the user GUID, the repository id and the role id. The first role it links becomes the main role
 * unless the caller already has one. Any save failure is returned as an error list headed by a
 * general add-role error.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs.genexus.security;
using GeneXus.Security;
using GeneXus.Printer;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.XMLSchema;
using GeneXus.Web.Security;
namespace GeneXus.Security.API
{
	public class gamauthenticationadduserrole : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores itself, and sets IsMain, so cleanup
		/// closes the connections when the run ends.
		/// </summary>
		public gamauthenticationadduserrole( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public gamauthenticationadduserrole( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// HasMainRole and MainRoleId are passed in and out, so a caller linking several roles in
		/// turn keeps the main role chosen by the first link.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_UserGUID ,
							 string aP2_RoleExtId ,
							 ref bool aP3_HasMainRole ,
							 ref long aP4_MainRoleId ,
							 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV13UserGUID = aP1_UserGUID;
			this.AV12RoleExtId = aP2_RoleExtId;
			this.AV11HasMainRole = aP3_HasMainRole;
			this.AV8MainRoleId = aP4_MainRoleId;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP3_HasMainRole=this.AV11HasMainRole;
			aP4_MainRoleId=this.AV8MainRoleId;
			aP5_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Returns the same error list that execute hands back through its out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 string aP1_UserGUID ,
														 string aP2_RoleExtId ,
														 ref bool aP3_HasMainRole ,
														 ref long aP4_MainRoleId )
		{
			execute(aP0_CacheRepository, aP1_UserGUID, aP2_RoleExtId, ref aP3_HasMainRole, ref aP4_MainRoleId, out aP5_Errors);
			return AV10Errors ;
		}

		/// <summary>
		/// Runs on a fresh instance with its own context, which takes the submit settings from this
		/// one, and hands that instance to Submit.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_UserGUID ,
								   string aP2_RoleExtId ,
								   ref bool aP3_HasMainRole ,
								   ref long aP4_MainRoleId ,
								   out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			gamauthenticationadduserrole objgamauthenticationadduserrole;
			objgamauthenticationadduserrole = new gamauthenticationadduserrole();
			objgamauthenticationadduserrole.AV9CacheRepository = aP0_CacheRepository;
			objgamauthenticationadduserrole.AV13UserGUID = aP1_UserGUID;
			objgamauthenticationadduserrole.AV12RoleExtId = aP2_RoleExtId;
			objgamauthenticationadduserrole.AV11HasMainRole = aP3_HasMainRole;
			objgamauthenticationadduserrole.AV8MainRoleId = aP4_MainRoleId;
			objgamauthenticationadduserrole.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamauthenticationadduserrole.context.SetSubmitInitialConfig(context);
			objgamauthenticationadduserrole.initialize();
			Submit( executePrivateCatch,objgamauthenticationadduserrole);
			// The role values are read back from the submitted copy, so the caller keeps those it
			// passed in; the error list is this instance's, not the results of the background run.
			aP3_HasMainRole=objgamauthenticationadduserrole.AV11HasMainRole;
			aP4_MainRoleId=objgamauthenticationadduserrole.AV8MainRoleId;
			aP5_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Logs any failure of the submitted run to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamauthenticationadduserrole)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Tracing writes the inputs and, at the end, the results as status messages.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMAuthenticationAddUserRole ====== START ---");
				context.StatusMessage( "GAMTrace-Parm2:"+AV13UserGUID);
				context.StatusMessage( "GAMTrace-Parm3:"+AV12RoleExtId);
			}
			/* Using cursor P00MX2 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV12RoleExtId});
			// Status 101 ends the loop, so when no role matches, nothing is saved, no error is
			// added and both main-role outputs keep their input values.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A3RoleExtId = P00MX2_A3RoleExtId[0];
				n3RoleExtId = P00MX2_n3RoleExtId[0];
				A1RepId = P00MX2_A1RepId[0];
				A2RoleId = P00MX2_A2RoleId[0];
				// Only the first linked role becomes the main role. For example, inputs false and
				// 0 with RoleId 42 found become true and 42; inputs true and 7 stay 7.
				if ( ! AV11HasMainRole )
				{
					AV11HasMainRole = true;
					AV8MainRoleId = A2RoleId;
				}
				AV14UserMemRoleBC = new SdtUserMemRole(context);
				AV14UserMemRoleBC.gxTpr_Userguid = AV13UserGUID;
				AV14UserMemRoleBC.gxTpr_Repid = AV9CacheRepository.gxTpr_Id;
				AV14UserMemRoleBC.gxTpr_Usermemroleroleid = A2RoleId;
				// The business component saves the user, repository and role link and validates it
				// on the way.
				AV14UserMemRoleBC.Save();
				if ( AV14UserMemRoleBC.Success() )
				{
					// On success the loop is left at once, since the query returns at most one
					// row.
					break;
				}
				AV14UserMemRoleBC.GetMessages();
				// The component's messages are appended to the error list before leaving the loop.
				new gamconcaterrorsmessagesbc(context ).execute(  ref  AV10Errors,  AV14UserMemRoleBC.GetMessages()) ;
				break;
			}
			pr_default.close(0);
			// When the save failed, a code 126 error with the localized add-role text is added at
			// position 1, so it comes before the detailed messages.
			if ( AV10Errors.Count > 0 )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 126;
				AV15Error.gxTpr_Message = context.GetMessage( "GAM_UserAddRolError", "");
				AV10Errors.Add(AV15Error, 1);
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&MainRoleId:"+StringUtil.Str( (decimal)(AV8MainRoleId), 12, 0));
				context.StatusMessage( "GAMTrace-&Errors:"+AV10Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMAuthenticationAddUserRole ====== END !!!");
			}
			// The procedure cleans up at the end of its own run; callers do not have to do it.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by an instance that created its own context.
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
		/// Each result buffer holds one element, which getResults fills for each row read.
		/// </summary>
		public override void initialize( )
		{
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			scmdbuf = "";
			P00MX2_A3RoleExtId = new string[] {""} ;
			P00MX2_n3RoleExtId = new bool[] {false} ;
			P00MX2_A1RepId = new int[1] ;
			P00MX2_A2RoleId = new long[1] ;
			A3RoleExtId = "";
			AV14UserMemRoleBC = new SdtUserMemRole(context);
			AV15Error = new SdtErrorSDT(context);
			// These buffers are given to the provider in column order for cursor 0; getResults
			// writes into them in the same order.
			pr_default = new DataStoreProvider(context, new gamauthenticationadduserrole__default(),
				new Object[][] {
					new Object[] {
					P00MX2_A3RoleExtId, P00MX2_n3RoleExtId, P00MX2_A1RepId, P00MX2_A2RoleId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int A1RepId ;
		private long AV8MainRoleId ;
		private long A2RoleId ;
		private string AV13UserGUID ;
		private string scmdbuf ;
		private bool AV11HasMainRole ;
		private bool n3RoleExtId ;
		private string AV12RoleExtId ;
		private string A3RoleExtId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00MX2_A3RoleExtId ;
		private bool[] P00MX2_n3RoleExtId ;
		private int[] P00MX2_A1RepId ;
		private long[] P00MX2_A2RoleId ;
		private bool aP3_HasMainRole ;
		private long aP4_MainRoleId ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtErrorSDT AV15Error ;
		private SdtUserMemRole AV14UserMemRoleBC ;
	}

	public class gamauthenticationadduserrole__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor definitions are static and are built the first time they are needed, then shared
		/// by all instances.
		/// </summary>
		private static CursorDef[] def ;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00MX2;
				prmP00MX2 = new Object[] {
				new ParDef("@AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV12RoleExtId",GXType.NVarChar,100,60)
				} ;
				// The query uses TOP 1 and a NOLOCK read, so it returns at most one role and may
				// see data that is not yet committed.
				def= new CursorDef[] {
					new CursorDef("P00MX2", "SELECT TOP 1 [RoleExtId], [RepId], [RoleId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @AV9CacheRepository__Id and [RoleExtId] = @AV12RoleExtId ORDER BY [RepId], [RoleExtId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00MX2, 1, GxCacheFrequency.TIME_TO_TIME,true,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 fills both the external id and its null flag. Columns 2 and 3 fill the
				// repository id and the role id.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			// Ties these cursors to the GAM data store.
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
											IFieldSetter rslt ,
											object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}
