/*
 * Loads one application record into an SdtApplication for a given repository id and application
 * id, together with its language names, properties and numerators. A public entry point stores the
 * two keys and creates the empty result object. It then calls initialize, which binds the cursor
 * buffers and builds pr_default, and finally runs executePrivate. executePrivate opens cursor 0
 * for the application row and, for that row, opens cursors 1 to 3 with the same keys to fill the
 * Lng, Prop and Num collections. Every language name passes through the "Copy of %1" message
 * format. If no application row matches, the caller gets back the freshly created, unfilled
 * SdtApplication.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Application;
namespace GeneXus.Security.API {
	[GXProcedure]
	public class applicationloader : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds a new context and loads its data stores, and IsMain set to true
		/// makes cleanup close the context's connections.
		/// </summary>
		public applicationloader( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain set to false leaves closing the connections to
		/// the caller.
		/// </summary>
		public applicationloader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Order matters: the keys and result object are set before initialize, and initialize must
		/// run before executePrivate because it creates pr_default and the buffers the cursors
		/// write into.
		/// </summary>
		public void execute( int aP0_RepId ,
							 long aP1_AppId ,
							 out SdtApplication aP2_Gxm1application )
		{
			this.A1RepId = aP0_RepId;
			this.A131AppId = aP1_AppId;
			this.Gxm1application = new SdtApplication(context) ;
			initialize();
			executePrivate();
			// Hands back the object executePrivate filled, or the unfilled new one when cursor 0
			// found no row.
			aP2_Gxm1application=this.Gxm1application;
		}

		/// <summary>
		/// Returns the loaded application instead of using an out parameter; the out value lands in
		/// the aP2_Gxm1application field, and the returned Gxm1application field refers to the same
		/// object.
		/// </summary>
		public SdtApplication executeUdp( int aP0_RepId ,
										  long aP1_AppId )
		{
			execute(aP0_RepId, aP1_AppId, out aP2_Gxm1application);
			return Gxm1application ;
		}

		/// <summary>
		/// Prepares a separate instance with its own new context, copies this context's submit
		/// configuration into it, initializes it, and passes it to Submit to run
		/// executePrivateCatch on it.
		/// </summary>
		public void executeSubmit( int aP0_RepId ,
								   long aP1_AppId ,
								   out SdtApplication aP2_Gxm1application )
		{
			applicationloader objapplicationloader;
			objapplicationloader = new applicationloader();
			objapplicationloader.A1RepId = aP0_RepId;
			objapplicationloader.A131AppId = aP1_AppId;
			objapplicationloader.Gxm1application = new SdtApplication(context) ;
			objapplicationloader.context.SetSubmitInitialConfig(context);
			objapplicationloader.initialize();
			Submit( new Action<object>(executePrivateCatch),objapplicationloader);
			aP2_Gxm1application=this.Gxm1application;
		}

		/// <summary>
		/// Runs executePrivate on the instance passed as state; any exception is written to the
		/// event log and then rethrown unchanged.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((applicationloader)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P000A2 */
			pr_default.execute(0, new Object[] {A1RepId, A131AppId});
			// Cursor 0 selects by RepId and AppId; the body runs for the first row only because of
			// the break at its end, so further matching rows are never read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each P000A2 array has one element; the provider writes the current row's columns
				// into element 0, which is copied here into the A fields and then into the result.
				A311AppGUID = P000A2_A311AppGUID[0];
				A641AppCurEnvId = P000A2_A641AppCurEnvId[0];
				n641AppCurEnvId = P000A2_n641AppCurEnvId[0];
				A310AppName = P000A2_A310AppName[0];
				n310AppName = P000A2_n310AppName[0];
				A325AppVer = P000A2_A325AppVer[0];
				A445AppDsc = P000A2_A445AppDsc[0];
				n445AppDsc = P000A2_n445AppDsc[0];
				A640AppRetMnuOptWithoutPrm = P000A2_A640AppRetMnuOptWithoutPrm[0];
				A326AppComName = P000A2_A326AppComName[0];
				n326AppComName = P000A2_n326AppComName[0];
				A572AppCopyright = P000A2_A572AppCopyright[0];
				n572AppCopyright = P000A2_n572AppCopyright[0];
				A436AppParAppId = P000A2_A436AppParAppId[0];
				n436AppParAppId = P000A2_n436AppParAppId[0];
				A644AppBaseAppId = P000A2_A644AppBaseAppId[0];
				n644AppBaseAppId = P000A2_n644AppBaseAppId[0];
				A573AppOrder = P000A2_A573AppOrder[0];
				A328AppTypeId = P000A2_A328AppTypeId[0];
				n328AppTypeId = P000A2_n328AppTypeId[0];
				// RepId and AppId come from the input keys, not from the fetched row.
				Gxm1application.gxTpr_Repid = A1RepId;
				Gxm1application.gxTpr_Appid = A131AppId;
				Gxm1application.gxTpr_Appguid = A311AppGUID;
				Gxm1application.gxTpr_Appcurenvid = A641AppCurEnvId;
				Gxm1application.gxTpr_Appname = A310AppName;
				Gxm1application.gxTpr_Appver = A325AppVer;
				Gxm1application.gxTpr_Appdsc = A445AppDsc;
				Gxm1application.gxTpr_Appretmnuoptwithoutprm = A640AppRetMnuOptWithoutPrm;
				Gxm1application.gxTpr_Appcomname = A326AppComName;
				Gxm1application.gxTpr_Appcopyright = A572AppCopyright;
				Gxm1application.gxTpr_Appparappid = A436AppParAppId;
				Gxm1application.gxTpr_Appbaseappid = A644AppBaseAppId;
				Gxm1application.gxTpr_Apporder = A573AppOrder;
				Gxm1application.gxTpr_Apptypeid = A328AppTypeId;
				/* Using cursor P000A3 */
				pr_default.execute(1, new Object[] {A1RepId, A131AppId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A658AppLngId = P000A3_A658AppLngId[0];
					A659AppNameLng = P000A3_A659AppNameLng[0];
					A660AppDscLng = P000A3_A660AppDscLng[0];
					n660AppDscLng = P000A3_n660AppDscLng[0];
					// A new language object is made per row; it is added to Lng before its fields
					// are set.
					Gxm2application_lng = new SdtApplication_Language(context);
					Gxm1application.gxTpr_Lng.Add(Gxm2application_lng, 0);
					Gxm2application_lng.gxTpr_Applngid = A658AppLngId;
					// The stored language name is placed into the localized "Copy of %1" message;
					// for a stored name Sales and an untranslated message, the result is Copy of
					// Sales.
					Gxm2application_lng.gxTpr_Appnamelng = StringUtil.Format( context.GetMessage( "Copy of %1", ""), A659AppNameLng, "", "", "", "", "", "", "", "");
					Gxm2application_lng.gxTpr_Appdsclng = A660AppDscLng;
					pr_default.readNext(1);
				}
				// Each child cursor is closed before the next one is opened.
				pr_default.close(1);
				/* Using cursor P000A4 */
				pr_default.execute(2, new Object[] {A1RepId, A131AppId});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A345AppPropId = P000A4_A345AppPropId[0];
					A699AppPropToken = P000A4_A699AppPropToken[0];
					A347AppPropValue = P000A4_A347AppPropValue[0];
					n347AppPropValue = P000A4_n347AppPropValue[0];
					Gxm3application_prop = new SdtApplication_Property(context);
					Gxm1application.gxTpr_Prop.Add(Gxm3application_prop, 0);
					Gxm3application_prop.gxTpr_Apppropid = A345AppPropId;
					Gxm3application_prop.gxTpr_Appproptoken = A699AppPropToken;
					// Property values are settings that the copy keeps as stored, like the property
					// id and token; only the language names carry the "Copy of" label.
					Gxm3application_prop.gxTpr_Apppropvalue = A347AppPropValue;
					pr_default.readNext(2);
				}
				pr_default.close(2);
				/* Using cursor P000A5 */
				pr_default.execute(3, new Object[] {A1RepId, A131AppId});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A677AppNumId = P000A5_A677AppNumId[0];
					A679AppNumDate = P000A5_A679AppNumDate[0];
					// Numerators keep their id and date as stored.
					Gxm4application_num = new SdtApplication_Numerator(context);
					Gxm1application.gxTpr_Num.Add(Gxm4application_num, 0);
					Gxm4application_num.gxTpr_Appnumid = A677AppNumId;
					Gxm4application_num.gxTpr_Appnumdate = A679AppNumDate;
					pr_default.readNext(3);
				}
				pr_default.close(3);
				// Stops after the first application row; cursor 0 is closed below whether or not a
				// row was found.
				break;
			}
			pr_default.close(0);
			// cleanup runs at the end of every executePrivate call, so a later execute on the same
			// instance goes through initialize again.
			cleanup();
		}

		public override void cleanup( )
		{
			// CloseOpenCursors has an empty body, so only IsMain decides whether connections are
			// closed.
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
			// Allocates one-element buffers for each cursor column, including the n flags, and
			// resets the A fields to empty values.
			scmdbuf = "";
			P000A2_A1RepId = new int[1] ;
			P000A2_A131AppId = new long[1] ;
			P000A2_A311AppGUID = new string[] {""} ;
			P000A2_A641AppCurEnvId = new long[1] ;
			P000A2_n641AppCurEnvId = new bool[] {false} ;
			P000A2_A310AppName = new string[] {""} ;
			P000A2_n310AppName = new bool[] {false} ;
			P000A2_A325AppVer = new string[] {""} ;
			P000A2_A445AppDsc = new string[] {""} ;
			P000A2_n445AppDsc = new bool[] {false} ;
			P000A2_A640AppRetMnuOptWithoutPrm = new bool[] {false} ;
			P000A2_A326AppComName = new string[] {""} ;
			P000A2_n326AppComName = new bool[] {false} ;
			P000A2_A572AppCopyright = new string[] {""} ;
			P000A2_n572AppCopyright = new bool[] {false} ;
			P000A2_A436AppParAppId = new long[1] ;
			P000A2_n436AppParAppId = new bool[] {false} ;
			P000A2_A644AppBaseAppId = new long[1] ;
			P000A2_n644AppBaseAppId = new bool[] {false} ;
			P000A2_A573AppOrder = new int[1] ;
			P000A2_A328AppTypeId = new long[1] ;
			P000A2_n328AppTypeId = new bool[] {false} ;
			A311AppGUID = "";
			A310AppName = "";
			A325AppVer = "";
			A445AppDsc = "";
			A326AppComName = "";
			A572AppCopyright = "";
			P000A3_A1RepId = new int[1] ;
			P000A3_A131AppId = new long[1] ;
			P000A3_A658AppLngId = new string[] {""} ;
			P000A3_A659AppNameLng = new string[] {""} ;
			P000A3_A660AppDscLng = new string[] {""} ;
			P000A3_n660AppDscLng = new bool[] {false} ;
			A658AppLngId = "";
			A659AppNameLng = "";
			A660AppDscLng = "";
			Gxm2application_lng = new SdtApplication_Language(context);
			P000A4_A1RepId = new int[1] ;
			P000A4_A131AppId = new long[1] ;
			P000A4_A345AppPropId = new string[] {""} ;
			P000A4_A699AppPropToken = new string[] {""} ;
			P000A4_A347AppPropValue = new string[] {""} ;
			P000A4_n347AppPropValue = new bool[] {false} ;
			A345AppPropId = "";
			A699AppPropToken = "";
			A347AppPropValue = "";
			Gxm3application_prop = new SdtApplication_Property(context);
			P000A5_A1RepId = new int[1] ;
			P000A5_A131AppId = new long[1] ;
			P000A5_A677AppNumId = new string[] {""} ;
			P000A5_A679AppNumDate = new DateTime[] {DateTime.MinValue} ;
			A677AppNumId = "";
			A679AppNumDate = DateTime.MinValue;
			Gxm4application_num = new SdtApplication_Numerator(context);
			// The buffer groups are passed in cursor order: index 0 for P000A2, 1 for P000A3, 2
			// for P000A4 and 3 for P000A5, matching the indexes used in executePrivate.
			pr_default = new DataStoreProvider(context, new applicationloader__default(),
				new Object[][] {
					new Object[] {
					P000A2_A1RepId, P000A2_A131AppId, P000A2_A311AppGUID, P000A2_A641AppCurEnvId, P000A2_n641AppCurEnvId, P000A2_A310AppName, P000A2_n310AppName, P000A2_A325AppVer, P000A2_A445AppDsc, P000A2_n445AppDsc,
					P000A2_A640AppRetMnuOptWithoutPrm, P000A2_A326AppComName, P000A2_n326AppComName, P000A2_A572AppCopyright, P000A2_n572AppCopyright, P000A2_A436AppParAppId, P000A2_n436AppParAppId, P000A2_A644AppBaseAppId, P000A2_n644AppBaseAppId, P000A2_A573AppOrder,
					P000A2_A328AppTypeId, P000A2_n328AppTypeId
					}
					, new Object[] {
					P000A3_A1RepId, P000A3_A131AppId, P000A3_A658AppLngId, P000A3_A659AppNameLng, P000A3_A660AppDscLng, P000A3_n660AppDscLng
					}
					, new Object[] {
					P000A4_A1RepId, P000A4_A131AppId, P000A4_A345AppPropId, P000A4_A699AppPropToken, P000A4_A347AppPropValue, P000A4_n347AppPropValue
					}
					, new Object[] {
					P000A5_A1RepId, P000A5_A131AppId, P000A5_A677AppNumId, P000A5_A679AppNumDate
					}
				}
			);
			// Clears the context error code before each run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// The A fields hold the current row's values; each n flag is filled by the cursor next to
		/// its value, but only the values are copied into the SDT.
		/// </summary>
		private int A1RepId ;
		private int A573AppOrder ;
		private long A131AppId ;
		private long A641AppCurEnvId ;
		private long A436AppParAppId ;
		private long A644AppBaseAppId ;
		private long A328AppTypeId ;
		private string scmdbuf ;
		private string A311AppGUID ;
		private string A310AppName ;
		private string A325AppVer ;
		private string A445AppDsc ;
		private string A326AppComName ;
		private string A572AppCopyright ;
		private string A658AppLngId ;
		private string A659AppNameLng ;
		private string A660AppDscLng ;
		private string A345AppPropId ;
		private string A699AppPropToken ;
		private string A677AppNumId ;
		private DateTime A679AppNumDate ;
		private bool n641AppCurEnvId ;
		private bool n310AppName ;
		private bool n445AppDsc ;
		private bool A640AppRetMnuOptWithoutPrm ;
		private bool n326AppComName ;
		private bool n572AppCopyright ;
		private bool n436AppParAppId ;
		private bool n644AppBaseAppId ;
		private bool n328AppTypeId ;
		private bool n660AppDscLng ;
		private bool n347AppPropValue ;
		private string A347AppPropValue ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Cursor result buffers, listed in the same column order that initialize passes to
		/// DataStoreProvider.
		/// </summary>
		private int[] P000A2_A1RepId ;
		private long[] P000A2_A131AppId ;
		private string[] P000A2_A311AppGUID ;
		private long[] P000A2_A641AppCurEnvId ;
		private bool[] P000A2_n641AppCurEnvId ;
		private string[] P000A2_A310AppName ;
		private bool[] P000A2_n310AppName ;
		private string[] P000A2_A325AppVer ;
		private string[] P000A2_A445AppDsc ;
		private bool[] P000A2_n445AppDsc ;
		private bool[] P000A2_A640AppRetMnuOptWithoutPrm ;
		private string[] P000A2_A326AppComName ;
		private bool[] P000A2_n326AppComName ;
		private string[] P000A2_A572AppCopyright ;
		private bool[] P000A2_n572AppCopyright ;
		private long[] P000A2_A436AppParAppId ;
		private bool[] P000A2_n436AppParAppId ;
		private long[] P000A2_A644AppBaseAppId ;
		private bool[] P000A2_n644AppBaseAppId ;
		private int[] P000A2_A573AppOrder ;
		private long[] P000A2_A328AppTypeId ;
		private bool[] P000A2_n328AppTypeId ;
		private int[] P000A3_A1RepId ;
		private long[] P000A3_A131AppId ;
		private string[] P000A3_A658AppLngId ;
		private string[] P000A3_A659AppNameLng ;
		private string[] P000A3_A660AppDscLng ;
		private bool[] P000A3_n660AppDscLng ;
		private int[] P000A4_A1RepId ;
		private long[] P000A4_A131AppId ;
		private string[] P000A4_A345AppPropId ;
		private string[] P000A4_A699AppPropToken ;
		private string[] P000A4_A347AppPropValue ;
		private bool[] P000A4_n347AppPropValue ;
		private int[] P000A5_A1RepId ;
		private long[] P000A5_A131AppId ;
		private string[] P000A5_A677AppNumId ;
		private DateTime[] P000A5_A679AppNumDate ;
		/// <summary>
		/// Serves only as the target of the out argument in executeUdp.
		/// </summary>
		private SdtApplication aP2_Gxm1application ;
		private SdtApplication Gxm1application ;
		private SdtApplication_Language Gxm2application_lng ;
		private SdtApplication_Property Gxm3application_prop ;
		private SdtApplication_Numerator Gxm4application_num ;
	}

}
