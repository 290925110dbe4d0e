/*
 * Holds the SQL statements used while checking a one-time password and hands them out as cursors
 * for the GAM data store. getCursors builds the shared definitions on first use and wraps them by
 * position. Callers then pass that same position to getResults, which copies a fetched row into
 * their buffers, and to setParameters, which leaves binding to the base class. Two reads find the
 * user's session with status 'T', one of them also matching the submitted code. Six statements
 * update that session or the user's OTP counters and lock fields, and one read fetches the user's
 * TOTP key.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
   /// <summary>
   /// Statements of gamotpvalidatecode: the pending one-time-password session of the user (status
   /// 'T'), the updates of that session and of the user's OTP counters, and the user's TOTP key.
   /// </summary>
   public class gamotpvalidatecode__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each cursor's position in the returned array is the number callers use in getResults and
      /// setParameters, so this order must stay aligned with def and with the cases in getResults.
      /// Positions 0, 7 and 8 are reads; 1 to 6 run updates and return no rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // def stays null until cursorDefinitions has built it, so this call has to come before
         // any def[i] is read.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
       };
      }

      /// <summary>
      /// Static, so once built the one array of definitions serves every instance of this class.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the definitions; later calls find def set and keep the
         // existing array.
         if ( def == null )
         {
            // Each parameter list follows the order in which its placeholders appear in the
            // matching statement, giving the SQL type and size used when binding.
            Object[] prmP00P92 ;
            prmP00P92 = new Object[] {
            new ParDef("@AV11CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV8Application__Id",GXType.Decimal,12,0) ,
            new ParDef("@AV10AuthenticationTypeName",GXType.NChar,60,0) ,
            new ParDef("@AV29User__Guid",GXType.NChar,40,0) ,
            new ParDef("@AV25SesOTP",GXType.NVarChar,250,0)
            } ;
            Object[] prmP00P93 ;
            // Only the first value, the session's app-token expiry, is declared nullable in this
            // list.
            prmP00P93 = new Object[] {
            new ParDef("@SesAppTokenExp",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@SesOTPExpire",GXType.DateTime,10,5) ,
            new ParDef("@SesLastAcc",GXType.DateTime,10,5) ,
            new ParDef("@AV11CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV28Token",GXType.NChar,120,0)
            } ;
            Object[] prmP00P94 ;
            prmP00P94 = new Object[] {
            new ParDef("@SesOTPExpire",GXType.DateTime,10,5) ,
            new ParDef("@AV11CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV28Token",GXType.NChar,120,0)
            } ;
            Object[] prmP00P95 ;
            prmP00P95 = new Object[] {
            new ParDef("@UserOTPFailedAttempts",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@AV29User__Guid",GXType.NChar,40,0)
            } ;
            // P00P96 and P00P97 take the same lock values; P00P96 also needs the block date,
            // because it additionally sets UserIsBlk to 1.
            Object[] prmP00P96 ;
            prmP00P96 = new Object[] {
            new ParDef("@UserOTPLastLockedDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@UserOTPNumberLocked",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@UserOTPFailedAttempts",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@UserBlkLastDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AV29User__Guid",GXType.NChar,40,0)
            } ;
            Object[] prmP00P97 ;
            prmP00P97 = new Object[] {
            new ParDef("@UserOTPLastLockedDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@UserOTPNumberLocked",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@UserOTPFailedAttempts",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@AV29User__Guid",GXType.NChar,40,0)
            } ;
            Object[] prmP00P99 ;
            prmP00P99 = new Object[] {
            new ParDef("@AV29User__Guid",GXType.NChar,40,0)
            } ;
            Object[] prmP00P910 ;
            prmP00P910 = new Object[] {
            new ParDef("@AV11CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV8Application__Id",GXType.Decimal,12,0) ,
            new ParDef("@AV10AuthenticationTypeName",GXType.NChar,60,0) ,
            new ParDef("@AV29User__Guid",GXType.NChar,40,0)
            } ;
            // Statements and parameter lists are paired by name, and P00P98 reuses prmP00P95
            // because its update is identical to P00P95. Every read is TOP 1, so at most one row
            // comes back. P00P92 and P00P910 differ only in that P00P92 also requires SesOTP to
            // equal the submitted code. WITH (NOLOCK) lets these reads run without waiting on
            // other transactions' locks, so they may see uncommitted rows. Both session updates
            // set SesOTP to an empty string, so a code matched by P00P92 no longer matches once
            // either has run.
            def= new CursorDef[] {
                new CursorDef("P00P92", "SELECT TOP 1 [SesOTP], [SesSts], [UserGUID], [SesAutTypeName], [SesAppId], [RepId], [SesOTPExpire], [SesToken], [SesType], [SesAppTokenExp], [SesDate] FROM gam.[Session] WITH (NOLOCK) WHERE ([RepId] = @AV11CacheRepository__Id) AND ([SesAppId] = @AV8Application__Id) AND ([SesAutTypeName] = @AV10AuthenticationTypeName) AND ([UserGUID] = @AV29User__Guid) AND ([SesOTP] = @AV25SesOTP) AND ([SesSts] = 'T') ORDER BY [RepId], [SesToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00P92,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00P93", "UPDATE gam.[Session] SET [SesAppTokenExp]=@SesAppTokenExp, [SesOTPExpire]=@SesOTPExpire, [SesOTP]='', [SesLastAcc]=@SesLastAcc  WHERE [RepId] = @AV11CacheRepository__Id and [SesToken] = @AV28Token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P93)
               ,new CursorDef("P00P94", "UPDATE gam.[Session] SET [SesOTPExpire]=@SesOTPExpire, [SesOTP]=''  WHERE [RepId] = @AV11CacheRepository__Id and [SesToken] = @AV28Token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P94)
               ,new CursorDef("P00P95", "UPDATE gam.[User] SET [UserOTPFailedAttempts]=@UserOTPFailedAttempts  WHERE [UserGUID] = @AV29User__Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P95)
               ,new CursorDef("P00P96", "UPDATE gam.[User] SET [UserOTPLastLockedDate]=@UserOTPLastLockedDate, [UserOTPNumberLocked]=@UserOTPNumberLocked, [UserOTPFailedAttempts]=@UserOTPFailedAttempts, [UserBlkLastDate]=@UserBlkLastDate, [UserIsBlk]=CONVERT(BIT, 1)  WHERE [UserGUID] = @AV29User__Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P96)
               ,new CursorDef("P00P97", "UPDATE gam.[User] SET [UserOTPLastLockedDate]=@UserOTPLastLockedDate, [UserOTPNumberLocked]=@UserOTPNumberLocked, [UserOTPFailedAttempts]=@UserOTPFailedAttempts  WHERE [UserGUID] = @AV29User__Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P97)
               ,new CursorDef("P00P98", "UPDATE gam.[User] SET [UserOTPFailedAttempts]=@UserOTPFailedAttempts  WHERE [UserGUID] = @AV29User__Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P95)
               ,new CursorDef("P00P99", "SELECT TOP 1 [UserGUID], [UserTOTPSecretKey] FROM gam.[User] WITH (NOLOCK) WHERE [UserGUID] = @AV29User__Guid ORDER BY [UserGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00P99,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00P910", "SELECT TOP 1 [SesOTP], [SesSts], [UserGUID], [SesAutTypeName], [SesAppId], [RepId], [SesOTPExpire], [SesToken], [SesType], [SesAppTokenExp], [SesDate] FROM gam.[Session] WITH (NOLOCK) WHERE ([RepId] = @AV11CacheRepository__Id) AND ([SesAppId] = @AV8Application__Id) AND ([SesAutTypeName] = @AV10AuthenticationTypeName) AND ([UserGUID] = @AV29User__Guid) AND ([SesSts] = 'T') ORDER BY [RepId], [SesToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00P910,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the numbered cursor into the one-element arrays in buf. Column
      /// numbers are 1-based and follow the SELECT list.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursors 0 and 8 select the same eleven session columns in the same order, so one
               // mapping serves both. Each nullable column is followed by its wasNull flag in the
               // next slot: SesOTP goes to buf[0] and its flag to buf[1]. getString's second
               // argument is the fixed width read, such as 40 for UserGUID and 120 for SesToken.
               case 0 :
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1);
                  ((string[]) buf[3])[0] = rslt.getString(3, 40);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 60);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((long[]) buf[7])[0] = rslt.getLong(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((int[]) buf[9])[0] = rslt.getInt(6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 120);
                  ((short[]) buf[13])[0] = rslt.getShort(9);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(11);
                  return;
               // Cursor 7 returns the user's GUID and TOTP key; buf[2] tells whether the key
               // column was NULL.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

      /// <summary>
      /// Every statement in this class runs against the data store named here.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      public void setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         // No cursor here has its own binding logic; the call goes to the base class unchanged.
         base.setParameters(cursor, rslt, parms);
      }

   }

}
