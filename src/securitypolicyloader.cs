/*
 * Loads one security policy from the GAM data store into a new SdtSecurityPolicy, found by
 * repository id and policy id, together with its per-language names and descriptions. execute
 * stores the keys, and initialize creates the column buffers and the cursor provider.
 * executePrivate then reads the first policy row from cursor 0 and every language row for the same
 * keys from cursor 1. Each non-blank name and description, both the main ones and the per-language
 * ones, is passed through the localized "%1 - Copy" message, and the GUID is left empty. If no
 * policy row is found, the caller gets back the freshly constructed object with none of these
 * fields set.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API {
	public class securitypolicyloader : GXProcedure {
		/// <summary>
		/// Standalone constructor: it creates its own context and data stores, and IsMain = true
		/// makes cleanup close the connections when the load ends.
		/// </summary>
		public securitypolicyloader() {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context, and IsMain = false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public securitypolicyloader(IGxContext context) {
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( int aP0_RepId ,
							int aP1_SecPolId ,
							out SdtSecurityPolicy aP2_Gxm1securitypolicy )
		{
			this.A1RepId = aP0_RepId;
			this.A16SecPolId = aP1_SecPolId;
			// A fresh policy object is created on every call, so nothing carries over from an
			// earlier call. When no row matches, this empty object is the result.
			this.Gxm1securitypolicy = new SdtSecurityPolicy(context) ;
			initialize();
			executePrivate();
			aP2_Gxm1securitypolicy=this.Gxm1securitypolicy;
		}

		public SdtSecurityPolicy executeUdp( int aP0_RepId ,
											int aP1_SecPolId )
		{
			// Returns the loaded policy directly instead of through the out parameter.
			execute(aP0_RepId, aP1_SecPolId, out aP2_Gxm1securitypolicy);
			return Gxm1securitypolicy ;
		}

		public void executeSubmit( int aP0_RepId ,
									int aP1_SecPolId ,
									out SdtSecurityPolicy aP2_Gxm1securitypolicy )
		{
			securitypolicyloader objsecuritypolicyloader;
			objsecuritypolicyloader = new securitypolicyloader();
			objsecuritypolicyloader.A1RepId = aP0_RepId;
			objsecuritypolicyloader.A16SecPolId = aP1_SecPolId;
			objsecuritypolicyloader.Gxm1securitypolicy = new SdtSecurityPolicy(context) ;
			// The submitted instance gets its own context, seeded from this one, and
			// executePrivateCatch runs the load through Submit.
			objsecuritypolicyloader.context.SetSubmitInitialConfig(context);
			objsecuritypolicyloader.initialize();
			Submit( executePrivateCatch,objsecuritypolicyloader);
			aP2_Gxm1securitypolicy=this.Gxm1securitypolicy;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((securitypolicyloader)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception to the event log and then rethrows it, so the failure is not
				// swallowed.
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00082 */
			pr_default.execute(0, new Object[] {A1RepId, A16SecPolId});
			// Cursor 0 is keyed by repository id and policy id. The loop acts as a first-row read,
			// because the break at its end stops it after one pass.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1028SecPolActSesPerUser = P00082_A1028SecPolActSesPerUser[0];
				A23SecPolSesTimeOut = P00082_A23SecPolSesTimeOut[0];
				A909SecPolOauthTokenExpire = P00082_A909SecPolOauthTokenExpire[0];
				A1039SecPolOauthTokenMaxRenew = P00082_A1039SecPolOauthTokenMaxRenew[0];
				A1027SecPolOauthGrantExpire = P00082_A1027SecPolOauthGrantExpire[0];
				A20SecPolPerChgPwd = P00082_A20SecPolPerChgPwd[0];
				A24SecPolMinLenPwd = P00082_A24SecPolMinLenPwd[0];
				A25SecPolAmoCharNumericPwd = P00082_A25SecPolAmoCharNumericPwd[0];
				A910SecPolAmoCharUpperCasePwd = P00082_A910SecPolAmoCharUpperCasePwd[0];
				A911SecPolAmoCharSpecialPwd = P00082_A911SecPolAmoCharSpecialPwd[0];
				A26SecPolAmoHisPwd = P00082_A26SecPolAmoHisPwd[0];
				A1034SecPolFrecMinChangePwd = P00082_A1034SecPolFrecMinChangePwd[0];
				A35SecPolName = P00082_A35SecPolName[0];
				n35SecPolName = P00082_n35SecPolName[0];
				A846SecPolDsc = P00082_A846SecPolDsc[0];
				n846SecPolDsc = P00082_n846SecPolDsc[0];
				// The key fields on the result come from the input arguments, not from the fetched
				// row.
				Gxm1securitypolicy.gxTpr_Repid = A1RepId;
				Gxm1securitypolicy.gxTpr_Secpolid = A16SecPolId;
				// The GUID is set to empty rather than copied from the row, so the result carries
				// no policy GUID.
				Gxm1securitypolicy.gxTpr_Secpolguid = "";
				Gxm1securitypolicy.gxTpr_Secpolactsesperuser = A1028SecPolActSesPerUser;
				Gxm1securitypolicy.gxTpr_Secpolsestimeout = A23SecPolSesTimeOut;
				Gxm1securitypolicy.gxTpr_Secpoloauthtokenexpire = A909SecPolOauthTokenExpire;
				Gxm1securitypolicy.gxTpr_Secpoloauthtokenmaxrenew = A1039SecPolOauthTokenMaxRenew;
				Gxm1securitypolicy.gxTpr_Secpoloauthgrantexpire = A1027SecPolOauthGrantExpire;
				Gxm1securitypolicy.gxTpr_Secpolperchgpwd = A20SecPolPerChgPwd;
				Gxm1securitypolicy.gxTpr_Secpolminlenpwd = A24SecPolMinLenPwd;
				Gxm1securitypolicy.gxTpr_Secpolamocharnumericpwd = A25SecPolAmoCharNumericPwd;
				Gxm1securitypolicy.gxTpr_Secpolamocharuppercasepwd = A910SecPolAmoCharUpperCasePwd;
				Gxm1securitypolicy.gxTpr_Secpolamocharspecialpwd = A911SecPolAmoCharSpecialPwd;
				Gxm1securitypolicy.gxTpr_Secpolamohispwd = A26SecPolAmoHisPwd;
				Gxm1securitypolicy.gxTpr_Secpolfrecminchangepwd = A1034SecPolFrecMinChangePwd;
				// A blank name is copied as it is. Otherwise the trimmed name fills the "%1 -
				// Copy" message, so "Default  " becomes "Default - Copy" when the message text is
				// not translated. The eight empty strings fill the remaining placeholder slots.
				Gxm1securitypolicy.gxTpr_Secpolname = (String.IsNullOrEmpty(StringUtil.RTrim( A35SecPolName)) ? A35SecPolName : StringUtil.Format( context.GetMessage( "%1 - Copy", ""), StringUtil.Trim( A35SecPolName), "", "", "", "", "", "", "", ""));
				// The description follows the same rule, so an empty description stays empty
				// instead of becoming " - Copy".
				Gxm1securitypolicy.gxTpr_Secpoldsc = (String.IsNullOrEmpty(StringUtil.RTrim( A846SecPolDsc)) ? A846SecPolDsc : StringUtil.Format( context.GetMessage( "%1 - Copy", ""), StringUtil.Trim( A846SecPolDsc), "", "", "", "", "", "", "", ""));
				/* Using cursor P00083 */
				pr_default.execute(1, new Object[] {A1RepId, A16SecPolId});
				// Cursor 1 uses the same two keys. Unlike cursor 0, it is read to the end with
				// readNext, adding one language entry per row.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A690SecPolLngId = P00083_A690SecPolLngId[0];
					A691SecPolNameLng = P00083_A691SecPolNameLng[0];
					A845SecPolDscLng = P00083_A845SecPolDscLng[0];
					n845SecPolDscLng = P00083_n845SecPolDscLng[0];
					// Each row gets its own SdtSecurityPolicy_Language, which is appended to the
					// policy's Lng collection before its fields are filled.
					Gxm2securitypolicy_lng = new SdtSecurityPolicy_Language(context);
					Gxm1securitypolicy.gxTpr_Lng.Add(Gxm2securitypolicy_lng, 0);
					Gxm2securitypolicy_lng.gxTpr_Secpollngid = A690SecPolLngId;
					// The per-language name and description get the same treatment as the main
					// name: a blank value stays as it is, and anything else goes through "%1 -
					// Copy".
					Gxm2securitypolicy_lng.gxTpr_Secpolnamelng = (String.IsNullOrEmpty(StringUtil.RTrim( A691SecPolNameLng)) ? A691SecPolNameLng : StringUtil.Format( context.GetMessage( "%1 - Copy", ""), StringUtil.Trim( A691SecPolNameLng), "", "", "", "", "", "", "", ""));
					Gxm2securitypolicy_lng.gxTpr_Secpoldsclng = (String.IsNullOrEmpty(StringUtil.RTrim( A845SecPolDscLng)) ? A845SecPolDscLng : StringUtil.Format( context.GetMessage( "%1 - Copy", ""), StringUtil.Trim( A845SecPolDscLng), "", "", "", "", "", "", "", ""));
					pr_default.readNext(1);
				}
				// Cursor 1 is closed before the break, so it is released before cursor 0 is
				// closed.
				pr_default.close(1);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Cursor 0 is closed whether or not a policy row was found.
			pr_default.close(0);
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only for a standalone run. A procedure called with a shared
			// context leaves them to its caller.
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
			// Each one-element array is a buffer that the provider fills for every fetched row.
			// Their order in the lists below must match the column order the cursor helper writes:
			// 18 buffers for cursor 0 and 6 for cursor 1.
			P00082_A1RepId = new int[1] ;
			P00082_A16SecPolId = new int[1] ;
			P00082_A1028SecPolActSesPerUser = new short[1] ;
			P00082_A23SecPolSesTimeOut = new int[1] ;
			P00082_A909SecPolOauthTokenExpire = new int[1] ;
			P00082_A1039SecPolOauthTokenMaxRenew = new short[1] ;
			P00082_A1027SecPolOauthGrantExpire = new int[1] ;
			P00082_A20SecPolPerChgPwd = new short[1] ;
			P00082_A24SecPolMinLenPwd = new short[1] ;
			P00082_A25SecPolAmoCharNumericPwd = new short[1] ;
			P00082_A910SecPolAmoCharUpperCasePwd = new short[1] ;
			P00082_A911SecPolAmoCharSpecialPwd = new short[1] ;
			P00082_A26SecPolAmoHisPwd = new short[1] ;
			P00082_A1034SecPolFrecMinChangePwd = new int[1] ;
			P00082_A35SecPolName = new string[] {""} ;
			P00082_n35SecPolName = new bool[] {false} ;
			P00082_A846SecPolDsc = new string[] {""} ;
			P00082_n846SecPolDsc = new bool[] {false} ;
			A35SecPolName = "";
			A846SecPolDsc = "";
			P00083_A1RepId = new int[1] ;
			P00083_A16SecPolId = new int[1] ;
			P00083_A690SecPolLngId = new string[] {""} ;
			P00083_A691SecPolNameLng = new string[] {""} ;
			P00083_A845SecPolDscLng = new string[] {""} ;
			P00083_n845SecPolDscLng = new bool[] {false} ;
			A690SecPolLngId = "";
			A691SecPolNameLng = "";
			A845SecPolDscLng = "";
			// Gives the field a non-null value before any row is read. executePrivate replaces it
			// with a new object for each language row.
			Gxm2securitypolicy_lng = new SdtSecurityPolicy_Language(context);
			pr_default = new DataStoreProvider(context, new securitypolicyloader__default(),
				new Object[][] {
					new Object[] {
					P00082_A1RepId, P00082_A16SecPolId, P00082_A1028SecPolActSesPerUser, P00082_A23SecPolSesTimeOut, P00082_A909SecPolOauthTokenExpire, P00082_A1039SecPolOauthTokenMaxRenew, P00082_A1027SecPolOauthGrantExpire, P00082_A20SecPolPerChgPwd, P00082_A24SecPolMinLenPwd, P00082_A25SecPolAmoCharNumericPwd,
					P00082_A910SecPolAmoCharUpperCasePwd, P00082_A911SecPolAmoCharSpecialPwd, P00082_A26SecPolAmoHisPwd, P00082_A1034SecPolFrecMinChangePwd, P00082_A35SecPolName, P00082_n35SecPolName, P00082_A846SecPolDsc, P00082_n846SecPolDsc
					}
					, new Object[] {
					P00083_A1RepId, P00083_A16SecPolId, P00083_A690SecPolLngId, P00083_A691SecPolNameLng, P00083_A845SecPolDscLng, P00083_n845SecPolDscLng
					}
				}
			);
			// Clears the context's error code before the load runs.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Fields starting with A hold the current row's column values, and fields starting with n
		/// hold their null flags. Each field's short or int type must match its buffer, because
		/// executePrivate assigns straight from slot 0.
		/// </summary>
		private short A1028SecPolActSesPerUser ;
		private short A1039SecPolOauthTokenMaxRenew ;
		private short A20SecPolPerChgPwd ;
		private short A24SecPolMinLenPwd ;
		private short A25SecPolAmoCharNumericPwd ;
		private short A910SecPolAmoCharUpperCasePwd ;
		private short A911SecPolAmoCharSpecialPwd ;
		private short A26SecPolAmoHisPwd ;
		private int A1RepId ;
		private int A16SecPolId ;
		private int A23SecPolSesTimeOut ;
		private int A909SecPolOauthTokenExpire ;
		private int A1027SecPolOauthGrantExpire ;
		private int A1034SecPolFrecMinChangePwd ;
		private string scmdbuf ;
		private string A35SecPolName ;
		private string A846SecPolDsc ;
		private string A690SecPolLngId ;
		private string A691SecPolNameLng ;
		private string A845SecPolDscLng ;
		private bool n35SecPolName ;
		private bool n846SecPolDsc ;
		private bool n845SecPolDscLng ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private int[] P00082_A1RepId ;
		private int[] P00082_A16SecPolId ;
		private short[] P00082_A1028SecPolActSesPerUser ;
		private int[] P00082_A23SecPolSesTimeOut ;
		private int[] P00082_A909SecPolOauthTokenExpire ;
		private short[] P00082_A1039SecPolOauthTokenMaxRenew ;
		private int[] P00082_A1027SecPolOauthGrantExpire ;
		private short[] P00082_A20SecPolPerChgPwd ;
		private short[] P00082_A24SecPolMinLenPwd ;
		private short[] P00082_A25SecPolAmoCharNumericPwd ;
		private short[] P00082_A910SecPolAmoCharUpperCasePwd ;
		private short[] P00082_A911SecPolAmoCharSpecialPwd ;
		private short[] P00082_A26SecPolAmoHisPwd ;
		private int[] P00082_A1034SecPolFrecMinChangePwd ;
		private string[] P00082_A35SecPolName ;
		private bool[] P00082_n35SecPolName ;
		private string[] P00082_A846SecPolDsc ;
		private bool[] P00082_n846SecPolDsc ;
		private int[] P00083_A1RepId ;
		private int[] P00083_A16SecPolId ;
		private string[] P00083_A690SecPolLngId ;
		private string[] P00083_A691SecPolNameLng ;
		private string[] P00083_A845SecPolDscLng ;
		private bool[] P00083_n845SecPolDscLng ;
		/// <summary>
		/// Gxm1securitypolicy is the result that executePrivate builds. Gxm2securitypolicy_lng is
		/// the language entry being filled for the current row.
		/// </summary>
		private SdtSecurityPolicy aP2_Gxm1securitypolicy ;
		private SdtSecurityPolicy Gxm1securitypolicy ;
		private SdtSecurityPolicy_Language Gxm2securitypolicy_lng ;
	}

}
