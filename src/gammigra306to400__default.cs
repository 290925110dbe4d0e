/*
 * Defines the SQL Server statements, parameter lists and row readers that a migration procedure
 * runs against the GAM store, addressed by cursor index. getCursors builds the shared statement
 * table once and wraps indices 0 to 3 as read cursors and 4 to 8 as write cursors. getResults
 * copies each fetched row of a read cursor into the caller's typed buffers, and setParameters
 * hands bind values to the base helper. The reads get the first environment overall, every
 * repository, every application under update locks, and the first environment of one application.
 * The writes insert environments and counters, set an application's current environment and record
 * the version.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
   /// <summary>
   /// Statements of the 3.0.6 to 4.0.0 upgrade: the first environment found, the repositories, the
   /// applications that get a default environment and its counter, and the version row.
   /// </summary>
   public class gammigra306to400__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new cursor array on each call, but all of them share the static statement table.
      /// A cursor's position in this array is the index that getResults and setParameters receive,
      /// so it must stay aligned with def and with the caller.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed, since def stays null until the first call fills it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
       };
      }

      /// <summary>
      /// Static, so the first instance that asks builds the table and every later instance of this
      /// class reuses it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the table only once; each definition keeps a reference to the instance that
         // built it, passed as this.
         if ( def == null )
         {
            // The first three lists are empty because the first-environment read, the repository
            // scan and the application scan have no placeholders.
            Object[] prmP00FQ2 ;
            prmP00FQ2 = new Object[] {
            } ;
            Object[] prmP00FQ3 ;
            prmP00FQ3 = new Object[] {
            } ;
            Object[] prmP00FQ4 ;
            prmP00FQ4 = new Object[] {
            } ;
            // Binds the repository and application whose first environment cursor 3 looks up.
            Object[] prmP00FQ5 ;
            prmP00FQ5 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0)
            } ;
            Object[] prmP00FQ6 ;
            // One entry per inserted column, in the same order as the VALUES list. Nullable marks
            // the port, virtual directory, package, extension, name, dates and users as the
            // columns that can be bound as null.
            prmP00FQ6 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvId",GXType.Decimal,12,0) ,
            new ParDef("@AppEnvGUID",GXType.NChar,40,0) ,
            new ParDef("@AppEnvSrvHost",GXType.NChar,120,0) ,
            new ParDef("@AppEnvSrvPort",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@AppEnvSrvVirDir",GXType.NChar,120,0){Nullable=true} ,
            new ParDef("@AppEnvSrvHttps",GXType.Boolean,4,0) ,
            new ParDef("@AppEnvSrvPgmPac",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppEnvSrvPgmExt",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("@AppEnvOrder",GXType.Int32,9,0) ,
            new ParDef("@AppEnvName",GXType.NChar,120,0){Nullable=true} ,
            new ParDef("@AppEnvCreDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppEnvCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppEnvUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppEnvUpdUser",GXType.NVarChar,250,60){Nullable=true}
            } ;
            Object[] prmP00FQ7 ;
            // Counter row for ApplicationNum: its keys, id, last value and date, in VALUES order.
            prmP00FQ7 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppNumId",GXType.NChar,30,0) ,
            new ParDef("@AppNumLast",GXType.Decimal,12,0) ,
            new ParDef("@AppNumDate",GXType.Date,8,0)
            } ;
            Object[] prmP00FQ8 ;
            // The SET value comes first and the two keys after, matching the placeholder order in
            // the UPDATE; AppCurEnvId can be bound as null.
            prmP00FQ8 = new Object[] {
            new ParDef("@AppCurEnvId",GXType.Decimal,12,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0)
            } ;
            // An update that reaches no row leaves status 101, and the version row is then inserted.
            Object[] prmP00FQ9 ;
            prmP00FQ9 = new Object[] {
            } ;
            Object[] prmP00FQ10 ;
            // Id and value of a new SysPar row, in the INSERT's column order.
            prmP00FQ10 = new Object[] {
            new ParDef("@SysParId",GXType.NChar,30,0) ,
            new ParDef("@SysParVal",GXType.NChar,254,0)
            } ;
            // TOP 1 with ORDER BY on the key gives the row with the lowest RepId, AppId and
            // AppEnvId, and returns no row on an empty table. NOLOCK reads take no shared locks
            // and can see uncommitted rows. The UPDLOCK on the application scan keeps those rows
            // from other writers until the transaction ends, so the later AppCurEnvId update acts
            // on the rows the scan read. The single-row reads pass 1 where the scans pass 100.
            def= new CursorDef[] {
                new CursorDef("P00FQ2", "SELECT TOP 1 [AppEnvSrvVirDir], [AppEnvName], [AppEnvId], [RepId], [AppEnvSrvHttps], [AppEnvSrvHost], [AppEnvSrvPort], [AppEnvSrvPgmPac], [AppEnvSrvPgmExt], [AppEnvCreUser], [AppId] FROM gam.[AppEnvironment] WITH (NOLOCK) ORDER BY [RepId], [AppId], [AppEnvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FQ2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FQ3", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) ORDER BY [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FQ3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00FQ4", "SELECT [AppEnvUpdUser], [AppEnvCreUser], [AppId], [RepId], [AppCurEnvId] FROM gam.[Application] WITH (UPDLOCK) ORDER BY [RepId], [AppId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FQ4,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00FQ5", "SELECT TOP 1 [RepId], [AppId], [AppEnvId] FROM gam.[AppEnvironment] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FQ5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FQ6", "INSERT INTO gam.[AppEnvironment]([RepId], [AppId], [AppEnvId], [AppEnvGUID], [AppEnvSrvHost], [AppEnvSrvPort], [AppEnvSrvVirDir], [AppEnvSrvHttps], [AppEnvSrvPgmPac], [AppEnvSrvPgmExt], [AppEnvOrder], [AppEnvName], [AppEnvCreDate], [AppEnvCreUser], [AppEnvUpdDate], [AppEnvUpdUser]) VALUES(@RepId, @AppId, @AppEnvId, @AppEnvGUID, @AppEnvSrvHost, @AppEnvSrvPort, @AppEnvSrvVirDir, @AppEnvSrvHttps, @AppEnvSrvPgmPac, @AppEnvSrvPgmExt, @AppEnvOrder, @AppEnvName, @AppEnvCreDate, @AppEnvCreUser, @AppEnvUpdDate, @AppEnvUpdUser)", GxErrorMask.GX_NOMASK,prmP00FQ6)
               ,new CursorDef("P00FQ7", "INSERT INTO gam.[ApplicationNum]([RepId], [AppId], [AppNumId], [AppNumLast], [AppNumDate]) VALUES(@RepId, @AppId, @AppNumId, @AppNumLast, @AppNumDate)", GxErrorMask.GX_NOMASK,prmP00FQ7)
               ,new CursorDef("P00FQ8", "UPDATE gam.[Application] SET [AppCurEnvId]=@AppCurEnvId  WHERE [RepId] = @RepId AND [AppId] = @AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FQ8)
               ,new CursorDef("P00FQ9", "UPDATE gam.[SysPar] SET [SysParVal]='4.0.0'  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FQ9)
               ,new CursorDef("P00FQ10", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK,prmP00FQ10)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into buf. Each slot is a one-element array, filled
      /// in SELECT column order, and a nullable column takes two slots: its value, then its wasNull
      /// flag. Write cursors have no case and leave buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // First environment: 11 columns fill 17 slots. For example, AppEnvSrvVirDir (column
               // 1) goes to buf[0] as at most 120 characters, with its null flag in buf[1], while
               // AppEnvId (column 3) goes straight to buf[4]. Reordering the SELECT means
               // renumbering these reads and the caller's buffers.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 120);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 120);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((long[]) buf[4])[0] = rslt.getLong(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((bool[]) buf[6])[0] = rslt.getBool(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 120);
                  ((int[]) buf[8])[0] = rslt.getInt(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((string[]) buf[10])[0] = rslt.getString(8, 254);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((string[]) buf[12])[0] = rslt.getString(9, 60);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((string[]) buf[14])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((long[]) buf[16])[0] = rslt.getLong(11);
                  return;
               // Repository scan: only RepId, into buf[0].
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // Application scan: the two user columns and AppCurEnvId carry null flags, while
               // AppId and RepId are read as plain key values.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((long[]) buf[4])[0] = rslt.getLong(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
               // First environment of one application: RepId, AppId and AppEnvId, none of them
               // nullable. If the application has no environment, no row comes back.
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

      /// <summary>
      /// Every cursor of this class runs against the store named here.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// There is no handling per cursor: binding parms for any index is left to the base helper.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}
