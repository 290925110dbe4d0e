/*
 * Holds the statements, by cursor index, that a migration procedure runs against the GAM store.
 * Cursors 0 and 1 set or create the version row from a bound value. Cursors 2 to 6 walk every
 * application and update or insert its AccountActivationObject property. Cursors 7 to 11 look for
 * a role with a fixed external id, blank out null external ids and rewrite them role by role.
 * Cursors 12 to 16 find applications by a bound GUID and set their version, and cursor 17 looks
 * for one menu by a fixed GUID. getResults serves the reads at 2, 3, 7, 9, 12, 15 and 17.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
   /// <summary>
   /// Statements of the 4.0.4 to 4.0.5 upgrade: the version row, the account activation property of
   /// every application, the administrator role, and the version and settings menu of the two
   /// back-end applications.
   /// </summary>
   public class gammigra404to405__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Eighteen cursors with reads and writes interleaved. Each position must keep the kind its
      /// statement needs: a statement with a result set is wrapped as ForEachCursor, one without as
      /// UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Runs first so that def is filled before it is indexed.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new ForEachCursor(def[17])
       };
      }

      /// <summary>
      /// Static table shared by every instance and filled once.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds def, and its definitions keep that instance as this.
         if ( def == null )
         {
            // An update that reaches no row leaves status 101, and the version row is then inserted.
            Object[] prmP00OZ7 ;
            // Unlike the fixed-literal version updates, the new version here is bound as
            // @AV18NewVersion.
            prmP00OZ7 = new Object[] {
            new ParDef("@AV18NewVersion",GXType.NChar,254,0)
            } ;
            Object[] prmP00OZ8 ;
            // Id and value of a new SysPar row, in column order.
            prmP00OZ8 = new Object[] {
            new ParDef("@SysParId",GXType.NChar,30,0) ,
            new ParDef("@SysParVal",GXType.NChar,254,0)
            } ;
            Object[] prmP00OZ9 ;
            // No placeholders: cursor 2 reads every application.
            prmP00OZ9 = new Object[] {
            } ;
            Object[] prmP00OZ10 ;
            // Limits the AccountActivationObject read of cursor 3 to one application.
            prmP00OZ10 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0)
            } ;
            Object[] prmP00OZ11 ;
            // Value first, then RepId, AppId, AppPropId and AppPropToken, the order of the
            // UPDATE's placeholders.
            prmP00OZ11 = new Object[] {
            new ParDef("@AppPropValue",GXType.NVarChar,2048,100){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPropId",GXType.VarChar,60,0) ,
            new ParDef("@AppPropToken",GXType.VarChar,40,0)
            } ;
            // Index 5 is not run by the procedure; it repeats the update above.
            Object[] prmP00OZ12 ;
            prmP00OZ12 = new Object[] {
            new ParDef("@AppPropValue",GXType.NVarChar,2048,100){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPropId",GXType.VarChar,60,0) ,
            new ParDef("@AppPropToken",GXType.VarChar,40,0)
            } ;
            Object[] prmP00OZ13 ;
            // Key parts first and value last, because the INSERT lists AppPropValue after the
            // keys.
            prmP00OZ13 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPropId",GXType.VarChar,60,0) ,
            new ParDef("@AppPropToken",GXType.VarChar,40,0) ,
            new ParDef("@AppPropValue",GXType.NVarChar,2048,100){Nullable=true}
            } ;
            Object[] prmP00OZ14 ;
            // The administrator role lookup has its external id written into the SQL, so it binds
            // nothing.
            prmP00OZ14 = new Object[] {
            } ;
            // Gives a role without external id the empty one, so that the scan below sees it as blank.
            Object[] prmP00OZ15 ;
            prmP00OZ15 = new Object[] {
            } ;
            Object[] prmP00OZ16 ;
            // Cursor 9 scans all roles and binds nothing.
            prmP00OZ16 = new Object[] {
            } ;
            Object[] prmP00OZ17 ;
            // The new external id, which can be bound as null, then the RepId and RoleId of the
            // role to change.
            prmP00OZ17 = new Object[] {
            new ParDef("@RoleExtId",GXType.VarChar,100,60){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RoleId",GXType.Decimal,12,0)
            } ;
            Object[] prmP00OZ18 ;
            prmP00OZ18 = new Object[] {
            new ParDef("@RoleExtId",GXType.VarChar,100,60){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RoleId",GXType.Decimal,12,0)
            } ;
            Object[] prmP00OZ21 ;
            // The GUID is bound rather than fixed, so the same statement serves any application
            // GUID.
            prmP00OZ21 = new Object[] {
            new ParDef("@AV9AppGUID",GXType.NChar,40,0)
            } ;
            Object[] prmP00OZ22 ;
            // New AppVer first, then the application's keys.
            prmP00OZ22 = new Object[] {
            new ParDef("@AppVer",GXType.NChar,60,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0)
            } ;
            // Index 14 is not run by the procedure; it repeats the update above.
            Object[] prmP00OZ23 ;
            prmP00OZ23 = new Object[] {
            new ParDef("@AppVer",GXType.NChar,60,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0)
            } ;
            Object[] prmP00OZ24 ;
            // Same GUID lookup as cursor 12, defined again for cursor 15 with its own list.
            prmP00OZ24 = new Object[] {
            new ParDef("@AV9AppGUID",GXType.NChar,40,0)
            } ;
            Object[] prmP00OZ25 ;
            // Same shape as the list for cursor 13: AppVer, then RepId and AppId.
            prmP00OZ25 = new Object[] {
            new ParDef("@AppVer",GXType.NChar,60,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0)
            } ;
            // The settings menu of the back end, known by its fixed GUID.
            Object[] prmP00OZ27 ;
            // Restricts the menu lookup of cursor 17 to one repository and application.
            prmP00OZ27 = new Object[] {
            new ParDef("@AV19RepId",GXType.Int32,9,0) ,
            new ParDef("@AV10AppIdAppGAM",GXType.Decimal,12,0)
            } ;
            // Cursor 7 takes the role with the lowest RepId and RoleId among those whose external
            // id is the literal 'is_gam_administrator'; no row means no role has it. Cursor 8 has
            // no key filter, so one statement changes every role with a null external id across
            // all repositories. Cursor 9 scans roles under UPDLOCK, keeping them from other
            // writers until the transaction ends while 10 or 11 rewrites them by key. Cursors 12
            // and 15 likewise lock the applications whose AppVer 13, 14 or 16 may change.
            def= new CursorDef[] {
                new CursorDef("P00OZ7", "UPDATE gam.[SysPar] SET [SysParVal]=@AV18NewVersion  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OZ7)
               ,new CursorDef("P00OZ8", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK,prmP00OZ8)
               ,new CursorDef("P00OZ9", "SELECT [AppId], [RepId] FROM gam.[Application] WITH (NOLOCK) ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OZ9,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00OZ10", "SELECT [RepId], [AppId], [AppPropToken], [AppPropId], [AppPropValue] FROM gam.[ApplicationProp] WITH (UPDLOCK) WHERE ([RepId] = @RepId and [AppId] = @AppId) AND ([AppPropId] = 'AccountActivationObject') ORDER BY [RepId], [AppId], [AppPropId], [AppPropToken] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OZ10,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00OZ11", "UPDATE gam.[ApplicationProp] SET [AppPropValue]=@AppPropValue  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPropId] = @AppPropId AND [AppPropToken] = @AppPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OZ11)
               ,new CursorDef("P00OZ12", "UPDATE gam.[ApplicationProp] SET [AppPropValue]=@AppPropValue  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPropId] = @AppPropId AND [AppPropToken] = @AppPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OZ12)
               ,new CursorDef("P00OZ13", "INSERT INTO gam.[ApplicationProp]([RepId], [AppId], [AppPropId], [AppPropToken], [AppPropValue]) VALUES(@RepId, @AppId, @AppPropId, @AppPropToken, @AppPropValue)", GxErrorMask.GX_NOMASK,prmP00OZ13)
               ,new CursorDef("P00OZ14", "SELECT TOP 1 [RoleExtId], [RoleId], [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RoleExtId] = 'is_gam_administrator' ORDER BY [RepId], [RoleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OZ14,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00OZ15", "UPDATE gam.[Role] SET [RoleExtId]=''  WHERE [RoleExtId] IS NULL", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OZ15)
               ,new CursorDef("P00OZ16", "SELECT [RoleId], [RepId], [RoleExtId] FROM gam.[Role] WITH (UPDLOCK) ORDER BY [RepId], [RoleId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OZ16,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00OZ17", "UPDATE gam.[Role] SET [RoleExtId]=@RoleExtId  WHERE [RepId] = @RepId AND [RoleId] = @RoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OZ17)
               ,new CursorDef("P00OZ18", "UPDATE gam.[Role] SET [RoleExtId]=@RoleExtId  WHERE [RepId] = @RepId AND [RoleId] = @RoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OZ18)
               ,new CursorDef("P00OZ21", "SELECT [AppGUID], [RepId], [AppId], [AppVer] FROM gam.[Application] WITH (UPDLOCK) WHERE [AppGUID] = @AV9AppGUID ORDER BY [RepId], [AppId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OZ21,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00OZ22", "UPDATE gam.[Application] SET [AppVer]=@AppVer  WHERE [RepId] = @RepId AND [AppId] = @AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OZ22)
               ,new CursorDef("P00OZ23", "UPDATE gam.[Application] SET [AppVer]=@AppVer  WHERE [RepId] = @RepId AND [AppId] = @AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OZ23)
               ,new CursorDef("P00OZ24", "SELECT [AppGUID], [RepId], [AppId], [AppVer] FROM gam.[Application] WITH (UPDLOCK) WHERE [AppGUID] = @AV9AppGUID ORDER BY [RepId], [AppId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OZ24,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00OZ25", "UPDATE gam.[Application] SET [AppVer]=@AppVer  WHERE [RepId] = @RepId AND [AppId] = @AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OZ25)
               ,new CursorDef("P00OZ27", "SELECT TOP 1 [AppMnuGUID], [AppId], [RepId], [AppMnuId] FROM gam.[AppMenu] WITH (NOLOCK) WHERE ([RepId] = @AV19RepId and [AppId] = @AV10AppIdAppGAM) AND ([AppMnuGUID] = '8d9934db-05db-4d64-adba-5e0466gam003') ORDER BY [RepId], [AppId], [AppMnuId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OZ27,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Fills one-element buffers from the current row of a read cursor, in SELECT order, with a
      /// wasNull flag after each nullable column. Write cursor indices have no case and read
      /// nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Application scan: AppId, then RepId, neither nullable.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // AccountActivationObject row: only AppPropValue has a null flag, in buf[5].
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // Administrator role: RoleExtId with its null flag, then RoleId and RepId.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  return;
               // Role scan: RoleId and RepId, then RoleExtId with its null flag in buf[3].
               case 9 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // Application by GUID: AppGUID and AppVer are both read with getString and a length
               // of 40, with no null flags.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  return;
               // Identical to case 12 because cursor 15 runs the same SELECT.
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  return;
               // Menu by GUID: AppMnuGUID, AppId, RepId and AppMnuId. When the menu is missing no
               // row comes back, so this case is not reached.
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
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
      /// Every index is bound by the base helper, with no handling per cursor.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}
