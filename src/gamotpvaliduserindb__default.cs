/*
 * Builds and reads the queries that check a login against the GAM user store. conditional_P00P82
 * assembles the text of a single-row user lookup. It combines fixed filters with optional
 * namespace and login-name filters, chosen by the repository's user-identification mode.
 * getDynamicStatement feeds it the constraint values for cursor 0. cursorDefinitions declares,
 * once per process, that dynamic lookup (P00P82) and a fixed query (P00P83) that tests whether a
 * user GUID is linked to a given repository id. getResults copies each fetched row into the
 * caller's buffer slots in SELECT column order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public class gamotpvaliduserindb__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built by the first cursorDefinitions call and shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Returns two elements: the finished SQL text and a seven-entry flag array. Flag index i
      /// matches the i-th parameter in prmP00P82, and a flag of 1 marks a parameter whose WHERE
      /// clause was not added. For example, identification "email" with namespace "abc" adds the
      /// namespace and email clauses and yields flags 0,0,0,1,0,1,1.
      /// </summary>
      protected Object[] conditional_P00P82( IGxContext context ,
                                             string AV29Userlogin_1_cacherepository_gxTpr_Namespace ,
                                             string AV29Userlogin_1_cacherepository_gxTpr_Useridentification ,
                                             bool AV32Udparg4 ,
                                             string A437UserNameSpace ,
                                             string A40UserName ,
                                             string AV31Userlogin_3_username ,
                                             string A41UserEMail ,
                                             string A358UserAutTypeName ,
                                             string AV30Userlogin_2_auttypename ,
                                             bool A1040UserIsDevice ,
                                             bool A39UserIsDlt ,
                                             string A286UserGUID ,
                                             string AV29Userlogin_1_cacherepository_gxTpr_Anonymoususerguid )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf ;
         short[] GXv_int123 = new short[7] ;
         Object[] GXv_Object124 = new Object[2] ;
         // TOP 1 returns at most one row and NOLOCK reads without shared locks, so the ORDER BY
         // appended below decides which row wins when several match.
         scmdbuf = "SELECT TOP 1 [UserGUID], [UserIsDlt], [UserIsDevice], [UserEMail], [UserIsAct], [UserIsBlk], [UserBlkLastDate], [UserOTPLastLockedDate], [UserOTPNumberLocked], [UserOTPDailyNumberCodes], [UserOTPLastDateRequestCode], [UserFirstName], [UserLastName], [UserBirthday], [UserGender], [UserPhone], [UserAddress], [UserCity], [UserState], [UserPostCode], [CountryId], [UserLng], [UserTimeZone], [UserURLImage], [UserExtId], [UserURLProf], [UserAddress2], [UserNotRcvInf], [UserActDate], [UserNotChgPwd], [UserChgPwdNexLog], [UserPwdNevExp], [UserRecPwdKeyDailyNumber], [UserRecPwdKeyMonthNumber], [UserRecPwdKeyLastDate], [UserDateLastChgPwd], [UserDateLastAuth], [UserEnableTwoFactorAuth], [UserOTPFailedAttempts], [UserTOTPEnable], [UserCreDate], [UserCreUser], [UserUpdDate], [UserUpdUser], [UserName], [UserAutTypeName], [UserNameSpace] FROM gam.[User] WITH (NOLOCK)" ;
         // These five filters are always added, so flags 0 and 1 are never set. Only the parameter
         // side is lowered; the stored type name is compared as stored.
         AddWhere(sWhereString, "([UserAutTypeName] = LOWER(@AV30Userlogin_2_auttypename))");
         AddWhere(sWhereString, "(Not [UserIsDevice] = 1)");
         AddWhere(sWhereString, "(Not [UserIsDlt] = 1)");
         AddWhere(sWhereString, "(Not ([UserName] = ''))");
         AddWhere(sWhereString, "([UserGUID] <> @AV29User_1Anonymoususerguid)");
         // A namespace that is empty or only blanks adds no namespace filter, so a user from any
         // namespace can match.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29Userlogin_1_cacherepository_gxTpr_Namespace)) )
         {
            AddWhere(sWhereString, "([UserNameSpace] = @AV29User_2Namespace)");
         }
         else
         {
            GXv_int123[2] = 1;
         }
         // The identification mode picks which column the login name is compared with. "name" and
         // "email" each add one clause. "namema" adds one clause chosen by AV32Udparg4: false
         // compares UserName and true compares UserEMail. Any other mode adds none, so the row is
         // chosen without a login-name filter.
         if ( StringUtil.StrCmp(AV29Userlogin_1_cacherepository_gxTpr_Useridentification, "name") == 0 )
         {
            AddWhere(sWhereString, "([UserName] = @AV31Userlogin_3_username)");
         }
         else
         {
            // Each else branch flags its own slot even though sibling branches bind the same
            // parameter name, which keeps the flags aligned with the seven ParDef entries.
            GXv_int123[3] = 1;
         }
         if ( StringUtil.StrCmp(AV29Userlogin_1_cacherepository_gxTpr_Useridentification, "email") == 0 )
         {
            AddWhere(sWhereString, "([UserEMail] = @AV31Userlogin_3_username)");
         }
         else
         {
            GXv_int123[4] = 1;
         }
         if ( StringUtil.StrCmp(AV29Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 && ! AV32Udparg4 )
         {
            AddWhere(sWhereString, "([UserName] = @AV31Userlogin_3_username)");
         }
         else
         {
            GXv_int123[5] = 1;
         }
         // & on bools evaluates both sides but gives the same result as &&, so in "namema" mode
         // exactly one of flags 5 and 6 stays 0.
         if ( StringUtil.StrCmp(AV29Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 & AV32Udparg4 )
         {
            AddWhere(sWhereString, "([UserEMail] = @AV31Userlogin_3_username)");
         }
         else
         {
            GXv_int123[6] = 1;
         }
         scmdbuf += sWhereString;
         // Rows sort by namespace, authentication type, name, then deleted flag, and TOP 1 keeps
         // the first.
         scmdbuf += " ORDER BY [UserNameSpace], [UserAutTypeName], [UserName], [UserIsDlt]";
         GXv_Object124[0] = scmdbuf;
         GXv_Object124[1] = GXv_int123;
         return GXv_Object124 ;
      }

      /// <summary>
      /// Only cursor 0 has a dynamic statement. The thirteen constraint values are cast by
      /// position, so the caller's array must hold strings and bools in exactly this order or a
      /// cast throws InvalidCastException.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00P82(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (bool)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (bool)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }
      /// <summary>
      /// The body runs only while def is null, so the cursor table is built once and reused.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00P82 ;
            // This order must match the flag indexes in conditional_P00P82. The four
            // @AV31Userlogin_3_username entries belong to the name, email and two "namema"
            // clauses.
            prmP00P82 = new Object[] {
            new ParDef("@AV30Userlogin_2_auttypename",GXType.NChar,60,0) ,
            new ParDef("@AV29User_1Anonymoususerguid",GXType.Char,40,0) ,
            new ParDef("@AV29User_2Namespace",GXType.Char,60,0) ,
            new ParDef("@AV31Userlogin_3_username",GXType.NVarChar,100,60) ,
            new ParDef("@AV31Userlogin_3_username",GXType.NVarChar,100,60) ,
            new ParDef("@AV31Userlogin_3_username",GXType.NVarChar,100,60) ,
            new ParDef("@AV31Userlogin_3_username",GXType.NVarChar,100,60)
            } ;
            Object[] prmP00P83 ;
            prmP00P83 = new Object[] {
            new ParDef("@UserGUID",GXType.NChar,40,0) ,
            new ParDef("@AV10CacheRepository__Id",GXType.Int32,9,0)
            } ;
            // P00P82 names scmdbuf instead of SQL text because getDynamicStatement produces its
            // statement on each call. P00P83 has fixed SQL and returns the UserGUID and RepId pair
            // only when that user is linked to that repository.
            def= new CursorDef[] {
                new CursorDef("P00P82", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00P82, 1,GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00P83", "SELECT [UserGUID], [RepId] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID and [RepId] = @AV10CacheRepository__Id ORDER BY [UserGUID], [RepId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00P83, 1,GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Each column is written into element 0 of its buffer slot. Slot numbers follow the SELECT
      /// column order, so adding or reordering query columns means renumbering here and in the
      /// caller's buffers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // A nullable column takes two slots: its value, then its wasNull flag. Columns 1 to
               // 6, 15, 28, 30 to 32 and 45 to 47 take one slot each, so the 47 columns fill slots
               // 0 to 79.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.getBool(5);
                  ((bool[]) buf[5])[0] = rslt.getBool(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((short[]) buf[10])[0] = rslt.getShort(9);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((short[]) buf[12])[0] = rslt.getShort(10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[15])[0] = rslt.wasNull(11);
                  ((string[]) buf[16])[0] = rslt.getString(12, 60);
                  ((bool[]) buf[17])[0] = rslt.wasNull(12);
                  ((string[]) buf[18])[0] = rslt.getString(13, 60);
                  ((bool[]) buf[19])[0] = rslt.wasNull(13);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDate(14);
                  ((bool[]) buf[21])[0] = rslt.wasNull(14);
                  ((string[]) buf[22])[0] = rslt.getString(15, 1);
                  ((string[]) buf[23])[0] = rslt.getString(16, 254);
                  ((bool[]) buf[24])[0] = rslt.wasNull(16);
                  ((string[]) buf[25])[0] = rslt.getString(17, 254);
                  ((bool[]) buf[26])[0] = rslt.wasNull(17);
                  ((string[]) buf[27])[0] = rslt.getString(18, 254);
                  ((bool[]) buf[28])[0] = rslt.wasNull(18);
                  ((string[]) buf[29])[0] = rslt.getString(19, 254);
                  ((bool[]) buf[30])[0] = rslt.wasNull(19);
                  ((string[]) buf[31])[0] = rslt.getString(20, 60);
                  ((bool[]) buf[32])[0] = rslt.wasNull(20);
                  ((string[]) buf[33])[0] = rslt.getString(21, 9);
                  ((bool[]) buf[34])[0] = rslt.wasNull(21);
                  ((string[]) buf[35])[0] = rslt.getString(22, 3);
                  ((bool[]) buf[36])[0] = rslt.wasNull(22);
                  ((string[]) buf[37])[0] = rslt.getString(23, 60);
                  ((bool[]) buf[38])[0] = rslt.wasNull(23);
                  ((string[]) buf[39])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[40])[0] = rslt.wasNull(24);
                  ((string[]) buf[41])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[42])[0] = rslt.wasNull(25);
                  ((string[]) buf[43])[0] = rslt.getVarchar(26);
                  ((bool[]) buf[44])[0] = rslt.wasNull(26);
                  ((string[]) buf[45])[0] = rslt.getString(27, 254);
                  ((bool[]) buf[46])[0] = rslt.wasNull(27);
                  ((bool[]) buf[47])[0] = rslt.getBool(28);
                  ((DateTime[]) buf[48])[0] = rslt.getGXDateTime(29);
                  ((bool[]) buf[49])[0] = rslt.wasNull(29);
                  ((bool[]) buf[50])[0] = rslt.getBool(30);
                  ((bool[]) buf[51])[0] = rslt.getBool(31);
                  ((bool[]) buf[52])[0] = rslt.getBool(32);
                  ((short[]) buf[53])[0] = rslt.getShort(33);
                  ((bool[]) buf[54])[0] = rslt.wasNull(33);
                  ((short[]) buf[55])[0] = rslt.getShort(34);
                  ((bool[]) buf[56])[0] = rslt.wasNull(34);
                  ((DateTime[]) buf[57])[0] = rslt.getGXDate(35);
                  ((bool[]) buf[58])[0] = rslt.wasNull(35);
                  ((DateTime[]) buf[59])[0] = rslt.getGXDateTime(36);
                  ((bool[]) buf[60])[0] = rslt.wasNull(36);
                  ((DateTime[]) buf[61])[0] = rslt.getGXDateTime(37);
                  ((bool[]) buf[62])[0] = rslt.wasNull(37);
                  ((bool[]) buf[63])[0] = rslt.getBool(38);
                  ((bool[]) buf[64])[0] = rslt.wasNull(38);
                  ((short[]) buf[65])[0] = rslt.getShort(39);
                  ((bool[]) buf[66])[0] = rslt.wasNull(39);
                  ((bool[]) buf[67])[0] = rslt.getBool(40);
                  ((bool[]) buf[68])[0] = rslt.wasNull(40);
                  ((DateTime[]) buf[69])[0] = rslt.getGXDateTime(41);
                  ((bool[]) buf[70])[0] = rslt.wasNull(41);
                  ((string[]) buf[71])[0] = rslt.getVarchar(42);
                  ((bool[]) buf[72])[0] = rslt.wasNull(42);
                  ((DateTime[]) buf[73])[0] = rslt.getGXDateTime(43);
                  ((bool[]) buf[74])[0] = rslt.wasNull(43);
                  ((string[]) buf[75])[0] = rslt.getVarchar(44);
                  ((bool[]) buf[76])[0] = rslt.wasNull(44);
                  ((string[]) buf[77])[0] = rslt.getVarchar(45);
                  ((string[]) buf[78])[0] = rslt.getString(46, 60);
                  ((string[]) buf[79])[0] = rslt.getString(47, 60);
                  break;
               // Cursor 1 reads the GUID with length 40 and the repository id as an int.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
         }
      }
      public override string getDataStoreName( )
      {
         return "GAM";
      }
   }

}
