/*
 * Reads one application permission, identified by repository id, application id and GUID, and
 * builds an SdtAppPermission from it. initialize binds one-element result buffers for three
 * cursors to the data store provider. executePrivate then runs cursor 0 for the permission row,
 * and cursors 1 and 2 for its language and property rows, copying each buffer's element 0 into the
 * object after every fetch. The public entry points store the three keys first, then call
 * initialize, then executePrivate, which ends with cleanup. cleanup closes connections only for an
 * instance built by the parameterless constructor.
 */
using GeneXus;
using GeneXus.Configuration;
using GeneXus.Utils;
using System;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Data.NTier;

namespace GeneXus.Security.API {
   /// <summary>
   /// Loads one application permission by repository, application and GUID, and returns it with its
   /// language descriptions, each prefixed as a copy, and its properties as stored.
   /// </summary>
   public class apppermissionloader : GXProcedure
   {
      /// <summary>
      /// Standalone constructor that creates its own context, so IsMain is true and cleanup will
      /// close that context's connections.
      /// </summary>
      public apppermissionloader( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor for running inside a caller's context; IsMain is false, so cleanup leaves the
      /// connections open for the caller.
      /// </summary>
      public apppermissionloader( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// The keys are stored in fields before initialize because executePrivate passes them from
      /// those fields as cursor parameters. The output starts as a new empty object, so when no
      /// permission row matches, the caller gets that empty object back rather than null.
      /// </summary>
      public void execute( int aP0_RepId ,
                           long aP1_AppId ,
                           string aP2_AppPrmGUID ,
                           out SdtAppPermission aP3_Gxm1apppermission )
      {
         this.A1RepId = aP0_RepId;
         this.A131AppId = aP1_AppId;
         this.A596AppPrmGUID = aP2_AppPrmGUID;
         this.Gxm1apppermission = new SdtAppPermission(context) ;
         initialize();
         executePrivate();
         aP3_Gxm1apppermission=this.Gxm1apppermission;
      }

      /// <summary>
      /// Wraps execute for callers that want a return value; the out target is a field, and the
      /// object returned is the one execute produced.
      /// </summary>
      public SdtAppPermission executeUdp( int aP0_RepId ,
                                          long aP1_AppId ,
                                          string aP2_AppPrmGUID )
      {
         execute(aP0_RepId, aP1_AppId, aP2_AppPrmGUID, out aP3_Gxm1apppermission);
         return Gxm1apppermission ;
      }

      /// <summary>
      /// Builds a separate instance, copies the keys and the submit configuration onto it,
      /// initializes it and hands it to Submit with executePrivateCatch as the callback.
      /// </summary>
      public void executeSubmit( int aP0_RepId ,
                                 long aP1_AppId ,
                                 string aP2_AppPrmGUID ,
                                 out SdtAppPermission aP3_Gxm1apppermission )
      {
         apppermissionloader objapppermissionloader;
         objapppermissionloader = new apppermissionloader();
         objapppermissionloader.A1RepId = aP0_RepId;
         objapppermissionloader.A131AppId = aP1_AppId;
         objapppermissionloader.A596AppPrmGUID = aP2_AppPrmGUID;
         objapppermissionloader.Gxm1apppermission = new SdtAppPermission(context) ;
         objapppermissionloader.context.SetSubmitInitialConfig(context);
         objapppermissionloader.initialize();
         Submit( executePrivateCatch,objapppermissionloader);
         aP3_Gxm1apppermission=this.Gxm1apppermission;
      }

      /// <summary>
      /// Callback for Submit, where stateInfo is the instance prepared in executeSubmit; any
      /// exception is written to the event log and then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apppermissionloader)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00222 */
         pr_default.execute(0, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
         // Cursor 0 is filtered by the three keys. The loop runs while its status is not 101, but
         // the break at the end of the body means it handles at most the first row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A599AppPrmName = P00222_A599AppPrmName[0];
            A876AppPrmDsc = P00222_A876AppPrmDsc[0];
            n876AppPrmDsc = P00222_n876AppPrmDsc[0];
            A890AppPrmCurEnvId = P00222_A890AppPrmCurEnvId[0];
            n890AppPrmCurEnvId = P00222_n890AppPrmCurEnvId[0];
            A875AppPrmPgmName = P00222_A875AppPrmPgmName[0];
            n875AppPrmPgmName = P00222_n875AppPrmPgmName[0];
            A896AppPrmPgmPar = P00222_A896AppPrmPgmPar[0];
            n896AppPrmPgmPar = P00222_n896AppPrmPgmPar[0];
            A877AppPrmDefType = P00222_A877AppPrmDefType[0];
            A880AppPrmTokenTypeGUID = P00222_A880AppPrmTokenTypeGUID[0];
            n880AppPrmTokenTypeGUID = P00222_n880AppPrmTokenTypeGUID[0];
            // The keys come from the input fields rather than the row, since cursor 0 was filtered
            // on exactly these values.
            Gxm1apppermission.gxTpr_Repid = A1RepId;
            Gxm1apppermission.gxTpr_Appid = A131AppId;
            Gxm1apppermission.gxTpr_Appprmguid = A596AppPrmGUID;
            Gxm1apppermission.gxTpr_Appprmname = A599AppPrmName;
            Gxm1apppermission.gxTpr_Appprmdsc = A876AppPrmDsc;
            Gxm1apppermission.gxTpr_Appprmcurenvid = A890AppPrmCurEnvId;
            Gxm1apppermission.gxTpr_Appprmpgmname = A875AppPrmPgmName;
            Gxm1apppermission.gxTpr_Appprmpgmpar = A896AppPrmPgmPar;
            Gxm1apppermission.gxTpr_Appprmdeftype = A877AppPrmDefType;
            Gxm1apppermission.gxTpr_Appprmtokentypeguid = A880AppPrmTokenTypeGUID;
            /* Using cursor P00223 */
            pr_default.execute(1, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
            // Each language row for the same keys adds one child to Lng; when there are no rows,
            // Lng stays as it was.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A878AppPrmLngId = P00223_A878AppPrmLngId[0];
               A879AppPrmDscLng = P00223_A879AppPrmDscLng[0];
               // A new child object is created for every row.
               Gxm2apppermission_lng = new SdtAppPermission_Language(context);
               Gxm1apppermission.gxTpr_Lng.Add(Gxm2apppermission_lng, 0);
               Gxm2apppermission_lng.gxTpr_Appprmlngid = A878AppPrmLngId;
               // The stored description is substituted for %1 in whatever message GetMessage
               // returns for "Copy of %1". For example, "Admin access" yields the localized form
               // of "Copy of Admin access".
               Gxm2apppermission_lng.gxTpr_Appprmdsclng = StringUtil.Format( context.GetMessage( "Copy of %1", ""), A879AppPrmDscLng, "", "", "", "", "", "", "", "");
               pr_default.readNext(1);
            }
            // The language cursor is closed before the property cursor is opened.
            pr_default.close(1);
            /* Using cursor P00224 */
            pr_default.execute(2, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
            // Each property row for the same keys adds one child to Prop, in the order the cursor
            // returns them.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A708AppPrmPropId = P00224_A708AppPrmPropId[0];
               A709AppPrmPropToken = P00224_A709AppPrmPropToken[0];
               A710AppPrmPropValue = P00224_A710AppPrmPropValue[0];
               Gxm3apppermission_prop = new SdtAppPermission_Property(context);
               Gxm1apppermission.gxTpr_Prop.Add(Gxm3apppermission_prop, 0);
               Gxm3apppermission_prop.gxTpr_Appprmpropid = A708AppPrmPropId;
               Gxm3apppermission_prop.gxTpr_Appprmproptoken = A709AppPrmPropToken;
               // Property values are settings that the copy keeps as stored, like the property
               // ids and tokens; only the language descriptions carry the "Copy of" label.
               Gxm3apppermission_prop.gxTpr_Appprmpropvalue = A710AppPrmPropValue;
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // Unconditional exit: the outer loop never calls readNext(0), so only the first
            // matching permission row is loaded.
            if (true) break;
         }
         pr_default.close(0);
         // cleanup runs at the end of executePrivate, so both execute and the submitted instance
         // release resources without a separate call.
         cleanup();
      }

      /// <summary>
      /// ExitApp runs in both cases; IsMain decides only whether connections are closed.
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

      /// <summary>
      /// Has an empty body, so cursors are closed only by the explicit close calls in
      /// executePrivate.
      /// </summary>
      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Must run before executePrivate. It creates the one-element arrays that the provider fills
      /// on each fetch and that executePrivate reads at index 0.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00222_A1RepId = new int[1] ;
         P00222_A131AppId = new long[1] ;
         P00222_A596AppPrmGUID = new string[] {""} ;
         P00222_A599AppPrmName = new string[] {""} ;
         P00222_A876AppPrmDsc = new string[] {""} ;
         P00222_n876AppPrmDsc = new bool[] {false} ;
         P00222_A890AppPrmCurEnvId = new long[1] ;
         P00222_n890AppPrmCurEnvId = new bool[] {false} ;
         P00222_A875AppPrmPgmName = new string[] {""} ;
         P00222_n875AppPrmPgmName = new bool[] {false} ;
         P00222_A896AppPrmPgmPar = new string[] {""} ;
         P00222_n896AppPrmPgmPar = new bool[] {false} ;
         P00222_A877AppPrmDefType = new string[] {""} ;
         P00222_A880AppPrmTokenTypeGUID = new string[] {""} ;
         P00222_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         A599AppPrmName = "";
         A876AppPrmDsc = "";
         A875AppPrmPgmName = "";
         A896AppPrmPgmPar = "";
         A877AppPrmDefType = "";
         A880AppPrmTokenTypeGUID = "";
         P00223_A1RepId = new int[1] ;
         P00223_A131AppId = new long[1] ;
         P00223_A596AppPrmGUID = new string[] {""} ;
         P00223_A878AppPrmLngId = new string[] {""} ;
         P00223_A879AppPrmDscLng = new string[] {""} ;
         A878AppPrmLngId = "";
         A879AppPrmDscLng = "";
         // Children are created here so the fields are not null before any rows are read;
         // executePrivate replaces them with a new object per row.
         Gxm2apppermission_lng = new SdtAppPermission_Language(context);
         P00224_A1RepId = new int[1] ;
         P00224_A131AppId = new long[1] ;
         P00224_A596AppPrmGUID = new string[] {""} ;
         P00224_A708AppPrmPropId = new string[] {""} ;
         P00224_A709AppPrmPropToken = new string[] {""} ;
         P00224_A710AppPrmPropValue = new string[] {""} ;
         A708AppPrmPropId = "";
         A709AppPrmPropToken = "";
         A710AppPrmPropValue = "";
         Gxm3apppermission_prop = new SdtAppPermission_Property(context);
         // The buffer groups are positional: group 0 serves the permission cursor, group 1 the
         // languages and group 2 the properties, matching the cursor indexes used in
         // executePrivate.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new apppermissionloader__default(),
            new Object[][ ] {
                new Object[] {
               P00222_A1RepId, P00222_A131AppId, P00222_A596AppPrmGUID, P00222_A599AppPrmName, P00222_A876AppPrmDsc, P00222_n876AppPrmDsc, P00222_A890AppPrmCurEnvId, P00222_n890AppPrmCurEnvId, P00222_A875AppPrmPgmName, P00222_n875AppPrmPgmName,
               P00222_A896AppPrmPgmPar, P00222_n896AppPrmPgmPar, P00222_A877AppPrmDefType, P00222_A880AppPrmTokenTypeGUID, P00222_n880AppPrmTokenTypeGUID
               }
               , new Object[] {
               P00223_A1RepId, P00223_A131AppId, P00223_A596AppPrmGUID, P00223_A878AppPrmLngId, P00223_A879AppPrmDscLng
               }
               , new Object[] {
               P00224_A1RepId, P00224_A131AppId, P00224_A596AppPrmGUID, P00224_A708AppPrmPropId, P00224_A709AppPrmPropToken, P00224_A710AppPrmPropValue
               }
            }
         );
         // Clears the context error code once setup is done.
         context.Gx_err = 0;
      }

