/*
 * Looks up a default role in gam.Role by repository id and role id, turns the first matching row
 * into a RoleSDT, and returns it in a role collection together with an error collection. After
 * adding that role, executePrivate passes the collection by ref to gamgivenroleidgetchildren with
 * the same role id. It then hands that call's errors to gamconcaterrors together with the returned
 * error collection. initialize must run before executePrivate because it creates the result
 * buffers, the collections and the data store provider that cursor 0 reads through. When no role
 * matches, both collections come back empty.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class gamreturndefaultrepositoryroles : GXProcedure {
      /// <summary>
      /// Standalone use: it creates and loads its own context, and IsMain set to true lets cleanup
      /// close that context's connections.
      /// </summary>
      public gamreturndefaultrepositoryroles( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use: it shares the caller's context, and IsMain set to false leaves the caller's
      /// connections open in cleanup.
      /// </summary>
      public gamreturndefaultrepositoryroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// The collections created here are replaced by fresh ones inside initialize, so both outputs
      /// start empty before executePrivate fills them.
      /// </summary>
      public void execute( int aP0_RepId ,
                           long aP1_RepDeflRoleId ,
                           out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV9RepId = aP0_RepId;
         this.AV12RepDeflRoleId = aP1_RepDeflRoleId;
         this.AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         executePrivate();
         aP2_Roles=this.AV11Roles;
         aP3_Errors=this.AV14Errors;
      }

      /// <summary>
      /// Returns the error collection and passes the roles out through aP2_Roles; the errors also
      /// land in the field aP3_Errors.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( int aP0_RepId ,
                                                       long aP1_RepDeflRoleId ,
                                                       out GXBaseCollection<SdtRoleSDT> aP2_Roles )
      {
         execute(aP0_RepId, aP1_RepDeflRoleId, out aP2_Roles, out aP3_Errors);
         return AV14Errors ;
      }

      /// <summary>
      /// Runs the procedure through Submit on a separate instance with its own context, seeded by
      /// SetSubmitInitialConfig. The out parameters are then set from this instance's fields.
      /// </summary>
      public void executeSubmit( int aP0_RepId ,
                                 long aP1_RepDeflRoleId ,
                                 out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         gamreturndefaultrepositoryroles objgamreturndefaultrepositoryroles;
         objgamreturndefaultrepositoryroles = new gamreturndefaultrepositoryroles();
         objgamreturndefaultrepositoryroles.AV9RepId = aP0_RepId;
         objgamreturndefaultrepositoryroles.AV12RepDeflRoleId = aP1_RepDeflRoleId;
         objgamreturndefaultrepositoryroles.AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
         objgamreturndefaultrepositoryroles.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         objgamreturndefaultrepositoryroles.context.SetSubmitInitialConfig(context);
         objgamreturndefaultrepositoryroles.initialize();
         Submit( executePrivateCatch,objgamreturndefaultrepositoryroles);
         aP2_Roles=this.AV11Roles;
         aP3_Errors=this.AV14Errors;
      }

      /// <summary>
      /// Entry point for the submitted run: any exception is written to the event log and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamreturndefaultrepositoryroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P002E2 */
         pr_default.execute(0, new Object[] {AV9RepId, AV12RepDeflRoleId});
         // Status 101 ends the loop, so when no role has this RepId and RoleId, the role and error
         // collections stay empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the row out of the one-element buffers. Each nullable column arrives with an
            // n-flag that getResults sets from wasNull.
            A2RoleId = P002E2_A2RoleId[0];
            A1RepId = P002E2_A1RepId[0];
            A13RoleGUID = P002E2_A13RoleGUID[0];
            A3RoleExtId = P002E2_A3RoleExtId[0];
            n3RoleExtId = P002E2_n3RoleExtId[0];
            A15RoleName = P002E2_A15RoleName[0];
            n15RoleName = P002E2_n15RoleName[0];
            A4RoleSecPolId = P002E2_A4RoleSecPolId[0];
            n4RoleSecPolId = P002E2_n4RoleSecPolId[0];
            A979RoleCreDate = P002E2_A979RoleCreDate[0];
            n979RoleCreDate = P002E2_n979RoleCreDate[0];
            A980RoleCreUser = P002E2_A980RoleCreUser[0];
            n980RoleCreUser = P002E2_n980RoleCreUser[0];
            A981RoleUpdDate = P002E2_A981RoleUpdDate[0];
            n981RoleUpdDate = P002E2_n981RoleUpdDate[0];
            A982RoleUpdUser = P002E2_A982RoleUpdUser[0];
            n982RoleUpdUser = P002E2_n982RoleUpdUser[0];
            // A fresh RoleSDT is built for the row, separate from the one initialize created.
            AV10Role = new SdtRoleSDT(context);
            AV10Role.gxTpr_Id = A2RoleId;
            // Text columns are trimmed before they go into the SDT; for example, a name read as
            // "Admin   " is stored as "Admin".
            AV10Role.gxTpr_Guid = StringUtil.Trim( A13RoleGUID);
            AV10Role.gxTpr_Externalid = StringUtil.Trim( A3RoleExtId);
            AV10Role.gxTpr_Name = StringUtil.Trim( A15RoleName);
            AV10Role.gxTpr_Securitypolicyid = A4RoleSecPolId;
            AV10Role.gxTpr_Datecreated = A979RoleCreDate;
            AV10Role.gxTpr_Usercreated = StringUtil.Trim( A980RoleCreUser);
            AV10Role.gxTpr_Dateupdated = A981RoleUpdDate;
            AV10Role.gxTpr_Userupdated = StringUtil.Trim( A982RoleUpdUser);
            // The role is added before the child lookup, so that call receives a collection that
            // already holds it.
            AV11Roles.Add(AV10Role, 0);
            // AV11Roles is passed by ref, so the caller receives whatever this call leaves in it.
            // The call's errors go to the separate AV15Errors2.
            new gamgivenroleidgetchildren(context ).execute(  AV9RepId,  A2RoleId, ref  AV11Roles, ref  AV15Errors2) ;
            // AV14Errors is passed by ref along with AV15Errors2, so the errors returned to the
            // caller are those left in AV14Errors after this call.
            new gamconcaterrors(context ).execute( ref  AV14Errors,  AV15Errors2) ;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // Closing cursor 0 here covers both the matched path and the path with no row, before
         // cleanup.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors has an empty body here. Connections are closed only for a standalone
      /// instance, then ExitApp runs.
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
      /// Every result buffer holds one element. Null flags start false, dates start at
      /// DateTime.MinValue and strings start empty.
      /// </summary>
      public override void initialize( )
      {
         AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
         AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         scmdbuf = "";
         P002E2_A2RoleId = new long[1] ;
         P002E2_A1RepId = new int[1] ;
         P002E2_A13RoleGUID = new string[] {""} ;
         P002E2_A3RoleExtId = new string[] {""} ;
         P002E2_n3RoleExtId = new bool[] {false} ;
         P002E2_A15RoleName = new string[] {""} ;
         P002E2_n15RoleName = new bool[] {false} ;
         P002E2_A4RoleSecPolId = new int[1] ;
         P002E2_n4RoleSecPolId = new bool[] {false} ;
         P002E2_A979RoleCreDate = new DateTime[] {DateTime.MinValue} ;
         P002E2_n979RoleCreDate = new bool[] {false} ;
         P002E2_A980RoleCreUser = new string[] {""} ;
         P002E2_n980RoleCreUser = new bool[] {false} ;
         P002E2_A981RoleUpdDate = new DateTime[] {DateTime.MinValue} ;
         P002E2_n981RoleUpdDate = new bool[] {false} ;
         P002E2_A982RoleUpdUser = new string[] {""} ;
         P002E2_n982RoleUpdUser = new bool[] {false} ;
         A13RoleGUID = "";
         A3RoleExtId = "";
         A15RoleName = "";
         A979RoleCreDate = DateTime.MinValue;
         A980RoleCreUser = "";
         A981RoleUpdDate = DateTime.MinValue;
         A982RoleUpdUser = "";
         AV10Role = new SdtRoleSDT(context);
         AV15Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // The seventeen buffers must stay in the order getResults writes buf[0] to buf[16]; each
         // nullable column's value is followed by its null flag.
         pr_default = new DataStoreProvider(context, new gamreturndefaultrepositoryroles__default(),
            new Object[][] {
                new Object[] {
               P002E2_A2RoleId, P002E2_A1RepId, P002E2_A13RoleGUID, P002E2_A3RoleExtId, P002E2_n3RoleExtId, P002E2_A15RoleName, P002E2_n15RoleName, P002E2_A4RoleSecPolId, P002E2_n4RoleSecPolId, P002E2_A979RoleCreDate,
               P002E2_n979RoleCreDate, P002E2_A980RoleCreUser, P002E2_n980RoleCreUser, P002E2_A981RoleUpdDate, P002E2_n981RoleUpdDate, P002E2_A982RoleUpdUser, P002E2_n982RoleUpdUser
               }
            }
         );
         // Resets the context error code before the run.
         context.Gx_err = 0;
      }

      private int AV9RepId ;
      private int A1RepId ;
      private int A4RoleSecPolId ;
      private long AV12RepDeflRoleId ;
      private long A2RoleId ;
      private string scmdbuf ;
      private string A13RoleGUID ;
      private string A15RoleName ;
      private DateTime A979RoleCreDate ;
      private DateTime A981RoleUpdDate ;
      private bool n3RoleExtId ;
      private bool n15RoleName ;
      private bool n4RoleSecPolId ;
      private bool n979RoleCreDate ;
      private bool n980RoleCreUser ;
      private bool n981RoleUpdDate ;
      private bool n982RoleUpdUser ;
      private string A3RoleExtId ;
      private string A980RoleCreUser ;
      private string A982RoleUpdUser ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private IDataStoreProvider pr_default ;
      private long[] P002E2_A2RoleId ;
      private int[] P002E2_A1RepId ;
      private string[] P002E2_A13RoleGUID ;
      private string[] P002E2_A3RoleExtId ;
      private bool[] P002E2_n3RoleExtId ;
      private string[] P002E2_A15RoleName ;
      private bool[] P002E2_n15RoleName ;
      private int[] P002E2_A4RoleSecPolId ;
      private bool[] P002E2_n4RoleSecPolId ;
      private DateTime[] P002E2_A979RoleCreDate ;
      private bool[] P002E2_n979RoleCreDate ;
      private string[] P002E2_A980RoleCreUser ;
      private bool[] P002E2_n980RoleCreUser ;
      private DateTime[] P002E2_A981RoleUpdDate ;
      private bool[] P002E2_n981RoleUpdDate ;
      private string[] P002E2_A982RoleUpdUser ;
      private bool[] P002E2_n982RoleUpdUser ;
      private GXBaseCollection<SdtRoleSDT> aP2_Roles ;
      private GXBaseCollection<SdtErrorSDT> AV14Errors ;
      private GXBaseCollection<SdtErrorSDT> AV15Errors2 ;
      private GXBaseCollection<SdtRoleSDT> AV11Roles ;
      private SdtRoleSDT AV10Role ;
   }

   public class gamreturndefaultrepositoryroles__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Only index 0 exists, the ForEachCursor that executePrivate opens with
      /// pr_default.execute(0, ...).
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is shared by all helper instances and built only on the first getCursors
      /// call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002E2;
            // Parameters follow the order executePrivate passes them: the repository id as Int32
            // of 9 digits, then the default role id as Int64 of 12, which the SQL compares with
            // RoleId.
            prmP002E2 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RepDeflRoleId",GXType.Int64,12,0)
            };
            def= new CursorDef[] {
                new CursorDef("P002E2", "SELECT [RoleId], [RepId], [RoleGUID], [RoleExtId], [RoleName], [RoleSecPolId], [RoleCreDate], [RoleCreUser], [RoleUpdDate], [RoleUpdUser] FROM gam.[Role] WHERE [RepId] = @RepId and [RoleId] = @RepDeflRoleId ORDER BY [RepId], [RoleId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002E2,11, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads columns 1 to 10. RoleId, RepId and RoleGUID get no null flag, while each
               // later column is followed by wasNull on the same ordinal; for example, column 5
               // (RoleName) fills buf[5] and its flag buf[6]. The creation and update users are
               // read with getVarchar, with no length given.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 254);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((int[]) buf[7])[0] = rslt.getInt(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDateTime(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((string[]) buf[15])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  return;
         }
      }

      /// <summary>
      /// Names the GAM data store, one of the two stores the constructors look up.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
