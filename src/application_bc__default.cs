/*
 * Holds the fixed SQL statement table of the Application business component in the GAM store and
 * copies each fetched row into the caller's buffers. getCursors fills a static CursorDef array
 * once, on first use. It then wraps each definition in a ForEachCursor for reads or an
 * UpdateCursor for INSERT, UPDATE and DELETE, so the number a caller passes is simply the array
 * position. When a read cursor fetches a row, getResults copies each column into slot zero of the
 * typed one-element array at the matching buffer position, with a bool slot after each nullable
 * column. Parameter binding is left entirely to the base class.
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
   /// <summary>
   /// The SQL, the parameter shapes and the row-to-buffer mapping of application_bc: the Application
   /// table and its three levels (ApplicationLng, ApplicationProp, ApplicationNum), the foreign-key reads
   /// of Repository, AppEnvironment and Application itself, and the reads that refuse the delete of an
   /// application that other tables still reference. Cursor n here is the n-th buffer list that
   /// application_bc hands to its DataStoreProvider.
   /// </summary>
   public class application_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor per statement, in the same order as the def array, so cursor n always
      /// runs def[n]. A statement added to or removed from def needs a matching entry here at the
      /// same position; otherwise every later cursor number runs the wrong SQL. The UpdateCursor
      /// entries sit at positions 17–19, 39–41, 45–47 and 51–53, which are exactly the INSERT,
      /// UPDATE and DELETE statements. Every other position holds a SELECT wrapped in a
      /// ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Has to run before the array literal below, because def stays null until the first call
         // fills it. Later calls find def already set and only build new cursor wrappers around
         // the same shared definitions.
         cursorDefinitions();
         // Worked example: position 17 wraps def[17], named BC000Q19, the INSERT into Application.
         // The statement's number is always the cursor number plus two, and its parameter list
         // carries the same suffix, prmBC000Q19.
         return new Cursor[] {
            new ForEachCursor(def[0]) ,
            new ForEachCursor(def[1]) ,
            new ForEachCursor(def[2]) ,
            new ForEachCursor(def[3]) ,
            new ForEachCursor(def[4]) ,
            new ForEachCursor(def[5]) ,
            new ForEachCursor(def[6]) ,
            new ForEachCursor(def[7]) ,
            new ForEachCursor(def[8]) ,
            new ForEachCursor(def[9]) ,
            new ForEachCursor(def[10]) ,
            new ForEachCursor(def[11]) ,
            new ForEachCursor(def[12]) ,
            new ForEachCursor(def[13]) ,
            new ForEachCursor(def[14]) ,
            new ForEachCursor(def[15]) ,
            new ForEachCursor(def[16]) ,
            new UpdateCursor(def[17]) ,
            new UpdateCursor(def[18]) ,
            new UpdateCursor(def[19]) ,
            new ForEachCursor(def[20]) ,
            new ForEachCursor(def[21]) ,
            new ForEachCursor(def[22]) ,
            new ForEachCursor(def[23]) ,
            new ForEachCursor(def[24]) ,
            new ForEachCursor(def[25]) ,
            new ForEachCursor(def[26]) ,
            new ForEachCursor(def[27]) ,
            new ForEachCursor(def[28]) ,
            new ForEachCursor(def[29]) ,
            new ForEachCursor(def[30]) ,
            new ForEachCursor(def[31]) ,
            new ForEachCursor(def[32]) ,
            new ForEachCursor(def[33]) ,
            new ForEachCursor(def[34]) ,
            new ForEachCursor(def[35]) ,
            new ForEachCursor(def[36]) ,
            new ForEachCursor(def[37]) ,
            new ForEachCursor(def[38]) ,
            new UpdateCursor(def[39]) ,
            new UpdateCursor(def[40]) ,
            new UpdateCursor(def[41]) ,
            new ForEachCursor(def[42]) ,
            new ForEachCursor(def[43]) ,
            new ForEachCursor(def[44]) ,
            new UpdateCursor(def[45]) ,
            new UpdateCursor(def[46]) ,
            new UpdateCursor(def[47]) ,
            new ForEachCursor(def[48]) ,
            new ForEachCursor(def[49]) ,
            new ForEachCursor(def[50]) ,
            new UpdateCursor(def[51]) ,
            new UpdateCursor(def[52]) ,
            new UpdateCursor(def[53]) ,
            new ForEachCursor(def[54]) ,
            new ForEachCursor(def[55])
         };
      }

      /// <summary>
      /// Static, so a single array serves every instance of the helper. cursorDefinitions fills it
      /// once and never replaces it afterwards. Its length (56) must match the 56 cursors built in
      /// getCursors.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the 56 statement definitions, BC000Q2 to BC000Q57, each with its parameter list.
      /// Each list is first built as a local array and then handed to its CursorDef. Within a list,
      /// the entries follow the order in which the named parameters first appear in that
      /// statement's SQL.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The null test lets the whole build run only the first time. Any later call returns at
         // once and reuses the existing definitions.
         if ( def == null )
         {
            Object[] prmBC000Q2;
            // Key of one ApplicationNum row: repository, application and counter id. AppNumId is
            // NChar of length 30, and cases 0 and 1 of getResults read it back with getString(2,
            // 30). The same three-part shape recurs for BC000Q3, BC000Q51, BC000Q52 and BC000Q55.
            prmBC000Q2 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppNumId",GXType.NChar,30,0)
            };
            Object[] prmBC000Q3;
            // Identical to the previous list, because BC000Q3 differs from BC000Q2 only in its
            // lock hint (NOLOCK instead of UPDLOCK).
            prmBC000Q3 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppNumId",GXType.NChar,30,0)
            };
            Object[] prmBC000Q4;
            // Four-part key of an ApplicationProp row. AppPropId and AppPropToken are VarChar of
            // lengths 60 and 40, not NChar, which is why getResults reads the property columns
            // with getVarchar rather than getString.
            prmBC000Q4 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPropId",GXType.VarChar,60,0) ,
            new ParDef("@AppPropToken",GXType.VarChar,40,0)
            };
            Object[] prmBC000Q5;
            // Same key shape for BC000Q5, the NOLOCK twin of BC000Q4.
            prmBC000Q5 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPropId",GXType.VarChar,60,0) ,
            new ParDef("@AppPropToken",GXType.VarChar,40,0)
            };
            Object[] prmBC000Q6;
            // Key of an ApplicationLng row. AppLngId is a three-character NChar, read back with
            // getString(2, 3) in cases 4 and 5.
            prmBC000Q6 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppLngId",GXType.NChar,3,0)
            };
            Object[] prmBC000Q7;
            // Same shape for BC000Q7, the NOLOCK read of the same ApplicationLng row.
            prmBC000Q7 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppLngId",GXType.NChar,3,0)
            };
            Object[] prmBC000Q8;
            // Primary key pair of Application (RepId, AppId). The locked full-row read BC000Q8
            // uses it, and so do most of the later reads.
            prmBC000Q8 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q9;
            prmBC000Q9 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q10;
            // The only parameter is RepId, used to check that the repository row exists before the
            // application is stored.
            prmBC000Q10 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0)
            };
            Object[] prmBC000Q11;
            // Reads the order of the application's current environment. AppCurEnvId may be NULL.
            // Under standard SQL comparison, a NULL makes the equality false for every row, so the
            // read returns no row when the application has no current environment.
            prmBC000Q11 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppCurEnvId",GXType.Int64,12,0){Nullable=true}
            };
            Object[] prmBC000Q12;
            // AppTypeId is matched against the AppId column of Application, so this checks that
            // the referenced application exists in the same repository. A NULL AppTypeId matches
            // nothing.
            prmBC000Q12 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppTypeId",GXType.Int64,12,0){Nullable=true}
            };
            Object[] prmBC000Q13;
            // Same check for the parent application, through AppParAppId. A NULL value matches
            // nothing.
            prmBC000Q13 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppParAppId",GXType.Int64,12,0){Nullable=true}
            };
            Object[] prmBC000Q14;
            // Same check for the base application, through AppBaseAppId. A NULL value matches
            // nothing.
            prmBC000Q14 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppBaseAppId",GXType.Int64,12,0){Nullable=true}
            };
            Object[] prmBC000Q15;
            // Key pair for BC000Q15, the Application read joined to its current environment.
            prmBC000Q15 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q16;
            // BC000Q16 uses @RepId twice in its SQL, yet RepId is listed only once, followed by
            // AppGUID and AppId in the order they first appear. Worked example: saving application
            // 7 with GUID g finds no row when only application 7 holds g, because the NOT clause
            // excludes the row being saved. It finds a row when application 9 also holds g.
            prmBC000Q16 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppGUID",GXType.NChar,40,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q17;
            // Same exclusion pattern for the client id. AppCliId is nullable, and a NULL compares
            // false, so an application without a client id never conflicts with another one.
            prmBC000Q17 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppCliId",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q18;
            // Key pair for BC000Q18, a bare existence read of the Application key with the FAST 1
            // hint. That SQL Server hint tunes the plan to return the first row quickly.
            prmBC000Q18 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q19;
            // Thirty-six entries, in the same order as the INSERT column list: 30 data columns,
            // then RepId and AppId, then the four foreign keys AppCurEnvId, AppTypeId, AppParAppId
            // and AppBaseAppId. Entries marked Nullable may carry a database NULL. AppGUID,
            // AppVer, AppCliEncKey, AppType and the non-nullable flags may not.
            prmBC000Q19 = new Object[] {
            new ParDef("@AppOrder",GXType.Int32,9,0) ,
            new ParDef("@AppVer",GXType.NChar,40,0) ,
            new ParDef("@AppGUID",GXType.NChar,40,0) ,
            new ParDef("@AppName",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppDsc",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppComName",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppCopyright",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppRetMnuOptWithoutPrm",GXType.Boolean,4,0) ,
            new ParDef("@AppAccessReqPrm",GXType.Boolean,4,0) ,
            new ParDef("@AppIsBaseApplication",GXType.Boolean,4,0) ,
            new ParDef("@AppCliId",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@AppCliSecret",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppCliAccessUniqueByUser",GXType.Boolean,4,0) ,
            new ParDef("@AppCliRevoked",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppCliAllowRemoteAuth",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@AppCliAllowGetUserRoles",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@AppCliAllowGetUserAdditionalDa",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@AppCliLocalLoginURL",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppCliSiteDomain",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppCliSiteURL",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppCliImageURL",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppCliEncKey",GXType.NChar,40,0) ,
            new ParDef("@AppCliUserGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@AppCliAutoRegAnomymousUser",GXType.Boolean,4,0) ,
            new ParDef("@AppCliDefPrmGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@AppType",GXType.Int16,1,0) ,
            new ParDef("@AppCreDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppCurEnvId",GXType.Int64,12,0){Nullable=true} ,
            new ParDef("@AppTypeId",GXType.Int64,12,0){Nullable=true} ,
            new ParDef("@AppParAppId",GXType.Int64,12,0){Nullable=true} ,
            new ParDef("@AppBaseAppId",GXType.Int64,12,0){Nullable=true}
            };
            Object[] prmBC000Q20;
            // Also 36 entries, but in UPDATE order. The 34 SET values come first (the 30 data
            // columns and then the four foreign keys), and the WHERE key RepId and AppId come
            // last. Since neither key column appears in SET, this statement can never move a row
            // to another key.
            prmBC000Q20 = new Object[] {
            new ParDef("@AppOrder",GXType.Int32,9,0) ,
            new ParDef("@AppVer",GXType.NChar,40,0) ,
            new ParDef("@AppGUID",GXType.NChar,40,0) ,
            new ParDef("@AppName",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppDsc",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppComName",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppCopyright",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppRetMnuOptWithoutPrm",GXType.Boolean,4,0) ,
            new ParDef("@AppAccessReqPrm",GXType.Boolean,4,0) ,
            new ParDef("@AppIsBaseApplication",GXType.Boolean,4,0) ,
            new ParDef("@AppCliId",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@AppCliSecret",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppCliAccessUniqueByUser",GXType.Boolean,4,0) ,
            new ParDef("@AppCliRevoked",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppCliAllowRemoteAuth",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@AppCliAllowGetUserRoles",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@AppCliAllowGetUserAdditionalDa",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@AppCliLocalLoginURL",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppCliSiteDomain",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppCliSiteURL",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppCliImageURL",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppCliEncKey",GXType.NChar,40,0) ,
            new ParDef("@AppCliUserGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@AppCliAutoRegAnomymousUser",GXType.Boolean,4,0) ,
            new ParDef("@AppCliDefPrmGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@AppType",GXType.Int16,1,0) ,
            new ParDef("@AppCreDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppCurEnvId",GXType.Int64,12,0){Nullable=true} ,
            new ParDef("@AppTypeId",GXType.Int64,12,0){Nullable=true} ,
            new ParDef("@AppParAppId",GXType.Int64,12,0){Nullable=true} ,
            new ParDef("@AppBaseAppId",GXType.Int64,12,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q21;
            // Key pair of the plain DELETE of one Application row, BC000Q21.
            prmBC000Q21 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q22;
            // Same shape as the list for BC000Q11, because BC000Q22 repeats that AppEnvironment
            // order lookup under another cursor number.
            prmBC000Q22 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppCurEnvId",GXType.Int64,12,0){Nullable=true}
            };
            Object[] prmBC000Q23;
            // From here through BC000Q38, every list is the same pair. In the reference reads
            // BC000Q23 to BC000Q37, the application's own AppId is compared against the
            // referencing column. For example, it is compared to AppBaseAppId in BC000Q23, to
            // UserMemAppRoleAppId in BC000Q32 and to AppRoleAppId in BC000Q37.
            prmBC000Q23 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q24;
            // Pair for BC000Q24, which looks for any application whose AppParAppId names this
            // application.
            prmBC000Q24 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q25;
            // Pair for BC000Q25, the read of UserAppPrm rows belonging to this application.
            prmBC000Q25 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q26;
            prmBC000Q26 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q27;
            prmBC000Q27 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q28;
            prmBC000Q28 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q29;
            prmBC000Q29 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q30;
            prmBC000Q30 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q31;
            prmBC000Q31 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q32;
            prmBC000Q32 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q33;
            prmBC000Q33 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q34;
            prmBC000Q34 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q35;
            prmBC000Q35 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q36;
            prmBC000Q36 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q37;
            // Pair for BC000Q37, matched against AppRoleAppId in AppRole.
            prmBC000Q37 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q38;
            // Pair for BC000Q38, which repeats the joined Application read of BC000Q15.
            prmBC000Q38 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q39;
            // Key of one ApplicationLng row for BC000Q39, an unlocked keyed read with an ORDER BY.
            prmBC000Q39 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppLngId",GXType.NChar,3,0)
            };
            Object[] prmBC000Q40;
            // Same key for BC000Q40, which returns only the key columns and so serves as an
            // existence test.
            prmBC000Q40 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppLngId",GXType.NChar,3,0)
            };
            Object[] prmBC000Q41;
            // Follows the INSERT column list of ApplicationLng, so RepId comes last here rather
            // than first. AppNameLng is required, while AppDscLng may be NULL.
            prmBC000Q41 = new Object[] {
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppLngId",GXType.NChar,3,0) ,
            new ParDef("@AppNameLng",GXType.NChar,254,0) ,
            new ParDef("@AppDscLng",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0)
            };
            Object[] prmBC000Q42;
            // The two SET values come first, then the three-part key from the WHERE clause. Only
            // the name and description of a language row can change; its key cannot.
            prmBC000Q42 = new Object[] {
            new ParDef("@AppNameLng",GXType.NChar,254,0) ,
            new ParDef("@AppDscLng",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppLngId",GXType.NChar,3,0)
            };
            Object[] prmBC000Q43;
            // Key of the ApplicationLng row removed by BC000Q43.
            prmBC000Q43 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppLngId",GXType.NChar,3,0)
            };
            Object[] prmBC000Q44;
            // Just the application pair, because BC000Q44 returns every language row of the
            // application, ordered by AppLngId.
            prmBC000Q44 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q45;
            // Four-part key for BC000Q45, the keyed and ordered read of one ApplicationProp row.
            prmBC000Q45 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPropId",GXType.VarChar,60,0) ,
            new ParDef("@AppPropToken",GXType.VarChar,40,0)
            };
            Object[] prmBC000Q46;
            // Same key for BC000Q46, which returns only the key columns.
            prmBC000Q46 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPropId",GXType.VarChar,60,0) ,
            new ParDef("@AppPropToken",GXType.VarChar,40,0)
            };
            Object[] prmBC000Q47;
            // Follows the ApplicationProp INSERT column list, with RepId last. AppPropValue is
            // NVarChar up to 2048 and may be NULL.
            prmBC000Q47 = new Object[] {
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPropId",GXType.VarChar,60,0) ,
            new ParDef("@AppPropToken",GXType.VarChar,40,0) ,
            new ParDef("@AppPropValue",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0)
            };
            Object[] prmBC000Q48;
            // AppPropValue is the only column the update sets. It is followed by the four-part
            // key, so a property's id and token are fixed once the row exists.
            prmBC000Q48 = new Object[] {
            new ParDef("@AppPropValue",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPropId",GXType.VarChar,60,0) ,
            new ParDef("@AppPropToken",GXType.VarChar,40,0)
            };
            Object[] prmBC000Q49;
            // Key of the ApplicationProp row removed by BC000Q49.
            prmBC000Q49 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPropId",GXType.VarChar,60,0) ,
            new ParDef("@AppPropToken",GXType.VarChar,40,0)
            };
            Object[] prmBC000Q50;
            // Application pair for BC000Q50, which lists all properties of the application ordered
            // by AppPropId and then AppPropToken.
            prmBC000Q50 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q51;
            // Key for BC000Q51, the keyed read of one ApplicationNum row.
            prmBC000Q51 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppNumId",GXType.NChar,30,0)
            };
            Object[] prmBC000Q52;
            // Key for BC000Q52, the existence read returning only RepId, AppId and AppNumId.
            prmBC000Q52 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppNumId",GXType.NChar,30,0)
            };
            Object[] prmBC000Q53;
            // Follows the ApplicationNum INSERT column list. AppNumLast is a Decimal with length
            // 12 and no decimals, and getResults reads it back with getLong. AppNumDate is a Date,
            // read back with getGXDate. Neither column may be NULL.
            prmBC000Q53 = new Object[] {
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppNumId",GXType.NChar,30,0) ,
            new ParDef("@AppNumLast",GXType.Decimal,12,0) ,
            new ParDef("@AppNumDate",GXType.Date,8,0) ,
            new ParDef("@RepId",GXType.Int32,9,0)
            };
            Object[] prmBC000Q54;
            // The two SET values come first and the three-part key last. The update changes the
            // counter value and its date together.
            prmBC000Q54 = new Object[] {
            new ParDef("@AppNumLast",GXType.Decimal,12,0) ,
            new ParDef("@AppNumDate",GXType.Date,8,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppNumId",GXType.NChar,30,0)
            };
            Object[] prmBC000Q55;
            // Key of the ApplicationNum row removed by BC000Q55.
            prmBC000Q55 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppNumId",GXType.NChar,30,0)
            };
            Object[] prmBC000Q56;
            // Application pair for BC000Q56, which lists all counters of the application ordered
            // by AppNumId.
            prmBC000Q56 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC000Q57;
            // BC000Q57 repeats the repository existence read of BC000Q10 at the last cursor
            // position.
            prmBC000Q57 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0)
            };
            // Position n holds statement BC000Q(n+2). SELECTs use the long constructor and writes
            // use the short one (name, SQL, error mask, parameters). The number after the
            // parameter list is 100 for the two joined Application reads that carry OPTION (FAST
            // 100), and 1 for the rest. The four pairs at positions 0–7 differ only in their hint.
            // SQL Server holds UPDLOCK locks until the transaction ends, so a second UPDLOCK
            // reader of the same row waits. NOLOCK reads take no shared locks and can return
            // uncommitted data.
            def = new CursorDef[] {
               new CursorDef("BC000Q2", "SELECT [AppId], [AppNumId], [AppNumLast], [AppNumDate], [RepId] FROM gam.[ApplicationNum] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppNumId] = @AppNumId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q2,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q3", "SELECT [AppId], [AppNumId], [AppNumLast], [AppNumDate], [RepId] FROM gam.[ApplicationNum] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppNumId] = @AppNumId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q3,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q4", "SELECT [AppId], [AppPropId], [AppPropToken], [AppPropValue], [RepId] FROM gam.[ApplicationProp] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPropId] = @AppPropId AND [AppPropToken] = @AppPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q4,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q5", "SELECT [AppId], [AppPropId], [AppPropToken], [AppPropValue], [RepId] FROM gam.[ApplicationProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPropId] = @AppPropId AND [AppPropToken] = @AppPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q5,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q6", "SELECT [AppId], [AppLngId], [AppNameLng], [AppDscLng], [RepId] FROM gam.[ApplicationLng] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppLngId] = @AppLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q6,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q7", "SELECT [AppId], [AppLngId], [AppNameLng], [AppDscLng], [RepId] FROM gam.[ApplicationLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppLngId] = @AppLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q7,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q8", "SELECT [AppOrder], [AppVer], [AppGUID], [AppName], [AppDsc], [AppComName], [AppCopyright], [AppRetMnuOptWithoutPrm], [AppAccessReqPrm], [AppIsBaseApplication], [AppCliId], [AppCliSecret], [AppCliAccessUniqueByUser], [AppCliRevoked], [AppCliAllowRemoteAuth], [AppCliAllowGetUserRoles], [AppCliAllowGetUserAdditionalDa], [AppCliLocalLoginURL], [AppCliSiteDomain], [AppCliSiteURL], [AppCliImageURL], [AppCliEncKey], [AppCliUserGUID], [AppCliAutoRegAnomymousUser], [AppCliDefPrmGUID], [AppType], [AppCreDate], [AppCreUser], [AppUpdDate], [AppUpdUser], [RepId], [AppId], [AppCurEnvId], [AppTypeId], [AppParAppId], [AppBaseAppId] FROM gam.[Application] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q8,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q9", "SELECT [AppOrder], [AppVer], [AppGUID], [AppName], [AppDsc], [AppComName], [AppCopyright], [AppRetMnuOptWithoutPrm], [AppAccessReqPrm], [AppIsBaseApplication], [AppCliId], [AppCliSecret], [AppCliAccessUniqueByUser], [AppCliRevoked], [AppCliAllowRemoteAuth], [AppCliAllowGetUserRoles], [AppCliAllowGetUserAdditionalDa], [AppCliLocalLoginURL], [AppCliSiteDomain], [AppCliSiteURL], [AppCliImageURL], [AppCliEncKey], [AppCliUserGUID], [AppCliAutoRegAnomymousUser], [AppCliDefPrmGUID], [AppType], [AppCreDate], [AppCreUser], [AppUpdDate], [AppUpdUser], [RepId], [AppId], [AppCurEnvId], [AppTypeId], [AppParAppId], [AppBaseAppId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q9,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q10", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q10,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q11", "SELECT [AppEnvOrder] AS [AppCurEnvOrder] FROM gam.[AppEnvironment] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppEnvId] = @AppCurEnvId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q11,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q12", "SELECT [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppTypeId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q12,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q13", "SELECT [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppParAppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q13,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q14", "SELECT [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppBaseAppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q14,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q15", "SELECT TM1.[AppOrder], TM1.[AppVer], TM1.[AppGUID], TM1.[AppName], TM1.[AppDsc], T2.[AppEnvOrder] AS [AppCurEnvOrder], TM1.[AppComName], TM1.[AppCopyright], TM1.[AppRetMnuOptWithoutPrm], TM1.[AppAccessReqPrm], TM1.[AppIsBaseApplication], TM1.[AppCliId], TM1.[AppCliSecret], TM1.[AppCliAccessUniqueByUser], TM1.[AppCliRevoked], TM1.[AppCliAllowRemoteAuth], TM1.[AppCliAllowGetUserRoles], TM1.[AppCliAllowGetUserAdditionalDa], TM1.[AppCliLocalLoginURL], TM1.[AppCliSiteDomain], TM1.[AppCliSiteURL], TM1.[AppCliImageURL], TM1.[AppCliEncKey], TM1.[AppCliUserGUID], TM1.[AppCliAutoRegAnomymousUser], TM1.[AppCliDefPrmGUID], TM1.[AppType], TM1.[AppCreDate], TM1.[AppCreUser], TM1.[AppUpdDate], TM1.[AppUpdUser], TM1.[RepId], TM1.[AppId], TM1.[AppCurEnvId], TM1.[AppTypeId], TM1.[AppParAppId], TM1.[AppBaseAppId] FROM (gam.[Application] TM1 WITH (NOLOCK) LEFT JOIN gam.[AppEnvironment] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId] AND T2.[AppId] = TM1.[AppId] AND T2.[AppEnvId] = TM1.[AppCurEnvId]) WHERE TM1.[RepId] = @RepId and TM1.[AppId] = @AppId ORDER BY TM1.[RepId], TM1.[AppId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q15,100, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q16", "SELECT [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE ([RepId] = @RepId AND [AppGUID] = @AppGUID) AND (Not ( [RepId] = @RepId and [AppId] = @AppId)) ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q16,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q17", "SELECT [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE ([RepId] = @RepId AND [AppCliId] = @AppCliId) AND (Not ( [RepId] = @RepId and [AppId] = @AppId)) ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q17,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q18", "SELECT [RepId], [AppId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q18,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q19", "INSERT INTO gam.[Application]([AppOrder], [AppVer], [AppGUID], [AppName], [AppDsc], [AppComName], [AppCopyright], [AppRetMnuOptWithoutPrm], [AppAccessReqPrm], [AppIsBaseApplication], [AppCliId], [AppCliSecret], [AppCliAccessUniqueByUser], [AppCliRevoked], [AppCliAllowRemoteAuth], [AppCliAllowGetUserRoles], [AppCliAllowGetUserAdditionalDa], [AppCliLocalLoginURL], [AppCliSiteDomain], [AppCliSiteURL], [AppCliImageURL], [AppCliEncKey], [AppCliUserGUID], [AppCliAutoRegAnomymousUser], [AppCliDefPrmGUID], [AppType], [AppCreDate], [AppCreUser], [AppUpdDate], [AppUpdUser], [RepId], [AppId], [AppCurEnvId], [AppTypeId], [AppParAppId], [AppBaseAppId]) VALUES(@AppOrder, @AppVer, @AppGUID, @AppName, @AppDsc, @AppComName, @AppCopyright, @AppRetMnuOptWithoutPrm, @AppAccessReqPrm, @AppIsBaseApplication, @AppCliId, @AppCliSecret, @AppCliAccessUniqueByUser, @AppCliRevoked, @AppCliAllowRemoteAuth, @AppCliAllowGetUserRoles, @AppCliAllowGetUserAdditionalDa, @AppCliLocalLoginURL, @AppCliSiteDomain, @AppCliSiteURL, @AppCliImageURL, @AppCliEncKey, @AppCliUserGUID, @AppCliAutoRegAnomymousUser, @AppCliDefPrmGUID, @AppType, @AppCreDate, @AppCreUser, @AppUpdDate, @AppUpdUser, @RepId, @AppId, @AppCurEnvId, @AppTypeId, @AppParAppId, @AppBaseAppId)", GxErrorMask.GX_NOMASK,prmBC000Q19) ,
               new CursorDef("BC000Q20", "UPDATE gam.[Application] SET [AppOrder]=@AppOrder, [AppVer]=@AppVer, [AppGUID]=@AppGUID, [AppName]=@AppName, [AppDsc]=@AppDsc, [AppComName]=@AppComName, [AppCopyright]=@AppCopyright, [AppRetMnuOptWithoutPrm]=@AppRetMnuOptWithoutPrm, [AppAccessReqPrm]=@AppAccessReqPrm, [AppIsBaseApplication]=@AppIsBaseApplication, [AppCliId]=@AppCliId, [AppCliSecret]=@AppCliSecret, [AppCliAccessUniqueByUser]=@AppCliAccessUniqueByUser, [AppCliRevoked]=@AppCliRevoked, [AppCliAllowRemoteAuth]=@AppCliAllowRemoteAuth, [AppCliAllowGetUserRoles]=@AppCliAllowGetUserRoles, [AppCliAllowGetUserAdditionalDa]=@AppCliAllowGetUserAdditionalDa, [AppCliLocalLoginURL]=@AppCliLocalLoginURL, [AppCliSiteDomain]=@AppCliSiteDomain, [AppCliSiteURL]=@AppCliSiteURL, [AppCliImageURL]=@AppCliImageURL, [AppCliEncKey]=@AppCliEncKey, [AppCliUserGUID]=@AppCliUserGUID, [AppCliAutoRegAnomymousUser]=@AppCliAutoRegAnomymousUser, [AppCliDefPrmGUID]=@AppCliDefPrmGUID, [AppType]=@AppType, [AppCreDate]=@AppCreDate, [AppCreUser]=@AppCreUser, [AppUpdDate]=@AppUpdDate, [AppUpdUser]=@AppUpdUser, [AppCurEnvId]=@AppCurEnvId, [AppTypeId]=@AppTypeId, [AppParAppId]=@AppParAppId, [AppBaseAppId]=@AppBaseAppId  WHERE [RepId] = @RepId AND [AppId] = @AppId", GxErrorMask.GX_NOMASK,prmBC000Q20) ,
               new CursorDef("BC000Q21", "DELETE FROM gam.[Application]  WHERE [RepId] = @RepId AND [AppId] = @AppId", GxErrorMask.GX_NOMASK,prmBC000Q21) ,
               new CursorDef("BC000Q22", "SELECT [AppEnvOrder] AS [AppCurEnvOrder] FROM gam.[AppEnvironment] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppEnvId] = @AppCurEnvId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q22,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q23", "SELECT TOP 1 [RepId], [AppBaseAppId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppBaseAppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q23,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q24", "SELECT TOP 1 [RepId], [AppParAppId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppParAppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q24,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q25", "SELECT TOP 1 [RepId], [UserGUID], [AppId], [AppPrmGUID], [UserAppPrmToken] FROM gam.[UserAppPrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q25,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q26", "SELECT TOP 1 [RepId], [OGUserAppCode] FROM gam.[OauthGrantUserApp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q26,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q27", "SELECT TOP 1 [RepId], [AppAuthReqId] FROM gam.[AppAuthReq] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q27,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q28", "SELECT TOP 1 [RepId], [AppId], [AppPrmGUID], [AppPrmPropId], [AppPrmPropToken] FROM gam.[AppPermissionProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q28,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q29", "SELECT TOP 1 [RepId], [RoleId], [AppId], [AppPrmGUID], [RoleAppPrmToken] FROM gam.[RoleAppPrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q29,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q30", "SELECT TOP 1 [RepId], [AppId], [AppPrmGUID], [AppPrmLngId] FROM gam.[AppPermissionLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q30,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q31", "SELECT TOP 1 [RepId], [AppId], [AppPrmTokenTypeGUID] FROM gam.[AppPrmTokenType] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q31,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q32", "SELECT TOP 1 [UserGUID], [RepId], [UserMemAppRoleAppId], [UserMemAppRoleRoleId] FROM gam.[UserMemAppRole] WITH (NOLOCK) WHERE [RepId] = @RepId AND [UserMemAppRoleAppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q32,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q33", "SELECT TOP 1 [RepId], [AppId], [AppMnuId], [AppMnuOptId] FROM gam.[AppMenuOption] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q33,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q34", "SELECT TOP 1 [RepId], [AppId], [AppPrmMemPrmParent], [AppPrmMemPrmChild] FROM gam.[AppPrmMemPrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q34,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q35", "SELECT TOP 1 [RepId], [AppId], [AppMnuId] FROM gam.[AppMenu] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q35,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q36", "SELECT TOP 1 [RepId], [AppId], [AppEnvId] FROM gam.[AppEnvironment] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q36,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q37", "SELECT TOP 1 [RepId], [AppRoleAppId], [AppRoleRoleId] FROM gam.[AppRole] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppRoleAppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q37,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q38", "SELECT TM1.[AppOrder], TM1.[AppVer], TM1.[AppGUID], TM1.[AppName], TM1.[AppDsc], T2.[AppEnvOrder] AS [AppCurEnvOrder], TM1.[AppComName], TM1.[AppCopyright], TM1.[AppRetMnuOptWithoutPrm], TM1.[AppAccessReqPrm], TM1.[AppIsBaseApplication], TM1.[AppCliId], TM1.[AppCliSecret], TM1.[AppCliAccessUniqueByUser], TM1.[AppCliRevoked], TM1.[AppCliAllowRemoteAuth], TM1.[AppCliAllowGetUserRoles], TM1.[AppCliAllowGetUserAdditionalDa], TM1.[AppCliLocalLoginURL], TM1.[AppCliSiteDomain], TM1.[AppCliSiteURL], TM1.[AppCliImageURL], TM1.[AppCliEncKey], TM1.[AppCliUserGUID], TM1.[AppCliAutoRegAnomymousUser], TM1.[AppCliDefPrmGUID], TM1.[AppType], TM1.[AppCreDate], TM1.[AppCreUser], TM1.[AppUpdDate], TM1.[AppUpdUser], TM1.[RepId], TM1.[AppId], TM1.[AppCurEnvId], TM1.[AppTypeId], TM1.[AppParAppId], TM1.[AppBaseAppId] FROM (gam.[Application] TM1 WITH (NOLOCK) LEFT JOIN gam.[AppEnvironment] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId] AND T2.[AppId] = TM1.[AppId] AND T2.[AppEnvId] = TM1.[AppCurEnvId]) WHERE TM1.[RepId] = @RepId and TM1.[AppId] = @AppId ORDER BY TM1.[RepId], TM1.[AppId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q38,100, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q39", "SELECT [AppId], [AppLngId], [AppNameLng], [AppDscLng], [RepId] FROM gam.[ApplicationLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppLngId] = @AppLngId ORDER BY [RepId], [AppId], [AppLngId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q39,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q40", "SELECT [RepId], [AppId], [AppLngId] FROM gam.[ApplicationLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppLngId] = @AppLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q40,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q41", "INSERT INTO gam.[ApplicationLng]([AppId], [AppLngId], [AppNameLng], [AppDscLng], [RepId]) VALUES(@AppId, @AppLngId, @AppNameLng, @AppDscLng, @RepId)", GxErrorMask.GX_NOMASK,prmBC000Q41) ,
               new CursorDef("BC000Q42", "UPDATE gam.[ApplicationLng] SET [AppNameLng]=@AppNameLng, [AppDscLng]=@AppDscLng  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppLngId] = @AppLngId", GxErrorMask.GX_NOMASK,prmBC000Q42) ,
               new CursorDef("BC000Q43", "DELETE FROM gam.[ApplicationLng]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppLngId] = @AppLngId", GxErrorMask.GX_NOMASK,prmBC000Q43) ,
               new CursorDef("BC000Q44", "SELECT [AppId], [AppLngId], [AppNameLng], [AppDscLng], [RepId] FROM gam.[ApplicationLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId ORDER BY [RepId], [AppId], [AppLngId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q44,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q45", "SELECT [AppId], [AppPropId], [AppPropToken], [AppPropValue], [RepId] FROM gam.[ApplicationProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPropId] = @AppPropId and [AppPropToken] = @AppPropToken ORDER BY [RepId], [AppId], [AppPropId], [AppPropToken] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q45,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q46", "SELECT [RepId], [AppId], [AppPropId], [AppPropToken] FROM gam.[ApplicationProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPropId] = @AppPropId AND [AppPropToken] = @AppPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q46,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q47", "INSERT INTO gam.[ApplicationProp]([AppId], [AppPropId], [AppPropToken], [AppPropValue], [RepId]) VALUES(@AppId, @AppPropId, @AppPropToken, @AppPropValue, @RepId)", GxErrorMask.GX_NOMASK,prmBC000Q47) ,
               new CursorDef("BC000Q48", "UPDATE gam.[ApplicationProp] SET [AppPropValue]=@AppPropValue  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPropId] = @AppPropId AND [AppPropToken] = @AppPropToken", GxErrorMask.GX_NOMASK,prmBC000Q48) ,
               new CursorDef("BC000Q49", "DELETE FROM gam.[ApplicationProp]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPropId] = @AppPropId AND [AppPropToken] = @AppPropToken", GxErrorMask.GX_NOMASK,prmBC000Q49) ,
               new CursorDef("BC000Q50", "SELECT [AppId], [AppPropId], [AppPropToken], [AppPropValue], [RepId] FROM gam.[ApplicationProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId ORDER BY [RepId], [AppId], [AppPropId], [AppPropToken] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q50,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q51", "SELECT [AppId], [AppNumId], [AppNumLast], [AppNumDate], [RepId] FROM gam.[ApplicationNum] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppNumId] = @AppNumId ORDER BY [RepId], [AppId], [AppNumId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q51,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q52", "SELECT [RepId], [AppId], [AppNumId] FROM gam.[ApplicationNum] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppNumId] = @AppNumId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q52,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q53", "INSERT INTO gam.[ApplicationNum]([AppId], [AppNumId], [AppNumLast], [AppNumDate], [RepId]) VALUES(@AppId, @AppNumId, @AppNumLast, @AppNumDate, @RepId)", GxErrorMask.GX_NOMASK,prmBC000Q53) ,
               new CursorDef("BC000Q54", "UPDATE gam.[ApplicationNum] SET [AppNumLast]=@AppNumLast, [AppNumDate]=@AppNumDate  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppNumId] = @AppNumId", GxErrorMask.GX_NOMASK,prmBC000Q54) ,
               new CursorDef("BC000Q55", "DELETE FROM gam.[ApplicationNum]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppNumId] = @AppNumId", GxErrorMask.GX_NOMASK,prmBC000Q55) ,
               new CursorDef("BC000Q56", "SELECT [AppId], [AppNumId], [AppNumLast], [AppNumDate], [RepId] FROM gam.[ApplicationNum] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId ORDER BY [RepId], [AppId], [AppNumId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q56,1, GxCacheFrequency.OFF ,true,false ) ,
               new CursorDef("BC000Q57", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000Q57,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Fills the caller's buffers from the current row of a read cursor. Each buf entry must be a
      /// one-element array of exactly the type cast to here, or the cast throws
      /// InvalidCastException. Column numbers passed to rslt are 1-based, in SELECT order. A
      /// nullable column is followed by a bool slot that records whether it was NULL, so buffer
      /// positions drift away from column numbers as more nullable columns are passed.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // There is no default branch. The write cursors (17–19, 39–41, 45–47 and 51–53) and any
         // number outside 0–55 leave buf untouched, and the method simply returns.
         switch ( cursor )
         {
            // BC000Q2, the ApplicationNum row read under UPDLOCK. The decimal AppNumLast lands in
            // a long slot and AppNumDate in a DateTime slot. None of the five columns gets a null
            // flag, so buffer positions equal column numbers minus one.
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 30);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               // Each case ends with return; C# forbids falling through to the next case anyway.
               return;
            // BC000Q3 has the same columns as case 0, read without locks, so both cases share one
            // five-slot buffer shape.
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 30);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               return;
            // BC000Q4, the ApplicationProp row read under UPDLOCK. All three text columns are
            // VarChar or NVarChar and go through getVarchar. Only AppPropValue is nullable, so its
            // flag takes slot 4 and pushes RepId to slot 5.
            case 2 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((int[]) buf[5])[0] = rslt.getInt(5);
               return;
            // BC000Q5 has the same six-slot shape as case 2, without the update lock.
            case 3 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((int[]) buf[5])[0] = rslt.getInt(5);
               return;
            // BC000Q6, the ApplicationLng row under UPDLOCK. AppNameLng and AppDscLng are
            // fixed-length NChar read with length 254. Only AppDscLng gets a null flag (slot 4),
            // which leaves RepId in slot 5.
            case 4 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getString(3, 254);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((int[]) buf[5])[0] = rslt.getInt(5);
               return;
            // BC000Q7 has the same shape as case 4, read with NOLOCK.
            case 5 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getString(3, 254);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((int[]) buf[5])[0] = rslt.getInt(5);
               return;
            // BC000Q8, the full Application row under UPDLOCK. Its 36 columns fill 60 slots,
            // because 24 of them are nullable and each of those is followed by its flag. Worked
            // example: AppName, column 4, goes to slot 3 with its flag in slot 4. AppId, column
            // 32, goes to slot 51, since 20 flags precede it. AppBaseAppId, column 36, ends in
            // slot 58 with its flag in slot 59.
            case 6 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((string[]) buf[7])[0] = rslt.getString(6, 254);
               ((bool[]) buf[8])[0] = rslt.wasNull(6);
               ((string[]) buf[9])[0] = rslt.getString(7, 254);
               ((bool[]) buf[10])[0] = rslt.wasNull(7);
               ((bool[]) buf[11])[0] = rslt.getBool(8);
               ((bool[]) buf[12])[0] = rslt.getBool(9);
               ((bool[]) buf[13])[0] = rslt.getBool(10);
               ((string[]) buf[14])[0] = rslt.getString(11, 100);
               ((bool[]) buf[15])[0] = rslt.wasNull(11);
               ((string[]) buf[16])[0] = rslt.getString(12, 254);
               ((bool[]) buf[17])[0] = rslt.wasNull(12);
               ((bool[]) buf[18])[0] = rslt.getBool(13);
               ((DateTime[]) buf[19])[0] = rslt.getGXDateTime(14);
               ((bool[]) buf[20])[0] = rslt.wasNull(14);
               ((bool[]) buf[21])[0] = rslt.getBool(15);
               ((bool[]) buf[22])[0] = rslt.wasNull(15);
               ((bool[]) buf[23])[0] = rslt.getBool(16);
               ((bool[]) buf[24])[0] = rslt.wasNull(16);
               ((bool[]) buf[25])[0] = rslt.getBool(17);
               ((bool[]) buf[26])[0] = rslt.wasNull(17);
               ((string[]) buf[27])[0] = rslt.getVarchar(18);
               ((bool[]) buf[28])[0] = rslt.wasNull(18);
               ((string[]) buf[29])[0] = rslt.getString(19, 254);
               ((bool[]) buf[30])[0] = rslt.wasNull(19);
               ((string[]) buf[31])[0] = rslt.getVarchar(20);
               ((bool[]) buf[32])[0] = rslt.wasNull(20);
               ((string[]) buf[33])[0] = rslt.getVarchar(21);
               ((bool[]) buf[34])[0] = rslt.wasNull(21);
               ((string[]) buf[35])[0] = rslt.getString(22, 40);
               ((string[]) buf[36])[0] = rslt.getString(23, 40);
               ((bool[]) buf[37])[0] = rslt.wasNull(23);
               ((bool[]) buf[38])[0] = rslt.getBool(24);
               ((string[]) buf[39])[0] = rslt.getString(25, 40);
               ((bool[]) buf[40])[0] = rslt.wasNull(25);
               ((short[]) buf[41])[0] = rslt.getShort(26);
               ((DateTime[]) buf[42])[0] = rslt.getGXDateTime(27);
               ((bool[]) buf[43])[0] = rslt.wasNull(27);
               ((string[]) buf[44])[0] = rslt.getVarchar(28);
               ((bool[]) buf[45])[0] = rslt.wasNull(28);
               ((DateTime[]) buf[46])[0] = rslt.getGXDateTime(29);
               ((bool[]) buf[47])[0] = rslt.wasNull(29);
               ((string[]) buf[48])[0] = rslt.getVarchar(30);
               ((bool[]) buf[49])[0] = rslt.wasNull(30);
               ((int[]) buf[50])[0] = rslt.getInt(31);
               ((long[]) buf[51])[0] = rslt.getLong(32);
               ((long[]) buf[52])[0] = rslt.getLong(33);
               ((bool[]) buf[53])[0] = rslt.wasNull(33);
               ((long[]) buf[54])[0] = rslt.getLong(34);
               ((bool[]) buf[55])[0] = rslt.wasNull(34);
               ((long[]) buf[56])[0] = rslt.getLong(35);
               ((bool[]) buf[57])[0] = rslt.wasNull(35);
               ((long[]) buf[58])[0] = rslt.getLong(36);
               ((bool[]) buf[59])[0] = rslt.wasNull(36);
               return;
            // BC000Q9 has the same 60-slot layout as case 6 for the unlocked read. Any column
            // added to or removed from either SELECT has to change both cases and both buffer
            // shapes.
            case 7 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((string[]) buf[7])[0] = rslt.getString(6, 254);
               ((bool[]) buf[8])[0] = rslt.wasNull(6);
               ((string[]) buf[9])[0] = rslt.getString(7, 254);
               ((bool[]) buf[10])[0] = rslt.wasNull(7);
               ((bool[]) buf[11])[0] = rslt.getBool(8);
               ((bool[]) buf[12])[0] = rslt.getBool(9);
               ((bool[]) buf[13])[0] = rslt.getBool(10);
               ((string[]) buf[14])[0] = rslt.getString(11, 100);
               ((bool[]) buf[15])[0] = rslt.wasNull(11);
               ((string[]) buf[16])[0] = rslt.getString(12, 254);
               ((bool[]) buf[17])[0] = rslt.wasNull(12);
               ((bool[]) buf[18])[0] = rslt.getBool(13);
               ((DateTime[]) buf[19])[0] = rslt.getGXDateTime(14);
               ((bool[]) buf[20])[0] = rslt.wasNull(14);
               ((bool[]) buf[21])[0] = rslt.getBool(15);
               ((bool[]) buf[22])[0] = rslt.wasNull(15);
               ((bool[]) buf[23])[0] = rslt.getBool(16);
               ((bool[]) buf[24])[0] = rslt.wasNull(16);
               ((bool[]) buf[25])[0] = rslt.getBool(17);
               ((bool[]) buf[26])[0] = rslt.wasNull(17);
               ((string[]) buf[27])[0] = rslt.getVarchar(18);
               ((bool[]) buf[28])[0] = rslt.wasNull(18);
               ((string[]) buf[29])[0] = rslt.getString(19, 254);
               ((bool[]) buf[30])[0] = rslt.wasNull(19);
               ((string[]) buf[31])[0] = rslt.getVarchar(20);
               ((bool[]) buf[32])[0] = rslt.wasNull(20);
               ((string[]) buf[33])[0] = rslt.getVarchar(21);
               ((bool[]) buf[34])[0] = rslt.wasNull(21);
               ((string[]) buf[35])[0] = rslt.getString(22, 40);
               ((string[]) buf[36])[0] = rslt.getString(23, 40);
               ((bool[]) buf[37])[0] = rslt.wasNull(23);
               ((bool[]) buf[38])[0] = rslt.getBool(24);
               ((string[]) buf[39])[0] = rslt.getString(25, 40);
               ((bool[]) buf[40])[0] = rslt.wasNull(25);
               ((short[]) buf[41])[0] = rslt.getShort(26);
               ((DateTime[]) buf[42])[0] = rslt.getGXDateTime(27);
               ((bool[]) buf[43])[0] = rslt.wasNull(27);
               ((string[]) buf[44])[0] = rslt.getVarchar(28);
               ((bool[]) buf[45])[0] = rslt.wasNull(28);
               ((DateTime[]) buf[46])[0] = rslt.getGXDateTime(29);
               ((bool[]) buf[47])[0] = rslt.wasNull(29);
               ((string[]) buf[48])[0] = rslt.getVarchar(30);
               ((bool[]) buf[49])[0] = rslt.wasNull(30);
               ((int[]) buf[50])[0] = rslt.getInt(31);
               ((long[]) buf[51])[0] = rslt.getLong(32);
               ((long[]) buf[52])[0] = rslt.getLong(33);
               ((bool[]) buf[53])[0] = rslt.wasNull(33);
               ((long[]) buf[54])[0] = rslt.getLong(34);
               ((bool[]) buf[55])[0] = rslt.wasNull(34);
               ((long[]) buf[56])[0] = rslt.getLong(35);
               ((bool[]) buf[57])[0] = rslt.wasNull(35);
               ((long[]) buf[58])[0] = rslt.getLong(36);
               ((bool[]) buf[59])[0] = rslt.wasNull(36);
               return;
            // BC000Q10 returns only RepId, so this single slot is filled only when the repository
            // row exists.
            case 8 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // BC000Q11 supplies the current environment's AppEnvOrder, under the alias
            // AppCurEnvOrder, as an int.
            case 9 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // BC000Q12 returns RepId of the application named by AppTypeId.
            case 10 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // BC000Q13 returns RepId of the parent application named by AppParAppId.
            case 11 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // BC000Q14 returns RepId of the base application named by AppBaseAppId.
            case 12 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // BC000Q15, the Application row LEFT JOINed to AppEnvironment. The row comes back even
            // when no environment matches. Column 6 is AppCurEnvOrder, placed in int slot 7 with
            // no null flag, so its 37 columns fill 61 slots. Every later slot is one higher than
            // in case 6: AppCliId is in slot 15 instead of 14, and AppId in slot 52 instead of 51.
            case 13 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((int[]) buf[7])[0] = rslt.getInt(6);
               ((string[]) buf[8])[0] = rslt.getString(7, 254);
               ((bool[]) buf[9])[0] = rslt.wasNull(7);
               ((string[]) buf[10])[0] = rslt.getString(8, 254);
               ((bool[]) buf[11])[0] = rslt.wasNull(8);
               ((bool[]) buf[12])[0] = rslt.getBool(9);
               ((bool[]) buf[13])[0] = rslt.getBool(10);
               ((bool[]) buf[14])[0] = rslt.getBool(11);
               ((string[]) buf[15])[0] = rslt.getString(12, 100);
               ((bool[]) buf[16])[0] = rslt.wasNull(12);
               ((string[]) buf[17])[0] = rslt.getString(13, 254);
               ((bool[]) buf[18])[0] = rslt.wasNull(13);
               ((bool[]) buf[19])[0] = rslt.getBool(14);
               ((DateTime[]) buf[20])[0] = rslt.getGXDateTime(15);
               ((bool[]) buf[21])[0] = rslt.wasNull(15);
               ((bool[]) buf[22])[0] = rslt.getBool(16);
               ((bool[]) buf[23])[0] = rslt.wasNull(16);
               ((bool[]) buf[24])[0] = rslt.getBool(17);
               ((bool[]) buf[25])[0] = rslt.wasNull(17);
               ((bool[]) buf[26])[0] = rslt.getBool(18);
               ((bool[]) buf[27])[0] = rslt.wasNull(18);
               ((string[]) buf[28])[0] = rslt.getVarchar(19);
               ((bool[]) buf[29])[0] = rslt.wasNull(19);
               ((string[]) buf[30])[0] = rslt.getString(20, 254);
               ((bool[]) buf[31])[0] = rslt.wasNull(20);
               ((string[]) buf[32])[0] = rslt.getVarchar(21);
               ((bool[]) buf[33])[0] = rslt.wasNull(21);
               ((string[]) buf[34])[0] = rslt.getVarchar(22);
               ((bool[]) buf[35])[0] = rslt.wasNull(22);
               ((string[]) buf[36])[0] = rslt.getString(23, 40);
               ((string[]) buf[37])[0] = rslt.getString(24, 40);
               ((bool[]) buf[38])[0] = rslt.wasNull(24);
               ((bool[]) buf[39])[0] = rslt.getBool(25);
               ((string[]) buf[40])[0] = rslt.getString(26, 40);
               ((bool[]) buf[41])[0] = rslt.wasNull(26);
               ((short[]) buf[42])[0] = rslt.getShort(27);
               ((DateTime[]) buf[43])[0] = rslt.getGXDateTime(28);
               ((bool[]) buf[44])[0] = rslt.wasNull(28);
               ((string[]) buf[45])[0] = rslt.getVarchar(29);
               ((bool[]) buf[46])[0] = rslt.wasNull(29);
               ((DateTime[]) buf[47])[0] = rslt.getGXDateTime(30);
               ((bool[]) buf[48])[0] = rslt.wasNull(30);
               ((string[]) buf[49])[0] = rslt.getVarchar(31);
               ((bool[]) buf[50])[0] = rslt.wasNull(31);
               ((int[]) buf[51])[0] = rslt.getInt(32);
               ((long[]) buf[52])[0] = rslt.getLong(33);
               ((long[]) buf[53])[0] = rslt.getLong(34);
               ((bool[]) buf[54])[0] = rslt.wasNull(34);
               ((long[]) buf[55])[0] = rslt.getLong(35);
               ((bool[]) buf[56])[0] = rslt.wasNull(35);
               ((long[]) buf[57])[0] = rslt.getLong(36);
               ((bool[]) buf[58])[0] = rslt.wasNull(36);
               ((long[]) buf[59])[0] = rslt.getLong(37);
               ((bool[]) buf[60])[0] = rslt.wasNull(37);
               return;
            // BC000Q16 returns RepId of another application in the repository that already holds
            // the same AppGUID.
            case 14 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // BC000Q17 returns RepId of another application that already holds the same AppCliId.
            case 15 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // BC000Q18 returns the key pair, RepId in slot 0 and AppId in slot 1, when that
            // application already exists.
            case 16 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               return;
            // BC000Q22 is the same AppEnvironment order lookup as case 9, with the same single int
            // slot.
            case 20 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // BC000Q23 returns the first application, TOP 1, that uses this one as its base: RepId
            // and AppBaseAppId.
            case 21 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               return;
            // BC000Q24 returns the first application that names this one as its parent: RepId and
            // AppParAppId.
            case 22 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               return;
            // BC000Q25 returns the first UserAppPrm row of the application. The slots are RepId,
            // UserGUID, AppId, AppPrmGUID and UserAppPrmToken, the token read with length 254.
            case 23 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 40);
               ((string[]) buf[4])[0] = rslt.getString(5, 254);
               return;
            // BC000Q26 returns the first OauthGrantUserApp row: RepId and OGUserAppCode.
            case 24 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               return;
            // BC000Q27 returns the first AppAuthReq row: RepId and AppAuthReqId.
            case 25 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               return;
            // BC000Q28 returns the first AppPermissionProp row. The property id is read with
            // length 60 and the token with length 40.
            case 26 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               ((string[]) buf[3])[0] = rslt.getString(4, 60);
               ((string[]) buf[4])[0] = rslt.getString(5, 40);
               return;
            // BC000Q29 returns the first RoleAppPrm row: RepId, RoleId as a long, AppId,
            // AppPrmGUID and RoleAppPrmToken.
            case 27 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 40);
               ((string[]) buf[4])[0] = rslt.getString(5, 254);
               return;
            // BC000Q30 returns the first AppPermissionLng row, ending with the three-character
            // AppPrmLngId.
            case 28 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               ((string[]) buf[3])[0] = rslt.getString(4, 3);
               return;
            // BC000Q31 returns the first AppPrmTokenType row: RepId, AppId and
            // AppPrmTokenTypeGUID.
            case 29 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               return;
            // BC000Q32 selects UserGUID before RepId, so slot 0 here is a string rather than the
            // int RepId used by the other reference reads. The two long slots hold the application
            // id and the role id.
            case 30 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               return;
            // BC000Q33 returns the first AppMenuOption row, whose menu and option ids are both
            // read as longs.
            case 31 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               return;
            // BC000Q34 returns the first AppPrmMemPrm row. Its parent and child columns are read
            // with getVarchar, unlike the fixed-length GUID reads elsewhere.
            case 32 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               return;
            // BC000Q35 returns the first AppMenu row: RepId, AppId and AppMnuId.
            case 33 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               return;
            // BC000Q36 returns the first AppEnvironment row of the application: RepId, AppId and
            // AppEnvId.
            case 34 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               return;
            // BC000Q37 returns the first AppRole row: RepId, AppRoleAppId and AppRoleRoleId.
            case 35 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               return;
            // BC000Q38 is the same joined read as case 13, so it uses the same 61-slot layout,
            // with AppCurEnvOrder in slot 7 and no null flag for it.
            case 36 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((int[]) buf[7])[0] = rslt.getInt(6);
               ((string[]) buf[8])[0] = rslt.getString(7, 254);
               ((bool[]) buf[9])[0] = rslt.wasNull(7);
               ((string[]) buf[10])[0] = rslt.getString(8, 254);
               ((bool[]) buf[11])[0] = rslt.wasNull(8);
               ((bool[]) buf[12])[0] = rslt.getBool(9);
               ((bool[]) buf[13])[0] = rslt.getBool(10);
               ((bool[]) buf[14])[0] = rslt.getBool(11);
               ((string[]) buf[15])[0] = rslt.getString(12, 100);
               ((bool[]) buf[16])[0] = rslt.wasNull(12);
               ((string[]) buf[17])[0] = rslt.getString(13, 254);
               ((bool[]) buf[18])[0] = rslt.wasNull(13);
               ((bool[]) buf[19])[0] = rslt.getBool(14);
               ((DateTime[]) buf[20])[0] = rslt.getGXDateTime(15);
               ((bool[]) buf[21])[0] = rslt.wasNull(15);
               ((bool[]) buf[22])[0] = rslt.getBool(16);
               ((bool[]) buf[23])[0] = rslt.wasNull(16);
               ((bool[]) buf[24])[0] = rslt.getBool(17);
               ((bool[]) buf[25])[0] = rslt.wasNull(17);
               ((bool[]) buf[26])[0] = rslt.getBool(18);
               ((bool[]) buf[27])[0] = rslt.wasNull(18);
               ((string[]) buf[28])[0] = rslt.getVarchar(19);
               ((bool[]) buf[29])[0] = rslt.wasNull(19);
               ((string[]) buf[30])[0] = rslt.getString(20, 254);
               ((bool[]) buf[31])[0] = rslt.wasNull(20);
               ((string[]) buf[32])[0] = rslt.getVarchar(21);
               ((bool[]) buf[33])[0] = rslt.wasNull(21);
               ((string[]) buf[34])[0] = rslt.getVarchar(22);
               ((bool[]) buf[35])[0] = rslt.wasNull(22);
               ((string[]) buf[36])[0] = rslt.getString(23, 40);
               ((string[]) buf[37])[0] = rslt.getString(24, 40);
               ((bool[]) buf[38])[0] = rslt.wasNull(24);
               ((bool[]) buf[39])[0] = rslt.getBool(25);
               ((string[]) buf[40])[0] = rslt.getString(26, 40);
               ((bool[]) buf[41])[0] = rslt.wasNull(26);
               ((short[]) buf[42])[0] = rslt.getShort(27);
               ((DateTime[]) buf[43])[0] = rslt.getGXDateTime(28);
               ((bool[]) buf[44])[0] = rslt.wasNull(28);
               ((string[]) buf[45])[0] = rslt.getVarchar(29);
               ((bool[]) buf[46])[0] = rslt.wasNull(29);
               ((DateTime[]) buf[47])[0] = rslt.getGXDateTime(30);
               ((bool[]) buf[48])[0] = rslt.wasNull(30);
               ((string[]) buf[49])[0] = rslt.getVarchar(31);
               ((bool[]) buf[50])[0] = rslt.wasNull(31);
               ((int[]) buf[51])[0] = rslt.getInt(32);
               ((long[]) buf[52])[0] = rslt.getLong(33);
               ((long[]) buf[53])[0] = rslt.getLong(34);
               ((bool[]) buf[54])[0] = rslt.wasNull(34);
               ((long[]) buf[55])[0] = rslt.getLong(35);
               ((bool[]) buf[56])[0] = rslt.wasNull(35);
               ((long[]) buf[57])[0] = rslt.getLong(36);
               ((bool[]) buf[58])[0] = rslt.wasNull(36);
               ((long[]) buf[59])[0] = rslt.getLong(37);
               ((bool[]) buf[60])[0] = rslt.wasNull(37);
               return;
            // BC000Q39 reads one ApplicationLng row by key, using the same six-slot layout as
            // cases 4 and 5.
            case 37 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getString(3, 254);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((int[]) buf[5])[0] = rslt.getInt(5);
               return;
            // BC000Q40 returns only the three key columns, so a filled buffer means the language
            // row exists.
            case 38 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 3);
               return;
            // BC000Q44 yields one call per language row of the application, in AppLngId order,
            // each with the six-slot layout of case 4.
            case 42 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getString(3, 254);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((int[]) buf[5])[0] = rslt.getInt(5);
               return;
            // BC000Q45 reads one ApplicationProp row by key, using the same layout as case 2, with
            // the AppPropValue flag in slot 4.
            case 43 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((int[]) buf[5])[0] = rslt.getInt(5);
               return;
            // BC000Q46 returns the four key columns of an existing property row, the text keys
            // read through getVarchar.
            case 44 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               return;
            // BC000Q50 yields one call per property of the application, ordered by id and then
            // token, in the case 2 layout.
            case 48 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((int[]) buf[5])[0] = rslt.getInt(5);
               return;
            // BC000Q51 reads one ApplicationNum row by key in the five-slot layout of case 0,
            // without the update lock.
            case 49 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 30);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               return;
            // BC000Q52 returns only RepId, AppId and AppNumId, so a filled buffer means the
            // counter row exists.
            case 50 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 30);
               return;
            // BC000Q56 yields one call per counter of the application, ordered by AppNumId, in the
            // five-slot layout of case 0.
            case 54 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 30);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               return;
            // BC000Q57 is the second repository existence read; it fills only RepId, like case 8.
            case 55 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
         }
      }

      /// <summary>
      /// Reports the name of the data store that this helper's statements belong to. Every SQL text
      /// above addresses tables in the gam schema.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// All binding is passed straight to DataStoreHelperBase. No cursor here needs custom
      /// handling, so the parameter lists given to each CursorDef are the only per-statement
      /// description of its inputs.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}
