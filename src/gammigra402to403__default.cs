/*
 * Holds the statements that a migration procedure runs against the GAM store, by cursor index:
 * reads at 0, 2 and 3 and writes at all the others. Cursor 0 scans menu options of type 'S'
 * together with the permission each one points to, and cursor 1 rewrites an option's resource and
 * parameter columns by its full key. Cursor 2 finds applications by a fixed GUID, cursor 3 reads
 * each one's HomeObject property under update locks, and cursors 4 to 6 update or insert that
 * property. Cursors 7 and 8 set or create the version row.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
   /// <summary>
   /// Statements of the 4.0.2 to 4.0.3 upgrade: the menu options that take the program of their
   /// permission, the home object property of the back-end applications, and the version row.
   /// </summary>
   public class gammigra402to403__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The cursor kinds alternate here: 1 is a write between two reads, so match each index with
      /// the kind at that position rather than assuming it from a range.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Fills the static def table on first use; indexing def before this call would fail on
         // null.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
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
      /// Shared by all instances; positions 0 to 8 are the cursor indices used everywhere else in
      /// this class.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built once; each definition keeps the first instance, passed as this.
         if ( def == null )
         {
            Object[] prmP00HM2 ;
            prmP00HM2 = new Object[] {
            } ;
            Object[] prmP00HM3 ;
            // Two SET values, both nullable, then the four key parts RepId, AppId, AppMnuId and
            // AppMnuOptId, in the UPDATE's placeholder order.
            prmP00HM3 = new Object[] {
            new ParDef("@AppMnuOptResource",GXType.NVarChar,254,0){Nullable=true} ,
            new ParDef("@AppMnuOptRelPrmPar",GXType.NVarChar,254,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppMnuId",GXType.Decimal,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Decimal,12,0)
            } ;
            // The applications of the security back end, known by their fixed GUID.
            Object[] prmP00HM4 ;
            prmP00HM4 = new Object[] {
            } ;
            Object[] prmP00HM5 ;
            // Keys of one application, so cursor 3 reads only that application's HomeObject rows.
            prmP00HM5 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0)
            } ;
            Object[] prmP00HM6 ;
            // Value first, then the four key parts of the property row, as in the UPDATE.
            prmP00HM6 = new Object[] {
            new ParDef("@AppPropValue",GXType.NVarChar,2048,100){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPropId",GXType.VarChar,60,0) ,
            new ParDef("@AppPropToken",GXType.VarChar,40,0)
            } ;
            // Index 5 is not run by the procedure; it repeats the update above.
            Object[] prmP00HM7 ;
            prmP00HM7 = new Object[] {
            new ParDef("@AppPropValue",GXType.NVarChar,2048,100){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPropId",GXType.VarChar,60,0) ,
            new ParDef("@AppPropToken",GXType.VarChar,40,0)
            } ;
            Object[] prmP00HM8 ;
            // Here the key parts come first and the value last, the reverse of the update lists,
            // because the VALUES order is RepId, AppId, AppPropId, AppPropToken, AppPropValue.
            prmP00HM8 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPropId",GXType.VarChar,60,0) ,
            new ParDef("@AppPropToken",GXType.VarChar,40,0) ,
            new ParDef("@AppPropValue",GXType.NVarChar,2048,100){Nullable=true}
            } ;
            // An update that reaches no row leaves status 101, and the version row is then inserted.
            Object[] prmP00HM9 ;
            prmP00HM9 = new Object[] {
            } ;
            Object[] prmP00HM10 ;
            // Id and value of a new SysPar row, in column order.
            prmP00HM10 = new Object[] {
            new ParDef("@SysParId",GXType.NChar,30,0) ,
            new ParDef("@SysParVal",GXType.NChar,254,0)
            } ;
            // Cursor 0 locks menu options with UPDLOCK until the transaction ends but reads
            // permissions with NOLOCK. Its LEFT JOIN keeps options whose related permission is
            // missing, and for those the permission columns come back null. Cursor 3 filters on
            // the literal 'HomeObject' and locks the rows it returns; when it returns no rows, the
            // application has no such property.
            def= new CursorDef[] {
                new CursorDef("P00HM2", "SELECT T1.[RepId], T1.[AppMnuOptRelAppId], T1.[AppMnuOptRelPrmGUID], T1.[AppMnuOptType], T2.[AppPrmPgmName], T1.[AppMnuOptResource], T1.[AppMnuOptRelPrmPar], T2.[AppPrmPgmPar], T1.[AppId], T1.[AppMnuId], T1.[AppMnuOptId] FROM (gam.[AppMenuOption] T1 WITH (UPDLOCK) LEFT JOIN gam.[AppPermission] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId] AND T2.[AppId] = T1.[AppMnuOptRelAppId] AND T2.[AppPrmGUID] = T1.[AppMnuOptRelPrmGUID]) WHERE T1.[AppMnuOptType] = 'S' ORDER BY T1.[RepId], T1.[AppId], T1.[AppMnuId], T1.[AppMnuOptId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HM2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00HM3", "UPDATE gam.[AppMenuOption] SET [AppMnuOptResource]=@AppMnuOptResource, [AppMnuOptRelPrmPar]=@AppMnuOptRelPrmPar  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HM3)
               ,new CursorDef("P00HM4", "SELECT [AppId], [RepId], [AppGUID] FROM gam.[Application] WITH (NOLOCK) WHERE [AppGUID] = '8d9934db-05db-4d64-adba-5e0466c3a56f' ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HM4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00HM5", "SELECT [RepId], [AppId], [AppPropToken], [AppPropId], [AppPropValue] FROM gam.[ApplicationProp] WITH (UPDLOCK) WHERE ([RepId] = @RepId and [AppId] = @AppId) AND ([AppPropId] = 'HomeObject') ORDER BY [RepId], [AppId], [AppPropId], [AppPropToken] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HM5,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00HM6", "UPDATE gam.[ApplicationProp] SET [AppPropValue]=@AppPropValue  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPropId] = @AppPropId AND [AppPropToken] = @AppPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HM6)
               ,new CursorDef("P00HM7", "UPDATE gam.[ApplicationProp] SET [AppPropValue]=@AppPropValue  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPropId] = @AppPropId AND [AppPropToken] = @AppPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HM7)
               ,new CursorDef("P00HM8", "INSERT INTO gam.[ApplicationProp]([RepId], [AppId], [AppPropId], [AppPropToken], [AppPropValue]) VALUES(@RepId, @AppId, @AppPropId, @AppPropToken, @AppPropValue)", GxErrorMask.GX_NOMASK,prmP00HM8)
               ,new CursorDef("P00HM9", "UPDATE gam.[SysPar] SET [SysParVal]='4.0.3'  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HM9)
               ,new CursorDef("P00HM10", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK,prmP00HM10)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into one-element buffers in SELECT order, with a
      /// wasNull flag after each nullable column. Indices 1 and 4 to 8 are writes and fall through
      /// with nothing read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Menu option with permission: 11 columns fill 17 slots. AppMnuOptType is read as a
               // single character with no null flag. AppPrmPgmName and AppPrmPgmPar, from the
               // joined table, carry flags that are set when no permission matched. For example,
               // column 5 goes to buf[6], with its flag in buf[7].
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 40);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 1);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((long[]) buf[14])[0] = rslt.getLong(9);
                  ((long[]) buf[15])[0] = rslt.getLong(10);
                  ((long[]) buf[16])[0] = rslt.getLong(11);
                  return;
               // Application found by GUID: AppId, RepId and the 40-character AppGUID.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  return;
               // HomeObject row: only AppPropValue can be null, so it alone has a flag, in buf[5].
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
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
      /// Binding of parms is left entirely to the base helper for every index.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}