      private int A1RepId ;
      private long A131AppId ;
      private long A890AppPrmCurEnvId ;
      private string A596AppPrmGUID ;
      private string scmdbuf ;
      private string A599AppPrmName ;
      private string A876AppPrmDsc ;
      private string A875AppPrmPgmName ;
      private string A896AppPrmPgmPar ;
      private string A877AppPrmDefType ;
      private string A880AppPrmTokenTypeGUID ;
      private string A878AppPrmLngId ;
      private string A879AppPrmDscLng ;
      private string A708AppPrmPropId ;
      private string A709AppPrmPropToken ;
      private bool n876AppPrmDsc ;
      private bool n890AppPrmCurEnvId ;
      private bool n875AppPrmPgmName ;
      private bool n896AppPrmPgmPar ;
      private bool n880AppPrmTokenTypeGUID ;
      private string A710AppPrmPropValue ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private int[] P00222_A1RepId ;
      private long[] P00222_A131AppId ;
      private string[] P00222_A596AppPrmGUID ;
      private string[] P00222_A599AppPrmName ;
      private string[] P00222_A876AppPrmDsc ;
      private bool[] P00222_n876AppPrmDsc ;
      private long[] P00222_A890AppPrmCurEnvId ;
      private bool[] P00222_n890AppPrmCurEnvId ;
      private string[] P00222_A875AppPrmPgmName ;
      private bool[] P00222_n875AppPrmPgmName ;
      private string[] P00222_A896AppPrmPgmPar ;
      private bool[] P00222_n896AppPrmPgmPar ;
      private string[] P00222_A877AppPrmDefType ;
      private string[] P00222_A880AppPrmTokenTypeGUID ;
      private bool[] P00222_n880AppPrmTokenTypeGUID ;
      private int[] P00223_A1RepId ;
      private long[] P00223_A131AppId ;
      private string[] P00223_A596AppPrmGUID ;
      private string[] P00223_A878AppPrmLngId ;
      private string[] P00223_A879AppPrmDscLng ;
      private int[] P00224_A1RepId ;
      private long[] P00224_A131AppId ;
      private string[] P00224_A596AppPrmGUID ;
      private string[] P00224_A708AppPrmPropId ;
      private string[] P00224_A709AppPrmPropToken ;
      private string[] P00224_A710AppPrmPropValue ;
      /// <summary>
      /// Field that serves as the out target when executeUdp calls execute.
      /// </summary>
      private SdtAppPermission aP3_Gxm1apppermission ;
      private SdtAppPermission Gxm1apppermission ;
      private SdtAppPermission_Language Gxm2apppermission_lng ;
      private SdtAppPermission_Property Gxm3apppermission_prop ;
   }

}
