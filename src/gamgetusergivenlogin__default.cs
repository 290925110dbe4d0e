/*
 * Supplies the SQL and row readers for a user lookup by login in gam.[User], plus a delete and an
 * update of one user by GUID. The lookup's text is assembled at run time by conditional_P00182 and
 * handed out through getDynamicStatement for cursor 0. It comes with a flag array that marks which
 * bound parameters have no clause in the built statement. getResults then copies the single
 * returned row into the caller's buffers, placing a null flag after each nullable column.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
using System.Text;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Serves cursors 0 to 2 of the "GAM" store; only cursor 0 returns rows.
   /// </summary>
   public class gamgetusergivenlogin__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Built once on first use and shared by all instances.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Builds a SELECT TOP 1 whose WHERE part always holds five fixed filters, then adds login
      /// filters depending on the repository settings. Returns a two-item array: the SQL text and a
      /// seven-slot short array aligned with the seven parameters of prmP00182.
      /// </summary>
      protected object[] conditional_P00182(IGxContext context ,
                                            string AV34Userlogin_1_cacherepository_gxTpr_Namespace ,
                                            string AV34Userlogin_1_cacherepository_gxTpr_Useridentification ,
                                            bool AV37Udparg4 ,
                                            string A437UserNameSpace ,
                                            string A40UserName ,
                                            string AV36Userlogin_3_username ,
                                            string A41UserEMail ,
                                            string A358UserAutTypeName ,
                                            string AV35Userlogin_2_auttypename ,
                                            bool A1040UserIsDevice ,
                                            bool A39UserIsDlt ,
                                            string A286UserGUID ,
                                            string AV34Userlogin_1_cacherepository_gxTpr_Anonymoususerguid )
      {
         StringBuilder sWhereString = new StringBuilder();
         string sSelectString;
         // Slots 0 and 1 stay 0 because the auth type and anonymous GUID clauses are always added.
         // Slots 2 to 6 are set to 1 when their clause is left out.
         short[] GXv_int10 = new short[7];
         Object[] GXv_Object9 = new Object[2];
         sSelectString = "SELECT TOP 1 [UserGUID], [UserIsDlt], [UserIsDevice], [UserEMail], [UserIsAct], [UserCreDate], [UserExtId], [UserFirstName], [UserLastName], [UserBirthday], [UserGender], [UserURLImage], [UserURLProf], [UserPhone], [UserAddress], [UserAddress2], [UserCity], [UserState], [UserPostCode], [UserLng], [UserTimeZone], [UserIsBlk], [UserNotChgPwd], [UserChgPwdNexLog], [UserPwdNevExp], [UserDateLastChgPwd], [UserDateLastAuth], [UserName], [UserAutTypeName], [UserNameSpace] FROM gam.[User] WITH (NOLOCK)";
         // Device users, deleted users, users with an empty name and the repository's anonymous
         // user are always excluded.
         this.AddWhere(sWhereString, "([UserAutTypeName] = LOWER(@AV35Userlogin_2_auttypename))");
         this.AddWhere(sWhereString, "(Not [UserIsDevice] = 1)");
         this.AddWhere(sWhereString, "(Not [UserIsDlt] = 1)");
         this.AddWhere(sWhereString, "(Not ([UserName] = ''))");
         this.AddWhere(sWhereString, "([UserGUID] <> @AV34User_1Anonymoususerguid)");
         // A namespace that is empty or only spaces after RTrim adds no namespace filter, so users
         // in any namespace can match.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV34Userlogin_1_cacherepository_gxTpr_Namespace))) )
         {
            this.AddWhere(sWhereString, "([UserNameSpace] = @AV34User_2Namespace)");
         }
         else
         {
            GXv_int10[2] = 1;
         }
         // Useridentification chooses the login column. "name" matches UserName and "email"
         // matches UserEMail. "namema" matches UserName when AV37Udparg4 is false and UserEMail
         // when it is true. Any other value adds no login filter, leaving slots 3 to 6 all set to
         // 1.
         if ( StringUtil.StrCmp(AV34Userlogin_1_cacherepository_gxTpr_Useridentification, "name") == 0 )
         {
            this.AddWhere(sWhereString, "([UserName] = @AV36Userlogin_3_username)");
         }
         else
         {
            GXv_int10[3] = 1;
         }
         if ( StringUtil.StrCmp(AV34Userlogin_1_cacherepository_gxTpr_Useridentification, "email") == 0 )
         {
            this.AddWhere(sWhereString, "([UserEMail] = @AV36Userlogin_3_username)");
         }
         else
         {
            GXv_int10[4] = 1;
         }
         // Example: with "namema", AV37Udparg4 true and a blank namespace, only the UserEMail
         // clause is added, so the flags end as 0,0,1,1,1,1,0.
         if ( ( StringUtil.StrCmp(AV34Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 ) && ! AV37Udparg4 )
         {
            this.AddWhere(sWhereString, "([UserName] = @AV36Userlogin_3_username)");
         }
         else
         {
            GXv_int10[5] = 1;
         }
         if ( ( StringUtil.StrCmp(AV34Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 ) && ( AV37Udparg4 ) )
         {
            this.AddWhere(sWhereString, "([UserEMail] = @AV36Userlogin_3_username)");
         }
         else
         {
            GXv_int10[6] = 1;
         }
         // The collected conditions are appended after the FROM clause, followed by the fixed
         // ORDER BY.
         sSelectString = sSelectString + sWhereString;
         // Together with TOP 1, this order decides which row comes back when several users match.
         sSelectString = sSelectString + " ORDER BY [UserNameSpace], [UserAutTypeName], [UserName], [UserIsDlt]";
         GXv_Object9[0] = sSelectString;
         GXv_Object9[1] = GXv_int10;
         return GXv_Object9 ;
      }

      /// <summary>
      /// Only cursor 0 is built at run time. dynConstraints must hold its thirteen values in the
      /// order of conditional_P00182's parameters after context, with types that match the casts.
      /// Other cursors go to the base implementation.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00182(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (bool)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (bool)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Parameters for the delete (P00183) and the update (P00184), both keyed by user GUID.
            Object[] prmP00183;
            prmP00183 = new Object[] {
            new ParDef("@AV21UserGUID",GXType.NChar,40,0)
            };
            Object[] prmP00184;
            prmP00184 = new Object[] {
            new ParDef("@UserActDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@UserIsAct",GXType.Boolean,4,0) ,
            new ParDef("@AV21UserGUID",GXType.NChar,40,0)
            };
            Object[] prmP00182;
            // The login value is declared four times, once for each possible login clause, so
            // positions 3 to 6 line up with slots 3 to 6 of the flag array.
            prmP00182 = new Object[] {
            new ParDef("@AV35Userlogin_2_auttypename",GXType.NChar,60,0) ,
            new ParDef("@AV34User_1Anonymoususerguid",GXType.VarChar,40,0) ,
            new ParDef("@AV34User_2Namespace",GXType.VarChar,60,0) ,
            new ParDef("@AV36Userlogin_3_username",GXType.NVarChar,100,60) ,
            new ParDef("@AV36Userlogin_3_username",GXType.NVarChar,100,60) ,
            new ParDef("@AV36Userlogin_3_username",GXType.NVarChar,100,60) ,
            new ParDef("@AV36Userlogin_3_username",GXType.NVarChar,100,60)
            };
            // Cursor 0 has no fixed text here; its SQL comes from getDynamicStatement. Index 1
            // deletes a user row, and index 2 sets UserActDate and UserIsAct for one GUID.
            def= new CursorDef[] {
                new CursorDef("P00182", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00182,1, GxCacheFrequency.OFF ,true,true ),
                new CursorDef("P00183", "DELETE FROM gam.[User]  WHERE [UserGUID] = @AV21UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00183)
               ,new CursorDef("P00184", "UPDATE gam.[User] SET [UserActDate]=@UserActDate, [UserIsAct]=@UserIsAct  WHERE [UserGUID] = @AV21UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00184)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursor 0 yields rows, so it is the only case.
         switch ( cursor )
         {
               // The 30 columns fill 47 buffer slots, because each nullable column is followed by
               // a bool slot holding wasNull for that same column. For example, UserCreDate
               // (column 6) goes to buf[5] and its null flag to buf[6], while UserGender (column
               // 11) goes straight to buf[15] with no flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.getBool(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getString(8, 60);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  ((string[]) buf[11])[0] = rslt.getString(9, 60);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[14])[0] = rslt.wasNull(10);
                  ((string[]) buf[15])[0] = rslt.getString(11, 1);
                  ((string[]) buf[16])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[17])[0] = rslt.wasNull(12);
                  ((string[]) buf[18])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[19])[0] = rslt.wasNull(13);
                  ((string[]) buf[20])[0] = rslt.getString(14, 254);
                  ((bool[]) buf[21])[0] = rslt.wasNull(14);
                  ((string[]) buf[22])[0] = rslt.getString(15, 254);
                  ((bool[]) buf[23])[0] = rslt.wasNull(15);
                  ((string[]) buf[24])[0] = rslt.getString(16, 254);
                  ((bool[]) buf[25])[0] = rslt.wasNull(16);
                  ((string[]) buf[26])[0] = rslt.getString(17, 254);
                  ((bool[]) buf[27])[0] = rslt.wasNull(17);
                  ((string[]) buf[28])[0] = rslt.getString(18, 254);
                  ((bool[]) buf[29])[0] = rslt.wasNull(18);
                  ((string[]) buf[30])[0] = rslt.getString(19, 60);
                  ((bool[]) buf[31])[0] = rslt.wasNull(19);
                  ((string[]) buf[32])[0] = rslt.getString(20, 3);
                  ((bool[]) buf[33])[0] = rslt.wasNull(20);
                  ((string[]) buf[34])[0] = rslt.getString(21, 60);
                  ((bool[]) buf[35])[0] = rslt.wasNull(21);
                  ((bool[]) buf[36])[0] = rslt.getBool(22);
                  ((bool[]) buf[37])[0] = rslt.getBool(23);
                  ((bool[]) buf[38])[0] = rslt.getBool(24);
                  ((bool[]) buf[39])[0] = rslt.getBool(25);
                  ((DateTime[]) buf[40])[0] = rslt.getGXDateTime(26);
                  ((bool[]) buf[41])[0] = rslt.wasNull(26);
                  ((DateTime[]) buf[42])[0] = rslt.getGXDateTime(27);
                  ((bool[]) buf[43])[0] = rslt.wasNull(27);
                  ((string[]) buf[44])[0] = rslt.getVarchar(28);
                  ((string[]) buf[45])[0] = rslt.getString(29, 60);
                  ((string[]) buf[46])[0] = rslt.getString(30, 60);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         // Names the store these cursors run against.
         return "GAM";
      }

      public gamgetusergivenlogin__default( )
      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              IFieldSetter rslt ,
                                                              Object[] parms )
      {
         // The base class binds the parameters from the ParDef lists above.
         base.setParameters(cursor, rslt, parms);
      }

   }

}
