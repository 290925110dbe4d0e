/*
 * Holds the SQL the session API runs against the GAM store, addressed by cursor number. getCursors
 * has cursorDefinitions build a static array of 26 CursorDefs once. It wraps the UPDATE, INSERT
 * and DELETE statements in UpdateCursor and the SELECTs in ForEachCursor, and each array position
 * is the cursor number. Cursor 14 has no set text: getDynamicStatement builds it per call through
 * conditional_P000A16 from repository settings. getResults copies rows of the reading cursors into
 * the caller's buffers, and setParameters defers binding to the base class. Reads WITH (UPDLOCK)
 * hold update locks on their rows until the transaction ends, while NOLOCK reads take none.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   /// <summary>
   /// Statements of gamsessionapi: the session row updates (end, revoke, OAuth data), the refresh of
   /// a session under a new token with its attempt and log rows, the blocking of a user, and the
   /// checks of the user's other sessions.
   /// </summary>
   public class gamsessionapi__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// P000A16 finds the user to block as the login does: by name or by e-mail according to the
      /// repository's user identification, among active users that are not blocked yet.
      /// </summary>
      protected Object[] conditional_P000A16( IGxContext context ,
                                              string AV176Userlogin_3_cacherepository_gxTpr_Namespace ,
                                              string AV176Userlogin_3_cacherepository_gxTpr_Useridentification ,
                                              bool AV179Udparg6 ,
                                              string A437UserNameSpace ,
                                              string A40UserName ,
                                              string AV178Userlogin_5_username ,
                                              string A41UserEMail ,
                                              string A358UserAutTypeName ,
                                              string AV177Userlogin_4_auttypename ,
                                              bool A1040UserIsDevice ,
                                              bool A39UserIsDlt ,
                                              string A286UserGUID ,
                                              string AV176Userlogin_3_cacherepository_gxTpr_Anonymoususerguid ,
                                              bool A53UserIsAct ,
                                              bool A59UserIsBlk )
      {
         // Collects the optional predicates through AddWhere; the text is appended to the SELECT
         // only after every branch has run.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf ;
         // One flag per entry of prmP000A16, in the same order. A 1 marks a parameter whose
         // placeholder was left out of the built SQL.
         short[] GXv_int8 = new short[7] ;
         // The returned pair: the SQL text in slot 0, the flag array in slot 1.
         Object[] GXv_Object9 = new Object[2] ;
         // UPDLOCK keeps each matched user row locked until the transaction ends. Cursor 15 is the
         // statement that writes the block flag on a row chosen by UserGUID.
         scmdbuf = "SELECT [UserIsBlk], [UserIsAct], [UserGUID], [UserIsDlt], [UserIsDevice], [UserEMail], [UserName], [UserAutTypeName], [UserNameSpace], [UserBlkLastDate] FROM gam.[User] WITH (UPDLOCK)" ;
         // The next seven predicates always apply: the authentication type compared against LOWER
         // of the parameter, no device or deleted users, a non-empty UserName, not the anonymous
         // user, active, and not yet blocked. Only two of them use parameters, at flag positions 0
         // and 1, and those flags are never set.
         AddWhere(sWhereString, "([UserAutTypeName] = LOWER(@AV177Userlogin_4_auttypename))");
         AddWhere(sWhereString, "(Not [UserIsDevice] = 1)");
         AddWhere(sWhereString, "(Not [UserIsDlt] = 1)");
         AddWhere(sWhereString, "(Not ([UserName] = ''))");
         AddWhere(sWhereString, "([UserGUID] <> @AV176User_1Anonymoususerguid)");
         AddWhere(sWhereString, "([UserIsAct] = 1)");
         AddWhere(sWhereString, "(Not [UserIsBlk] = 1)");
         // RTrim comes first, so a namespace of only blanks counts as empty. In that case the
         // namespace filter is dropped and flag 2 marks its parameter.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Userlogin_3_cacherepository_gxTpr_Namespace)) )
         {
            AddWhere(sWhereString, "([UserNameSpace] = @AV176User_2Namespace)");
         }
         else
         {
            GXv_int8[2] = 1;
         }
         // Each of the four identification branches has its own @AV178Userlogin_5_username
         // placeholder, at flag positions 3 to 6. Worked case: Useridentification "email" adds
         // only the e-mail predicate and sets flags 3, 5 and 6, which leaves one placeholder for
         // the login.
         if ( StringUtil.StrCmp(AV176Userlogin_3_cacherepository_gxTpr_Useridentification, "name") == 0 )
         {
            AddWhere(sWhereString, "([UserName] = @AV178Userlogin_5_username)");
         }
         else
         {
            GXv_int8[3] = 1;
         }
         if ( StringUtil.StrCmp(AV176Userlogin_3_cacherepository_gxTpr_Useridentification, "email") == 0 )
         {
            AddWhere(sWhereString, "([UserEMail] = @AV178Userlogin_5_username)");
         }
         else
         {
            GXv_int8[4] = 1;
         }
         // For "namema", AV179Udparg6 picks the column. False compares UserName and sets flag 6;
         // true compares UserEMail and sets flag 5. Flags 3 and 4 are set either way. Any value
         // other than the three adds no login predicate and sets all four flags.
         if ( StringUtil.StrCmp(AV176Userlogin_3_cacherepository_gxTpr_Useridentification, "namema") == 0 && ! AV179Udparg6 )
         {
            AddWhere(sWhereString, "([UserName] = @AV178Userlogin_5_username)");
         }
         else
         {
            GXv_int8[5] = 1;
         }
         if ( StringUtil.StrCmp(AV176Userlogin_3_cacherepository_gxTpr_Useridentification, "namema") == 0 && AV179Udparg6 )
         {
            AddWhere(sWhereString, "([UserEMail] = @AV178Userlogin_5_username)");
         }
         else
         {
            GXv_int8[6] = 1;
         }
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY [UserNameSpace], [UserAutTypeName], [UserName], [UserIsDlt]";
         // The flags stay paired with prmP000A16 by position, so adding or reordering a predicate
         // means changing both.
         GXv_Object9[0] = scmdbuf;
         GXv_Object9[1] = GXv_int8;
         return GXv_Object9 ;
      }

      /// <summary>
      /// Cursor 14 is the only statement whose text changes per call; every other cursor number
      /// goes to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 14 :
                     // dynConstraints must hold fifteen values in the order of
                     // conditional_P000A16's parameters after context, or a cast throws
                     // InvalidCastException. Only slots 0 to 2 change the built text; the
                     // remaining values are not read by it.
                     return conditional_P000A16(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (bool)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (bool)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (bool)dynConstraints[13] , (bool)dynConstraints[14] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The cursor kind follows the statement: UpdateCursor for UPDATE, INSERT and DELETE, and
      /// ForEachCursor for SELECT. Reordering def or this list changes every cursor number used by
      /// callers and by the cases of getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new ForEachCursor(def[21])
         ,new UpdateCursor(def[22])
         ,new ForEachCursor(def[23])
         ,new UpdateCursor(def[24])
         ,new ForEachCursor(def[25])
       };
      }

      /// <summary>
      /// Static, so every instance shares the one array once built; an index into it is a cursor
      /// number.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the definitions only on the first call; later calls reuse the same array.
         if ( def == null )
         {
            // Cursors 0, 12 and 19 end one session as revoked ('R').
            Object[] prmP000A2 ;
            // In cursor 0, the WHERE binds RepId and SesToken through the AV159 and AV160 names,
            // and SesSts is written as the literal 'R', so four values are bound.
            prmP000A2 = new Object[] {
            new ParDef("@SesEndDate",GXType.DateTime,10,5) ,
            new ParDef("@SesLastAcc",GXType.DateTime,10,5) ,
            new ParDef("@AV159Sessions_1_repositoryid",GXType.Int32,9,0) ,
            new ParDef("@AV160Sessions_2_token",GXType.NChar,120,0)
            } ;
            // Cursor 1 rewrites the OAuth fields, last access and status of one session. The SQL
            // trims the refresh token on both sides before storing it, and four of the values may
            // be bound as NULL.
            Object[] prmP000A3 ;
            prmP000A3 = new Object[] {
            new ParDef("@SesOauthTokenExpires",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@SesOauthTokenMaxRenew",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@AV39Session__Refreshtoken",GXType.NChar,40,0) ,
            new ParDef("@SesOauthScope",GXType.NVarChar,2048,250){Nullable=true} ,
            new ParDef("@SesAppTokenExp",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AV39Session__Lastaccess",GXType.DateTime,10,5) ,
            new ParDef("@AV39Session__Status",GXType.NChar,1,0) ,
            new ParDef("@AV159Sessions_1_repositoryid",GXType.Int32,9,0) ,
            new ParDef("@AV160Sessions_2_token",GXType.NChar,120,0)
            } ;
            // The session of the application that issued the refresh token.
            Object[] prmP000A4 ;
            // The application id is bound as a Decimal of 12 digits; getResults reads SesAppId
            // back as a long.
            prmP000A4 = new Object[] {
            new ParDef("@AV35RepositoryId",GXType.Int32,9,0) ,
            new ParDef("@AV43SessionPar__Applicationid",GXType.Decimal,12,0) ,
            new ParDef("@AV75SesRefreshToken",GXType.NChar,40,0)
            } ;
            Object[] prmP000A5 ;
            // The 37 values follow the INSERT column list one for one, and only entries marked
            // Nullable may be bound as NULL. They cover the same 37 columns that cursor 2 reads,
            // keyed by RepId with SesToken.
            prmP000A5 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SesToken",GXType.NChar,120,0) ,
            new ParDef("@SesDate",GXType.DateTime,10,5) ,
            new ParDef("@SesSts",GXType.NChar,1,0) ,
            new ParDef("@SesType",GXType.Int16,2,0) ,
            new ParDef("@SesURL",GXType.NVarChar,2048,250) ,
            new ParDef("@SesIPAdd",GXType.NChar,60,0) ,
            new ParDef("@OpeSysId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@SesLastAcc",GXType.DateTime,10,5) ,
            new ParDef("@SesTimeOut",GXType.Int16,4,0) ,
            new ParDef("@SesLogAtt",GXType.Int32,5,0) ,
            new ParDef("@SesLogDate",GXType.DateTime,10,5) ,
            new ParDef("@SesSharedData",GXType.NVarChar,65536,0) ,
            new ParDef("@SesEndDate",GXType.DateTime,10,5) ,
            new ParDef("@SesReload",GXType.Boolean,4,0) ,
            new ParDef("@BrwId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@SesLastURL",GXType.NVarChar,2048,250) ,
            new ParDef("@SesLogin",GXType.NVarChar,250,60) ,
            new ParDef("@SesExtToken",GXType.NChar,120,0) ,
            new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@SesAppTokenExp",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@SesRefreshToken",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@SesAppId",GXType.Decimal,12,0){Nullable=true} ,
            new ParDef("@SesDeviceId",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@SesExtToken2",GXType.NVarChar,1024,250){Nullable=true} ,
            new ParDef("@SesAutTypeName",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("@SesOauthTokenMaxRenew",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@SesOauthTokenExpires",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@SesOauthScope",GXType.NVarChar,2048,250){Nullable=true} ,
            new ParDef("@SesExtToken3",GXType.NVarChar,8192,2048){Nullable=true} ,
            new ParDef("@SesExtTokenExpires",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@SesExtTokenRefresh",GXType.NVarChar,2000,900){Nullable=true} ,
            new ParDef("@SesJson",GXType.NVarChar,32768,0){Nullable=true} ,
            new ParDef("@SesIdToken",GXType.NVarChar,4000,0){Nullable=true} ,
            new ParDef("@SesOTP",GXType.NVarChar,250,0){Nullable=true} ,
            new ParDef("@SesOTPExpire",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@SesEndedByOtherLogin",GXType.Boolean,4,0){Nullable=true}
            } ;
            Object[] prmP000A6 ;
            // Cursors 4 and 5 read and insert SessionLogAtt rows under a session key. The read
            // returns every attempt row of one RepId and SesToken, ordered by SesAttUserLog.
            prmP000A6 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SesToken",GXType.NChar,120,0)
            } ;
            Object[] prmP000A7 ;
            prmP000A7 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SesToken",GXType.NChar,120,0) ,
            new ParDef("@SesAttUserLog",GXType.NVarChar,250,60) ,
            new ParDef("@SesAttQtyLog",GXType.Int16,4,0)
            } ;
            Object[] prmP000A8 ;
            prmP000A8 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SesToken",GXType.NChar,120,0)
            } ;
            Object[] prmP000A9 ;
            // Cursors 6 and 7 do the same for SessionLog rows, ordered by SesLogGuid; SesLogDetail
            // is the only value that may be NULL.
            prmP000A9 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SesToken",GXType.NChar,120,0) ,
            new ParDef("@SesLogGuid",GXType.NChar,40,0) ,
            new ParDef("@SesLogDateTime",GXType.DateTime,10,5) ,
            new ParDef("@SesLogType",GXType.NVarChar,254,0) ,
            new ParDef("@SesLogDetail",GXType.NVarChar,254,0){Nullable=true}
            } ;
            Object[] prmP000A10 ;
            // Cursor 8 locks one session row with UPDLOCK and returns only its token and
            // repository, so finding the row confirms that it exists.
            prmP000A10 = new Object[] {
            new ParDef("@AV159Sessions_1_repositoryid",GXType.Int32,9,0) ,
            new ParDef("@AV160Sessions_2_token",GXType.NChar,120,0)
            } ;
            Object[] prmP000A11 ;
            // Cursors 9, 10 and 11 take the same RepId and SesToken pair. Cursors 9 and 10 remove
            // a session's attempt and log rows, and cursor 11 removes the session row itself.
            prmP000A11 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SesToken",GXType.NChar,120,0)
            } ;
            Object[] prmP000A12 ;
            prmP000A12 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SesToken",GXType.NChar,120,0)
            } ;
            Object[] prmP000A13 ;
            prmP000A13 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SesToken",GXType.NChar,120,0)
            } ;
            Object[] prmP000A14 ;
            // Same statement as cursor 0 apart from the name of the last-access parameter.
            prmP000A14 = new Object[] {
            new ParDef("@SesEndDate",GXType.DateTime,10,5) ,
            new ParDef("@AV100SesLastAcc",GXType.DateTime,10,5) ,
            new ParDef("@AV159Sessions_1_repositoryid",GXType.Int32,9,0) ,
            new ParDef("@AV160Sessions_2_token",GXType.NChar,120,0)
            } ;
            Object[] prmP000A15 ;
            // Cursor 13 looks a session up by token alone, in any repository, and TOP 1 keeps a
            // single row. The LEFT JOIN still returns a session whose UserGUID has no user row.
            prmP000A15 = new Object[] {
            new ParDef("@AV49Token",GXType.NChar,120,0)
            } ;
            Object[] prmP000A16 ;
            // Positions match the flag array of conditional_P000A16: 0 is the authentication type,
            // 1 the anonymous user GUID, 2 the namespace, and 3 to 6 one copy of the login for
            // each optional predicate.
            prmP000A16 = new Object[] {
            new ParDef("@AV177Userlogin_4_auttypename",GXType.NChar,60,0) ,
            new ParDef("@AV176User_1Anonymoususerguid",GXType.Char,40,0) ,
            new ParDef("@AV176User_2Namespace",GXType.Char,60,0) ,
            new ParDef("@AV178Userlogin_5_username",GXType.NVarChar,100,60) ,
            new ParDef("@AV178Userlogin_5_username",GXType.NVarChar,100,60) ,
            new ParDef("@AV178Userlogin_5_username",GXType.NVarChar,100,60) ,
            new ParDef("@AV178Userlogin_5_username",GXType.NVarChar,100,60)
            } ;
            Object[] prmP000A17 ;
            // Cursor 15 sets the blocked flag and its date on the user row with the given GUID;
            // the date may be bound as NULL.
            prmP000A17 = new Object[] {
            new ParDef("@UserIsBlk",GXType.Boolean,4,0) ,
            new ParDef("@UserBlkLastDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@UserGUID",GXType.NChar,40,0){Nullable=true}
            } ;
            Object[] prmP000A18 ;
            // Cursors 16 and 17 find a session only when the token in that repository belongs to
            // the given user. The only difference is that cursor 16 also returns SesAppId.
            prmP000A18 = new Object[] {
            new ParDef("@AV13CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV39Session__Token",GXType.NChar,120,0) ,
            new ParDef("@AV39Session__User__Guid",GXType.NChar,40,0)
            } ;
            Object[] prmP000A19 ;
            prmP000A19 = new Object[] {
            new ParDef("@AV13CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV39Session__Token",GXType.NChar,120,0) ,
            new ParDef("@AV39Session__User__Guid",GXType.NChar,40,0)
            } ;
            // The user's active sessions in the application end as finished ('F') by another login.
            Object[] prmP000A20 ;
            // Only rows still in status 'A' change, so sessions in any other status keep theirs.
            // The SQL sets SesEndedByOtherLogin to 1 itself rather than taking it as a value.
            prmP000A20 = new Object[] {
            new ParDef("@SesEndDate",GXType.DateTime,10,5) ,
            new ParDef("@AV35RepositoryId",GXType.Int32,9,0) ,
            new ParDef("@AV43SessionPar__User__Guid",GXType.NChar,40,0) ,
            new ParDef("@AV43SessionPar__Applicationid",GXType.Decimal,12,0)
            } ;
            Object[] prmP000A21 ;
            // Unlike cursors 0 and 12, cursor 19 leaves SesLastAcc untouched and sets only the end
            // date and status.
            prmP000A21 = new Object[] {
            new ParDef("@SesEndDate",GXType.DateTime,10,5) ,
            new ParDef("@AV159Sessions_1_repositoryid",GXType.Int32,9,0) ,
            new ParDef("@AV160Sessions_2_token",GXType.NChar,120,0)
            } ;
            Object[] prmP000A22 ;
            // Cursor 20 deletes only the Session row; the attempt and log rows under the same key
            // are removed by cursors 9 and 10.
            prmP000A22 = new Object[] {
            new ParDef("@AV159Sessions_1_repositoryid",GXType.Int32,9,0) ,
            new ParDef("@AV160Sessions_2_token",GXType.NChar,120,0)
            } ;
            // Cursors 21 and 23 read the user's active sessions to end.
            Object[] prmP000A23 ;
            // Cursor 21 keeps only sessions opened from the given initial IP address. Each matched
            // row stays under UPDLOCK until the transaction ends.
            prmP000A23 = new Object[] {
            new ParDef("@AV35RepositoryId",GXType.Int32,9,0) ,
            new ParDef("@AV39Session__User__Guid",GXType.NChar,40,0) ,
            new ParDef("@AV39Session__Initialipaddress",GXType.NChar,60,0)
            } ;
            Object[] prmP000A24 ;
            // Cursors 22 and 24 write the end date, status and ended-by-other-login flag of one
            // session. Unlike cursor 18, they take the status as a value and do not filter on
            // SesSts, and the flag may be NULL.
            prmP000A24 = new Object[] {
            new ParDef("@SesEndDate",GXType.DateTime,10,5) ,
            new ParDef("@SesSts",GXType.NChar,1,0) ,
            new ParDef("@SesEndedByOtherLogin",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SesToken",GXType.NChar,120,0)
            } ;
            Object[] prmP000A25 ;
            // Cursor 23 excludes the token passed in, so only the user's other active sessions
            // come back.
            prmP000A25 = new Object[] {
            new ParDef("@AV35RepositoryId",GXType.Int32,9,0) ,
            new ParDef("@AV39Session__User__Guid",GXType.NChar,40,0) ,
            new ParDef("@AV39Session__Token",GXType.NChar,120,0)
            } ;
            Object[] prmP000A26 ;
            prmP000A26 = new Object[] {
            new ParDef("@SesEndDate",GXType.DateTime,10,5) ,
            new ParDef("@SesSts",GXType.NChar,1,0) ,
            new ParDef("@SesEndedByOtherLogin",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SesToken",GXType.NChar,120,0)
            } ;
            // A session whose roles are to be reloaded.
            Object[] prmP000A27 ;
            // Cursor 25 returns a row only while SesReload is 1. An empty result means the session
            // is missing or its SesReload is not 1.
            prmP000A27 = new Object[] {
            new ParDef("@AV35RepositoryId",GXType.Int32,9,0) ,
            new ParDef("@AV39Session__Token",GXType.NChar,120,0)
            } ;
            // The order of this array sets the cursor numbers. Cursor 14 takes its text from
            // getDynamicStatement, not from this definition. NOLOCK reads can see rows another
            // transaction has not committed; UPDLOCK reads keep theirs locked until the
            // transaction ends.
            def= new CursorDef[] {
                new CursorDef("P000A2", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesLastAcc]=@SesLastAcc, [SesSts]='R'  WHERE [RepId] = @AV159Sessions_1_repositoryid and [SesToken] = @AV160Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000A2)
               ,new CursorDef("P000A3", "UPDATE gam.[Session] SET [SesOauthTokenExpires]=@SesOauthTokenExpires, [SesOauthTokenMaxRenew]=@SesOauthTokenMaxRenew, [SesRefreshToken]=RTRIM(LTRIM(@AV39Session__Refreshtoken)), [SesOauthScope]=@SesOauthScope, [SesAppTokenExp]=@SesAppTokenExp, [SesLastAcc]=@AV39Session__Lastaccess, [SesSts]=@AV39Session__Status  WHERE [RepId] = @AV159Sessions_1_repositoryid and [SesToken] = @AV160Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000A3)
               ,new CursorDef("P000A4", "SELECT TOP 1 [SesRefreshToken], [SesAppTokenExp], [SesLastURL], [SesReload], [SesEndDate], [SesLastAcc], [SesSts], [SesToken], [SesEndedByOtherLogin], [SesOTPExpire], [SesOTP], [SesIdToken], [SesJson], [SesExtTokenRefresh], [SesExtTokenExpires], [SesExtToken3], [SesOauthScope], [SesOauthTokenExpires], [SesOauthTokenMaxRenew], [SesAutTypeName], [SesExtToken2], [SesDeviceId], [SesAppId], [UserGUID], [SesExtToken], [SesLogin], [BrwId], [SesSharedData], [SesLogDate], [SesLogAtt], [SesTimeOut], [OpeSysId], [SesIPAdd], [SesURL], [SesType], [SesDate], [RepId] FROM gam.[Session] WITH (UPDLOCK) WHERE ([RepId] = @AV35RepositoryId) AND ([SesAppId] = @AV43SessionPar__Applicationid) AND ([SesRefreshToken] = @AV75SesRefreshToken) ORDER BY [RepId], [SesToken] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P000A5", "INSERT INTO gam.[Session]([RepId], [SesToken], [SesDate], [SesSts], [SesType], [SesURL], [SesIPAdd], [OpeSysId], [SesLastAcc], [SesTimeOut], [SesLogAtt], [SesLogDate], [SesSharedData], [SesEndDate], [SesReload], [BrwId], [SesLastURL], [SesLogin], [SesExtToken], [UserGUID], [SesAppTokenExp], [SesRefreshToken], [SesAppId], [SesDeviceId], [SesExtToken2], [SesAutTypeName], [SesOauthTokenMaxRenew], [SesOauthTokenExpires], [SesOauthScope], [SesExtToken3], [SesExtTokenExpires], [SesExtTokenRefresh], [SesJson], [SesIdToken], [SesOTP], [SesOTPExpire], [SesEndedByOtherLogin]) VALUES(@RepId, @SesToken, @SesDate, @SesSts, @SesType, @SesURL, @SesIPAdd, @OpeSysId, @SesLastAcc, @SesTimeOut, @SesLogAtt, @SesLogDate, @SesSharedData, @SesEndDate, @SesReload, @BrwId, @SesLastURL, @SesLogin, @SesExtToken, @UserGUID, @SesAppTokenExp, @SesRefreshToken, @SesAppId, @SesDeviceId, @SesExtToken2, @SesAutTypeName, @SesOauthTokenMaxRenew, @SesOauthTokenExpires, @SesOauthScope, @SesExtToken3, @SesExtTokenExpires, @SesExtTokenRefresh, @SesJson, @SesIdToken, @SesOTP, @SesOTPExpire, @SesEndedByOtherLogin)", GxErrorMask.GX_NOMASK,prmP000A5)
               ,new CursorDef("P000A6", "SELECT [RepId], [SesToken], [SesAttQtyLog], [SesAttUserLog] FROM gam.[SessionLogAtt] WITH (NOLOCK) WHERE [RepId] = @RepId and [SesToken] = @SesToken ORDER BY [RepId], [SesToken], [SesAttUserLog] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A6,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P000A7", "INSERT INTO gam.[SessionLogAtt]([RepId], [SesToken], [SesAttUserLog], [SesAttQtyLog]) VALUES(@RepId, @SesToken, @SesAttUserLog, @SesAttQtyLog)", GxErrorMask.GX_NOMASK,prmP000A7)
               ,new CursorDef("P000A8", "SELECT [RepId], [SesToken], [SesLogDetail], [SesLogType], [SesLogDateTime], [SesLogGuid] FROM gam.[SessionLog] WITH (NOLOCK) WHERE [RepId] = @RepId and [SesToken] = @SesToken ORDER BY [RepId], [SesToken], [SesLogGuid] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A8,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P000A9", "INSERT INTO gam.[SessionLog]([RepId], [SesToken], [SesLogGuid], [SesLogDateTime], [SesLogType], [SesLogDetail]) VALUES(@RepId, @SesToken, @SesLogGuid, @SesLogDateTime, @SesLogType, @SesLogDetail)", GxErrorMask.GX_NOMASK,prmP000A9)
               ,new CursorDef("P000A10", "SELECT TOP 1 [SesToken], [RepId] FROM gam.[Session] WITH (UPDLOCK) WHERE [RepId] = @AV159Sessions_1_repositoryid and [SesToken] = @AV160Sessions_2_token ORDER BY [RepId], [SesToken] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A10,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P000A11", "DELETE FROM gam.[SessionLogAtt]  WHERE [RepId] = @RepId and [SesToken] = @SesToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000A11)
               ,new CursorDef("P000A12", "DELETE FROM gam.[SessionLog]  WHERE [RepId] = @RepId and [SesToken] = @SesToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000A12)
               ,new CursorDef("P000A13", "DELETE FROM gam.[Session]  WHERE [RepId] = @RepId AND [SesToken] = @SesToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000A13)
               ,new CursorDef("P000A14", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesLastAcc]=@AV100SesLastAcc, [SesSts]='R'  WHERE [RepId] = @AV159Sessions_1_repositoryid and [SesToken] = @AV160Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000A14)
               ,new CursorDef("P000A15", "SELECT TOP 1 T1.[SesToken], T2.[UserIsDevice], T1.[SesSts], T1.[RepId], T1.[SesExtToken], T1.[UserGUID] FROM (gam.[Session] T1 WITH (NOLOCK) LEFT JOIN gam.[User] T2 WITH (NOLOCK) ON T2.[UserGUID] = T1.[UserGUID]) WHERE T1.[SesToken] = @AV49Token ORDER BY T1.[SesToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A15,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P000A16", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A16,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P000A17", "UPDATE gam.[User] SET [UserIsBlk]=@UserIsBlk, [UserBlkLastDate]=@UserBlkLastDate  WHERE [UserGUID] = @UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000A17)
               ,new CursorDef("P000A18", "SELECT TOP 1 [SesType], [SesSts], [UserGUID], [SesExtToken], [RepId], [SesToken], [SesAppId] FROM gam.[Session] WITH (NOLOCK) WHERE [RepId] = @AV13CacheRepository__Id and [SesToken] = @AV39Session__Token and [UserGUID] = @AV39Session__User__Guid ORDER BY [RepId], [SesToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A18,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P000A19", "SELECT TOP 1 [SesType], [SesSts], [UserGUID], [SesExtToken], [RepId], [SesToken] FROM gam.[Session] WITH (NOLOCK) WHERE [RepId] = @AV13CacheRepository__Id and [SesToken] = @AV39Session__Token and [UserGUID] = @AV39Session__User__Guid ORDER BY [RepId], [SesToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A19,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P000A20", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesSts]='F', [SesEndedByOtherLogin]=CONVERT(BIT, 1)  WHERE ([RepId] = @AV35RepositoryId and [UserGUID] = @AV43SessionPar__User__Guid and [SesAppId] = @AV43SessionPar__Applicationid) AND ([SesSts] = 'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000A20)
               ,new CursorDef("P000A21", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesSts]='R'  WHERE [RepId] = @AV159Sessions_1_repositoryid and [SesToken] = @AV160Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000A21)
               ,new CursorDef("P000A22", "DELETE FROM gam.[Session]  WHERE [RepId] = @AV159Sessions_1_repositoryid and [SesToken] = @AV160Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000A22)
               ,new CursorDef("P000A23", "SELECT [SesIPAdd], [SesEndDate], [SesType], [UserGUID], [RepId], [SesSts], [SesEndedByOtherLogin], [SesToken] FROM gam.[Session] WITH (UPDLOCK) WHERE ([RepId] = @AV35RepositoryId and [UserGUID] = @AV39Session__User__Guid and [SesIPAdd] = @AV39Session__Initialipaddress) AND ([SesSts] = 'A') ORDER BY [RepId], [SesToken] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A23,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P000A24", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesSts]=@SesSts, [SesEndedByOtherLogin]=@SesEndedByOtherLogin  WHERE [RepId] = @RepId AND [SesToken] = @SesToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000A24)
               ,new CursorDef("P000A25", "SELECT [SesToken], [SesEndDate], [SesType], [UserGUID], [RepId], [SesSts], [SesEndedByOtherLogin] FROM gam.[Session] WITH (UPDLOCK) WHERE ([RepId] = @AV35RepositoryId and [UserGUID] = @AV39Session__User__Guid and [SesToken] <> @AV39Session__Token) AND ([SesSts] = 'A') ORDER BY [RepId], [SesToken] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A25,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P000A26", "UPDATE gam.[Session] SET [SesEndDate]=@SesEndDate, [SesSts]=@SesSts, [SesEndedByOtherLogin]=@SesEndedByOtherLogin  WHERE [RepId] = @RepId AND [SesToken] = @SesToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000A26)
               ,new CursorDef("P000A27", "SELECT TOP 1 [SesReload], [SesSts], [SesToken], [RepId] FROM gam.[Session] WITH (NOLOCK) WHERE ([RepId] = @AV35RepositoryId and [SesToken] = @AV39Session__Token) AND ([SesReload] = 1) ORDER BY [RepId], [SesToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A27,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only the reading cursors have a case. Each writes its columns in SELECT order, and a
         // wasNull flag, where one is read, takes the slot right after its value.
         switch ( cursor )
         {
               // 37 columns fill 57 slots because many columns carry a null flag. SesToken sits in
               // slot 9, SesAppId in slot 38 (read as a long), and RepId in the last slot, 56.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.getBool(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(5);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
                  ((string[]) buf[8])[0] = rslt.getString(7, 1);
                  ((string[]) buf[9])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[10])[0] = rslt.getBool(9);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  ((string[]) buf[14])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[15])[0] = rslt.wasNull(11);
                  ((string[]) buf[16])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[17])[0] = rslt.wasNull(12);
                  ((string[]) buf[18])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[19])[0] = rslt.wasNull(13);
                  ((string[]) buf[20])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[21])[0] = rslt.wasNull(14);
                  ((DateTime[]) buf[22])[0] = rslt.getGXDateTime(15);
                  ((bool[]) buf[23])[0] = rslt.wasNull(15);
                  ((string[]) buf[24])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[25])[0] = rslt.wasNull(16);
                  ((string[]) buf[26])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[27])[0] = rslt.wasNull(17);
                  ((int[]) buf[28])[0] = rslt.getInt(18);
                  ((bool[]) buf[29])[0] = rslt.wasNull(18);
                  ((short[]) buf[30])[0] = rslt.getShort(19);
                  ((bool[]) buf[31])[0] = rslt.wasNull(19);
                  ((string[]) buf[32])[0] = rslt.getString(20, 40);
                  ((bool[]) buf[33])[0] = rslt.wasNull(20);
                  ((string[]) buf[34])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[35])[0] = rslt.wasNull(21);
                  ((string[]) buf[36])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[37])[0] = rslt.wasNull(22);
                  ((long[]) buf[38])[0] = rslt.getLong(23);
                  ((bool[]) buf[39])[0] = rslt.wasNull(23);
                  ((string[]) buf[40])[0] = rslt.getString(24, 40);
                  ((bool[]) buf[41])[0] = rslt.wasNull(24);
                  ((string[]) buf[42])[0] = rslt.getString(25, 120);
                  ((string[]) buf[43])[0] = rslt.getVarchar(26);
                  ((short[]) buf[44])[0] = rslt.getShort(27);
                  ((bool[]) buf[45])[0] = rslt.wasNull(27);
                  ((string[]) buf[46])[0] = rslt.getVarchar(28);
                  ((DateTime[]) buf[47])[0] = rslt.getGXDateTime(29);
                  ((int[]) buf[48])[0] = rslt.getInt(30);
                  ((short[]) buf[49])[0] = rslt.getShort(31);
                  ((short[]) buf[50])[0] = rslt.getShort(32);
                  ((bool[]) buf[51])[0] = rslt.wasNull(32);
                  ((string[]) buf[52])[0] = rslt.getVarchar(33);
                  ((string[]) buf[53])[0] = rslt.getVarchar(34);
                  ((short[]) buf[54])[0] = rslt.getShort(35);
                  ((DateTime[]) buf[55])[0] = rslt.getGXDateTime(36);
                  ((int[]) buf[56])[0] = rslt.getInt(37);
                  return;
               // Four attempt columns with no null flags: RepId, SesToken, SesAttQtyLog read as a
               // short, and SesAttUserLog.
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
               // Only SesLogDetail has a null flag, which shifts SesLogType to slot 4 and
               // SesLogGuid to slot 6.
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 40);
                  return;
               // Token first, then repository; cursor 8 returns nothing else.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // UserIsDevice comes from the joined user row. Only UserGUID has a null flag, in
               // slot 6.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 120);
                  ((string[]) buf[5])[0] = rslt.getString(6, 40);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  return;
               // Ten columns fill 11 slots, since only UserBlkLastDate carries a null flag.
               // E-mail, type and namespace are read at widths 255, 50 and 100, and UserGUID at
               // 40.
               case 14 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((bool[]) buf[3])[0] = rslt.getBool(4);
                  ((bool[]) buf[4])[0] = rslt.getBool(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 255);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 50);
                  ((string[]) buf[8])[0] = rslt.getString(9, 100);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[10])[0] = rslt.wasNull(10);
                  return;
               // SesType is read as a short. SesAppId, the extra column of cursor 16, ends in slot
               // 7 with its null flag in slot 8.
               case 16 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 120);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((long[]) buf[7])[0] = rslt.getLong(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  return;
               // Same layout as case 16, without the application id.
               case 17 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 120);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  return;
               // SesIPAdd comes first and SesToken last, in slot 9. UserGUID and
               // SesEndedByOtherLogin each carry a null flag.
               case 21 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[7])[0] = rslt.getBool(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getVarchar(8);
                  return;
               // Same columns as case 21 minus SesIPAdd, with SesToken moved to slot 0, so slots 1
               // to 8 keep the positions they have in case 21.
               case 23 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[7])[0] = rslt.getBool(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  return;
               // SesReload is always true for a returned row, because the WHERE requires it to be
               // 1.
               case 25 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
         }
      }

      /// <summary>
      /// Names the data store that all 26 statements run against.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Binding for every cursor, the dynamic cursor 14 included, is left to the base class.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}
