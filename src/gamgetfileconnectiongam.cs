/*
 * Gathers the connection definitions stored under the current connection key and returns them as a
 * collection of SdtConnection objects. executePrivate first loads the tracing settings and the
 * key. S111 then walks cursor P00CB2 row by row, turning each row and its JSON column into a
 * connection that goes through gamrepconnectiondecrypt before it is added. Next, a one-line
 * summary of key/name pairs is built, and S121 writes it as a status message when tracing is
 * enabled. The buffer arrays and the DataStoreProvider set up in initialize carry the fetched
 * rows, so initialize must run before executePrivate.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
   public class gamgetfileconnectiongam : GXProcedure
   {
      /// <summary>
      /// Standalone construction. The procedure owns its context and connections (IsMain true) and
      /// takes the GAM data stores from that context.
      /// </summary>
      public gamgetfileconnectiongam( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( "Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context, so cleanup does not close its connections.
      /// </summary>
      public gamgetfileconnectiongam( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( "Gam");
      }

      public void execute( out GXBaseCollection<SdtConnection> aP0_Connections )
      {
         this.AV8Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
         initialize();
         executePrivate();
         aP0_Connections=this.AV8Connections;
      }

      public GXBaseCollection<SdtConnection> executeUdp( )
      {
         execute(out aP0_Connections);
         return AV8Connections ;
      }

      public void executeSubmit( out GXBaseCollection<SdtConnection> aP0_Connections )
      {
         gamgetfileconnectiongam objgamgetfileconnectiongam;
         objgamgetfileconnectiongam = new gamgetfileconnectiongam();
         objgamgetfileconnectiongam.AV8Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
         objgamgetfileconnectiongam.context.SetSubmitInitialConfig(context);
         objgamgetfileconnectiongam.initialize();
         Submit( executePrivateCatch,objgamgetfileconnectiongam);
         aP0_Connections=this.AV8Connections;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamgetfileconnectiongam)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Fills the general-settings SDT by ref. Its Enabletracing value later decides whether
         // S121 reports anything.
         new getgeneralsettingenabletracing(context ).execute( ref  AV19GAMGeneralSettingSDT) ;
         // GXt_char1 is a temporary out target for getconnectionkey. Its result becomes the key
         // that S111 passes to the cursor.
         GXt_char1 = AV30SysConnCfgKey;
         new getconnectionkey(context ).execute( out  GXt_char1) ;
         AV30SysConnCfgKey = GXt_char1;
         /* Execute user subroutine: 'LOADREPCFGFILE' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV20Message = "&Connections:";
         foreach ( SdtConnection tracedConnection in AV8Connections )
         {
            // Appends each connection as trimmed key/name. For example, key A with name X and key
            // B with name Y give "&Connections: A/X B/Y".
            AV20Message = AV20Message + " " + StringUtil.Trim( tracedConnection.gxTpr_Key) + "/" + StringUtil.Trim( tracedConnection.gxTpr_Name);
         }
         /* Execute user subroutine: 'CALLTRACE' */
         S121 ();
         cleanup();
      }

      protected void S111( )
      {
         /* 'LOADREPCFGFILE' Routine */
         returnInSub = false;
         /* Using cursor P00CB2 */
         pr_default.execute(0, new Object[] {AV30SysConnCfgKey});
         // The provider fills the P00CB2 buffer arrays on each fetch, and the loop runs until the
         // cursor reports status 101. If no row matches the key, the body never runs and the
         // returned collection stays empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each column value is read from slot 0 of its buffer array. The n-prefixed flags
            // record whether the user and JSON columns came back null.
            A1144SysConnCfgKey = P00CB2_A1144SysConnCfgKey[0];
            A1145SysConnCfgRep = P00CB2_A1145SysConnCfgRep[0];
            A1146SysConnCfgName = P00CB2_A1146SysConnCfgName[0];
            A1148SysConnCfgUser = P00CB2_A1148SysConnCfgUser[0];
            n1148SysConnCfgUser = P00CB2_n1148SysConnCfgUser[0];
            A1147SysConnCfgPwd = P00CB2_A1147SysConnCfgPwd[0];
            A1142SysConnCfgJson = P00CB2_A1142SysConnCfgJson[0];
            n1142SysConnCfgJson = P00CB2_n1142SysConnCfgJson[0];
            // Every text field is trimmed before it is stored on the connection.
            AV14Connection.gxTpr_Key = StringUtil.Trim( A1144SysConnCfgKey);
            AV14Connection.gxTpr_Repository = StringUtil.Trim( A1145SysConnCfgRep);
            AV14Connection.gxTpr_Name = StringUtil.Trim( A1146SysConnCfgName);
            AV14Connection.gxTpr_Username = StringUtil.Trim( A1148SysConnCfgUser);
            AV14Connection.gxTpr_Userpassword = StringUtil.Trim( A1147SysConnCfgPwd);
            ((SdtSysConnCfgJsonStructureSDT)AV27SysConnCfgJsonStructure).FromJSonString(StringUtil.Trim( A1142SysConnCfgJson), null);
            // Type and language come from the row's JSON column, parsed into
            // AV27SysConnCfgJsonStructure on the line above. Language is trimmed and type is
            // copied as is.
            AV14Connection.gxTpr_Type = AV27SysConnCfgJsonStructure.gxTpr_Type;
            AV14Connection.gxTpr_Language = StringUtil.Trim( AV27SysConnCfgJsonStructure.gxTpr_Language);
            AV34GXV1 = 1;
            // Properties are walked with a 1-based index from 1 to Count. An empty property list
            // adds nothing to the connection.
            while ( AV34GXV1 <= AV27SysConnCfgJsonStructure.gxTpr_Properties.Count )
            {
               AV28SysConnCfgJsonStructureProperty = ((SdtSysConnCfgJsonStructureSDT_Property)AV27SysConnCfgJsonStructure.gxTpr_Properties.Item(AV34GXV1));
               AV26ConnectionProperty.gxTpr_Id = AV28SysConnCfgJsonStructureProperty.gxTpr_Id;
               AV26ConnectionProperty.gxTpr_Value = AV28SysConnCfgJsonStructureProperty.gxTpr_Value;
               AV14Connection.gxTpr_Properties.Add(AV26ConnectionProperty, 0);
               // A new property object replaces the one just added, so the next iteration writes
               // into a fresh instance instead of the object already in the list.
               AV26ConnectionProperty = new SdtConnection_Property(context);
               AV34GXV1 = (int)(AV34GXV1+1);
            }
            // The connection goes by ref through gamrepconnectiondecrypt before it is added, so
            // the collection receives the object as that procedure leaves it.
            new gamrepconnectiondecrypt(context ).execute( ref  AV14Connection) ;
            AV8Connections.Add(AV14Connection, 0);
            // A fresh connection replaces the added one, so the next row cannot modify the entry
            // already in the collection.
            AV14Connection = new SdtConnection(context);
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      protected void S121( )
      {
         /* 'CALLTRACE' Routine */
         returnInSub = false;
         // Only a positive Enabletracing value produces output. Zero or a negative value skips the
         // message.
         if ( AV19GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            // %1 receives the trimmed connection key and %2 the summary built in executePrivate.
            AV35Text = StringUtil.Format( "GAMTrace-GAMGetFileConnectionGAM-Read connections from key:%1 (%2).", StringUtil.Trim( AV30SysConnCfgKey), StringUtil.Trim( AV20Message), "", "", "", "", "", "", "");
            context.StatusMessage( AV35Text);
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
         AV8Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
         AV19GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
         AV30SysConnCfgKey = "";
         GXt_char1 = "";
         AV20Message = "";
         scmdbuf = "";
         P00CB2_A1144SysConnCfgKey = new string[] {""} ;
         P00CB2_A1145SysConnCfgRep = new string[] {""} ;
         P00CB2_A1146SysConnCfgName = new string[] {""} ;
         P00CB2_A1148SysConnCfgUser = new string[] {""} ;
         P00CB2_n1148SysConnCfgUser = new bool[] {false} ;
         P00CB2_A1147SysConnCfgPwd = new string[] {""} ;
         P00CB2_A1142SysConnCfgJson = new string[] {""} ;
         P00CB2_n1142SysConnCfgJson = new bool[] {false} ;
         A1144SysConnCfgKey = "";
         A1145SysConnCfgRep = "";
         A1146SysConnCfgName = "";
         A1148SysConnCfgUser = "";
         A1147SysConnCfgPwd = "";
         A1142SysConnCfgJson = "";
         AV14Connection = new SdtConnection(context);
         AV27SysConnCfgJsonStructure = new SdtSysConnCfgJsonStructureSDT(context);
         AV28SysConnCfgJsonStructureProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
         AV26ConnectionProperty = new SdtConnection_Property(context);
         AV35Text = "";
         // Registers the buffer arrays as the result slots of cursor 0, in the order S111 reads
         // them. This is why every fetched value is taken from index 0.
         pr_default = new DataStoreProvider(context, new gamgetfileconnectiongam__default(),
            new Object[][] {
                new Object[] {
               P00CB2_A1144SysConnCfgKey, P00CB2_A1145SysConnCfgRep, P00CB2_A1146SysConnCfgName, P00CB2_A1148SysConnCfgUser, P00CB2_n1148SysConnCfgUser, P00CB2_A1147SysConnCfgPwd, P00CB2_A1142SysConnCfgJson, P00CB2_n1142SysConnCfgJson
               }
            }
         );
         context.Gx_err = 0;
      }

      protected IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private int AV34GXV1 ;
      private string AV30SysConnCfgKey ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string A1144SysConnCfgKey ;
      private string A1145SysConnCfgRep ;
      private string A1147SysConnCfgPwd ;
      private bool returnInSub ;
      private bool n1148SysConnCfgUser ;
      private bool n1142SysConnCfgJson ;
      private string AV20Message ;
      private string A1142SysConnCfgJson ;
      private string A1146SysConnCfgName ;
      private string A1148SysConnCfgUser ;
      private string AV35Text ;
      private IDataStoreProvider pr_default ;
      private string[] P00CB2_A1144SysConnCfgKey ;
      private string[] P00CB2_A1145SysConnCfgRep ;
      private string[] P00CB2_A1146SysConnCfgName ;
      private string[] P00CB2_A1148SysConnCfgUser ;
      private bool[] P00CB2_n1148SysConnCfgUser ;
      private string[] P00CB2_A1147SysConnCfgPwd ;
      private string[] P00CB2_A1142SysConnCfgJson ;
      private bool[] P00CB2_n1142SysConnCfgJson ;
      private GXBaseCollection<SdtConnection> aP0_Connections ;
      private GXBaseCollection<SdtConnection> AV8Connections ;
      private SdtConnection AV14Connection ;
      private SdtConnection_Property AV26ConnectionProperty ;
      private SdtGAMGeneralSettingSDT AV19GAMGeneralSettingSDT ;
      private SdtSysConnCfgJsonStructureSDT AV27SysConnCfgJsonStructure ;
      private SdtSysConnCfgJsonStructureSDT_Property AV28SysConnCfgJsonStructureProperty ;
   }

}
