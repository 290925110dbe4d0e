/*
 * Holds the fixed set of SQL Server statements that a procedure runs against the gam tables, and
 * copies each read's current row into that procedure's typed buffers. getCursors first makes sure
 * the shared static def table exists, then wraps every definition in a read or write cursor at the
 * same index, so one number names one statement throughout. getResults is keyed by that same index
 * and must agree, column by column and type by type, with the SELECT list of the statement it
 * serves. Reads that a matching UPDATE follows mostly take UPDLOCK, and plain lookups use NOLOCK.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
namespace GeneXus.Security.API {
   /// <summary>
   /// The statements of importrepository, by cursor number (cursor n is P00DJ(n+2)): the reads
   /// that find a kind's existing row in the target repository and the writes that update it.
   /// A number whose statement the import does not settle keeps an empty slot, so that the
   /// numbers of the others stay where the procedure's buffers put them.
   /// </summary>
   public class importrepository__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Statement table shared by every instance, since it is static; it stays null until
      /// cursorDefinitions first runs. Position in this array is the cursor number used by
      /// getCursors and by getResults alike, so def[i], the cursor at index i and case i of
      /// getResults all concern one statement. It holds 109 entries, indexes 0 to 108. Adding or
      /// removing an entry anywhere shifts the number of every later statement and leaves the
      /// getResults cases pointing at the wrong SELECT lists.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Gives the data layer one cursor per statement. Each call builds a new array and new cursor
      /// objects, but every call wraps the same CursorDef objects held in def, so the definitions
      /// are built once and reused.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must come before any read of def. On the first call it fills the static table; on every
         // later call its null check finds the table set and returns without building anything.
         cursorDefinitions();
         // Sized from def, so the array has one slot per statement, the empty ones included, and
         // the cursor at index i always wraps def[i].
         ICursor[] cursors = new ICursor[def.Length];
         for ( int i = 0 ; i < def.Length ; i++ )
         {
            // Case-sensitive prefix test on the SQL text alone. Every read here begins with the
            // capital word SELECT and becomes a ForEachCursor. UPDATE and INSERT statements fall
            // to the else branch, and so do the empty slots, because an empty string does not
            // start with SELECT. Example: def[0] holds the SysPar SELECT and becomes a
            // ForEachCursor; def[3] holds an empty text and becomes an UpdateCursor. A new read
            // must begin with SELECT in capitals to be wrapped as a read.
            if ( def[i].Sql.StartsWith( "SELECT") )
            {
               // Statements that return rows; the rows of cursor i are copied out through case i
               // of getResults.
               cursors[i] = new ForEachCursor(def[i]);
            }
            else
            {
               // Statements that return no rows: every UPDATE and INSERT here, plus the empty
               // slots.
               cursors[i] = new UpdateCursor(def[i]);
            }
         }
         return cursors ;
      }

      /// <summary>
      /// Builds the parameter lists and then the statement table, once per process. Each prmP00DJn
      /// array belongs to statement P00DJn and gives each placeholder its name, its GXType, a
      /// length or precision and a scale, and Nullable=true where the value may be sent as a
      /// database NULL. The lists follow the order in which the placeholders appear in the
      /// statement text, so an edit to either one should keep the two in step.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Build-once guard. Because def is static, the arrays made on the first call are reused
         // by every later call and every instance, and the whole block below is skipped.
         if ( def == null )
         {
            // Key for statement P00DJ2 (cursor 0), a SysPar lookup that returns only the key
            // itself; a row coming back therefore tells only that a parameter row with this id
            // exists, and no row tells that it does not.
            Object[] prmP00DJ2 = new Object[] {
            new ParDef("@SysParId",GXType.NVarChar,2048,0)
            };
            // Key for P00DJ3 (cursor 1), which finds a repository by its GUID and returns 43
            // columns, among them RepId in the second column. That RepId is the key the repository
            // UPDATE below and most later statements filter on, while the GUID is used only here.
            Object[] prmP00DJ3 = new Object[] {
            new ParDef("@RepGUID",GXType.NVarChar,2048,0)
            };
            // Values for P00DJ4, the repository UPDATE: 36 SET values first, then RepId as the
            // only key, 37 entries in all. The row is matched on RepId, not on the GUID P00DJ3
            // searched by. RepVer, RepUpg, RepDefAutTypeName, RepAnoUserGUID and RepNameSpace are
            // read by P00DJ3 but never written here. Only four values are marked Nullable: the
            // security admin e-mail, the two default role ids and the default policy id, so those
            // can be cleared to NULL while every flag and timeout must carry a value.
            Object[] prmP00DJ4 = new Object[] {
            new ParDef("@RepAllowOauthAccess",GXType.Boolean,4,0) ,
            new ParDef("@RepCanRegUser",GXType.Boolean,4,0) ,
            new ParDef("@RepGiveAnoSes",GXType.Boolean,4,0) ,
            new ParDef("@RepUserIdentification",GXType.NVarChar,2048,0) ,
            new ParDef("@RepGenAud",GXType.NVarChar,2048,0) ,
            new ParDef("@RepGenSesSta",GXType.NVarChar,2048,0) ,
            new ParDef("@RepUserEmailUnique",GXType.Boolean,4,0) ,
            new ParDef("@RepKeepSesOnlyOriIP",GXType.Boolean,4,0) ,
            new ParDef("@RepUserActType",GXType.NVarChar,2048,0) ,
            new ParDef("@RepUserActTimeOut",GXType.Int32,9,0) ,
            new ParDef("@RepUserRemMeType",GXType.NVarChar,2048,0) ,
            new ParDef("@RepUserRemMeTimeOut",GXType.Int16,4,0) ,
            new ParDef("@RepUserRecPwdKeyTimeOut",GXType.Int32,9,0) ,
            new ParDef("@RepUserChrMinLog",GXType.Int16,4,0) ,
            new ParDef("@RepUserAttLogLockUser",GXType.Int16,4,0) ,
            new ParDef("@RepUserAttLogLockSession",GXType.Int16,4,0) ,
            new ParDef("@RepUserEmailSecAdm",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@RepUserTimeToUnblock",GXType.Int32,9,0) ,
            new ParDef("@RepAnoUserSDRoleId",GXType.Decimal,12,0){Nullable=true} ,
            new ParDef("@RepDefRoleId",GXType.Decimal,12,0){Nullable=true} ,
            new ParDef("@RepDefSecPolId",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@RepUserReqPwd",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqEmail",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqFirstName",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqLastName",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqBir",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqGen",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqPhone",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqAddress",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqCity",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqState",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqCountry",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqPostCode",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqLng",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqTimeZone",GXType.Boolean,4,0) ,
            new ParDef("@RepUserReqPhoto",GXType.Boolean,4,0) ,
            new ParDef("@RepId",GXType.Int32,9,0)
            };
            // Keys for P00DJ7 (cursor 5): repository plus connection name. The SELECT returns only
            // these two key columns, so the result shows whether that named connection already
            // exists and carries nothing else.
            Object[] prmP00DJ7 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RepConName",GXType.NVarChar,2048,0)
            };
            // Keys for P00DJ8 (cursor 6): repository plus connection user. Unlike P00DJ7 the
            // SELECT also returns RepConName, so a match on the user tells which named connection
            // that user belongs to.
            Object[] prmP00DJ8 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RepConUser",GXType.NVarChar,2048,0)
            };
            // Key for P00DJ9 (cursor 7), which lists every connection of one repository. It has no
            // UpdLock and orders by RepId then RepConName, so with the repository fixed the rows
            // come back in name order, one per connection, and no row comes back for a repository
            // without connections.
            Object[] prmP00DJ9 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0)
            };
            // Values for P00DJ10, which rewrites the user and password of one connection. The two
            // SET values come first and the key pair, repository then connection name, last; a key
            // pair that matches no row makes the UPDATE change nothing.
            Object[] prmP00DJ10 = new Object[] {
            new ParDef("@RepConUser",GXType.NVarChar,2048,0) ,
            new ParDef("@RepConPwd",GXType.NVarChar,2048,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RepConName",GXType.NVarChar,2048,0)
            };
            // Key for P00DJ12 (cursor 10), a Browser lookup by id alone; browsers are not scoped
            // by repository here.
            Object[] prmP00DJ12 = new Object[] {
            new ParDef("@BrwId",GXType.Int16,4,0)
            };
            // Values for P00DJ13, which inserts a Browser row with only its id and description.
            // BrwVer is not in the column list, so the new row gets whatever the table gives an
            // unlisted column. The description is the one Nullable value.
            Object[] prmP00DJ13 = new Object[] {
            new ParDef("@BrwId",GXType.Int16,4,0) ,
            new ParDef("@BrwDsc",GXType.NVarChar,2048,0){Nullable=true}
            };
            // Key for P00DJ14 (cursor 12), an OperatingSystem lookup by id alone, returning id,
            // description and version.
            Object[] prmP00DJ14 = new Object[] {
            new ParDef("@OpeSysId",GXType.Int16,4,0)
            };
            // Values for P00DJ15, which inserts an OperatingSystem row. Unlike the Browser insert
            // it also sets a creation date and a creation user, and none of its five values is
            // marked Nullable, so each must carry a value.
            Object[] prmP00DJ15 = new Object[] {
            new ParDef("@OpeSysId",GXType.Int16,4,0) ,
            new ParDef("@OpeSysDsc",GXType.NVarChar,2048,0) ,
            new ParDef("@OpeSysVer",GXType.NVarChar,2048,0) ,
            new ParDef("@OpeSysCreDate",GXType.DateTime,10,5) ,
            new ParDef("@OpeSysCreUser",GXType.NVarChar,2048,0)
            };
            // Keys for P00DJ16 (cursor 14), which reads one authentication type by repository and
            // name WITH (UPDLOCK). The update lock is held until the transaction ends, so the row
            // cannot be changed by another writer between this read and the P00DJ17 UPDATE of the
            // same key.
            Object[] prmP00DJ16 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AutTypeName",GXType.NVarChar,2048,0)
            };
            // Values for P00DJ17: type, function, enabled flag and description, then the same
            // repository and name key that P00DJ16 read. Only the description is Nullable.
            Object[] prmP00DJ17 = new Object[] {
            new ParDef("@AutTypeType",GXType.NVarChar,2048,0) ,
            new ParDef("@AutTypeFunc",GXType.NVarChar,2048,0) ,
            new ParDef("@AutTypeIsEna",GXType.Boolean,4,0) ,
            new ParDef("@AutTypeDsc",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AutTypeName",GXType.NVarChar,2048,0)
            };
            // Values for P00DJ18, which updates the localized name and description of one
            // authentication type for one language. No read in this table checks that the language
            // row exists first; with no matching row the UPDATE changes nothing and raises no
            // error.
            Object[] prmP00DJ18 = new Object[] {
            new ParDef("@AutTypeNameLng",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AutTypeDscLng",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AutTypeName",GXType.NVarChar,2048,0) ,
            new ParDef("@AutTypeLngId",GXType.NVarChar,2048,0)
            };
            // Values for P00DJ19, which sets one property value of an authentication type. The row
            // key has four parts, repository, type name, property id and token, and the value
            // alone is Nullable, so a property can be cleared to NULL.
            Object[] prmP00DJ19 = new Object[] {
            new ParDef("@AutTypePropValue",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AutTypeName",GXType.NVarChar,2048,0) ,
            new ParDef("@AutTypePropId",GXType.NVarChar,2048,0) ,
            new ParDef("@AutTypePropToken",GXType.NVarChar,2048,0)
            };
            // Keys for P00DJ55 (cursor 53), one token type by repository, application and GUID. It
            // inner-joins Application to also return that application's GUID, so no row comes back
            // when the Application row is missing even if the token type row exists. Only the
            // token type table takes UPDLOCK; the joined Application is read with NOLOCK.
            Object[] prmP00DJ55 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NVarChar,2048,0)
            };
            // Values for P00DJ56: name and description, then the same three-part key that P00DJ55
            // searched on. Only the description is Nullable.
            Object[] prmP00DJ56 = new Object[] {
            new ParDef("@AppPrmTokenTypeName",GXType.NVarChar,2048,0) ,
            new ParDef("@AppPrmTokenTypeDsc",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NVarChar,2048,0)
            };
            // Keys for P00DJ66 (cursor 64), a menu found by its GUID within one application,
            // joined to Application for its GUID. The read returns the numeric AppMnuId as its
            // fourth column, which is the key P00DJ67 writes by.
            Object[] prmP00DJ66 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppMnuGUID",GXType.NVarChar,2048,0)
            };
            // Values for P00DJ67. It is keyed by repository, application and the numeric AppMnuId,
            // not by the menu GUID that P00DJ66 searched on, so the id from that read is what ties
            // the two together. Both name and description are Nullable.
            Object[] prmP00DJ67 = new Object[] {
            new ParDef("@AppMnuName",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppMnuDsc",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppMnuId",GXType.Decimal,12,0)
            };
            // Keys for P00DJ70 (cursor 68). The filter stops at the property id, so one
            // application property can return several rows, one per token, ordered by RepId,
            // AppId, AppPropId and then AppPropToken; with the first three fixed the rows come in
            // token order.
            Object[] prmP00DJ70 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPropId",GXType.NVarChar,2048,0)
            };
            // Values for P00DJ71, which sets one property value. The key adds the token to what
            // P00DJ70 filtered on, so each token row returned there is written by its own call;
            // the value is the only Nullable entry.
            Object[] prmP00DJ71 = new Object[] {
            new ParDef("@AppPropValue",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPropId",GXType.NVarChar,2048,0) ,
            new ParDef("@AppPropToken",GXType.NVarChar,2048,0)
            };
            // Keys for P00DJ72 (cursor 70), a menu option found by GUID inside one menu. Its
            // result starts with AppMnuOptId, the numeric id that P00DJ73 keys on.
            Object[] prmP00DJ72 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppMnuId",GXType.Decimal,12,0) ,
            new ParDef("@AppMnuOptGUID",GXType.NVarChar,2048,0)
            };
            // Values for P00DJ73: eight SET values, then a four-part key that ends with the
            // numeric AppMnuOptId rather than the GUID used by P00DJ72, twelve entries in all. The
            // related application, related menu, related permission GUID and its parameter are
            // Nullable, so an option can point at nothing; type and order must carry values.
            Object[] prmP00DJ73 = new Object[] {
            new ParDef("@AppMnuOptName",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppMnuOptDsc",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppMnuOptType",GXType.NVarChar,2048,0) ,
            new ParDef("@AppMnuOptRelAppId",GXType.Decimal,12,0){Nullable=true} ,
            new ParDef("@AppMnuOptRelMnuId",GXType.Decimal,12,0){Nullable=true} ,
            new ParDef("@AppMnuOptRelPrmGUID",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppMnuOptRelPrmPar",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppMnuOptOrder",GXType.Int32,9,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppMnuId",GXType.Decimal,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Decimal,12,0)
            };
            // Keys for P00DJ79 (cursor 77), one user permission grant identified by five values:
            // repository, user GUID, application, permission GUID and token. It is joined to
            // Application for the application GUID, so no row comes back if that application row
            // is missing.
            Object[] prmP00DJ79 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@UserGUID",GXType.NVarChar,2048,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NVarChar,2048,0) ,
            new ParDef("@UserAppPrmToken",GXType.NVarChar,2048,0)
            };
            // Values for P00DJ80: grant type and inherit flag, then the same five-part key as
            // P00DJ79. Neither value is Nullable.
            Object[] prmP00DJ80 = new Object[] {
            new ParDef("@UserAppPrmType",GXType.NVarChar,2048,0) ,
            new ParDef("@UserAppPrmInh",GXType.Boolean,4,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@UserGUID",GXType.NVarChar,2048,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NVarChar,2048,0) ,
            new ParDef("@UserAppPrmToken",GXType.NVarChar,2048,0)
            };
            // Keys for P00DJ20 (cursor 18), a security policy found by GUID within one repository,
            // read WITH (UPDLOCK). The read returns the numeric SecPolId in its third column,
            // which P00DJ21 keys on.
            Object[] prmP00DJ20 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SecPolGUID",GXType.NVarChar,2048,0)
            };
            // Values for P00DJ21: twelve policy settings, then repository and the numeric
            // SecPolId, fourteen entries in all. Three are Int32 and seven Int16; only name and
            // description are Nullable, so every limit and count must carry a number.
            Object[] prmP00DJ21 = new Object[] {
            new ParDef("@SecPolSesTimeOut",GXType.Int32,9,0) ,
            new ParDef("@SecPolOauthTokenExpire",GXType.Int32,9,0) ,
            new ParDef("@SecPolOauthGrantExpire",GXType.Int32,9,0) ,
            new ParDef("@SecPolActSesPerUser",GXType.Int16,4,0) ,
            new ParDef("@SecPolPerChgPwd",GXType.Int16,4,0) ,
            new ParDef("@SecPolMinLenPwd",GXType.Int16,4,0) ,
            new ParDef("@SecPolAmoCharNumericPwd",GXType.Int16,4,0) ,
            new ParDef("@SecPolAmoCharUpperCasePwd",GXType.Int16,4,0) ,
            new ParDef("@SecPolAmoCharSpecialPwd",GXType.Int16,4,0) ,
            new ParDef("@SecPolAmoHisPwd",GXType.Int16,4,0) ,
            new ParDef("@SecPolName",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@SecPolDsc",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SecPolId",GXType.Int32,9,0)
            };
            // Key for P00DJ23 (cursor 21), which lists the ids of every role in one repository in
            // RoleId order; the result begins with RoleId, not RepId.
            Object[] prmP00DJ23 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0)
            };
            // Keys for P00DJ24 (cursor 22), a role found by GUID, read WITH (UPDLOCK). The numeric
            // RoleId in its third column is what P00DJ25 writes by.
            Object[] prmP00DJ24 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RoleGUID",GXType.NVarChar,2048,0)
            };
            // Values for P00DJ25, the update that follows a match by GUID. It rewrites the role
            // name too, together with the external id, description and policy, all four Nullable,
            // then the repository and RoleId key.
            Object[] prmP00DJ25 = new Object[] {
            new ParDef("@RoleExtId",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@RoleName",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@RoleDsc",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@RoleSecPolId",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RoleId",GXType.Decimal,12,0)
            };
            // Keys for P00DJ28 (cursor 26), the same Role table searched by name instead of GUID,
            // also WITH (UPDLOCK). Its SELECT list is in a different order from P00DJ24, so the
            // two results fill their buffers in different orders.
            Object[] prmP00DJ28 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RoleName",GXType.NVarChar,2048,0)
            };
            // Values for P00DJ29, the update that follows a match by name. It leaves RoleName out,
            // since the name is what matched, and writes only external id, description and policy,
            // before the repository and RoleId key.
            Object[] prmP00DJ29 = new Object[] {
            new ParDef("@RoleExtId",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@RoleDsc",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@RoleSecPolId",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RoleId",GXType.Decimal,12,0)
            };
            // Key for P00DJ32 (cursor 30), a Country lookup by id alone; countries are not scoped
            // by repository here.
            Object[] prmP00DJ32 = new Object[] {
            new ParDef("@CountryId",GXType.NVarChar,2048,0)
            };
            // Keys for P00DJ35 (cursor 33). The SELECT returns only the two key columns, so it
            // tells only whether the country is already linked to this repository.
            Object[] prmP00DJ35 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@CountryId",GXType.NVarChar,2048,0)
            };
            // Key for P00DJ36 (cursor 34), which reads one User row by GUID alone, WITH (UPDLOCK),
            // returning 24 columns including the photo fields.
            Object[] prmP00DJ36 = new Object[] {
            new ParDef("@UserGUID",GXType.NVarChar,2048,0)
            };
            // Values for P00DJ37: 19 SET values, then the GUID. UserName, UserEMail, UserGender
            // and UserNotRcvInf are not Nullable, the other fifteen are. The photo columns, the
            // name space and the authentication type name that P00DJ36 reads are never written
            // here.
            Object[] prmP00DJ37 = new Object[] {
            new ParDef("@UserName",GXType.NVarChar,2048,0) ,
            new ParDef("@UserEMail",GXType.NVarChar,2048,0) ,
            new ParDef("@UserExtId",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@UserFirstName",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@UserLastName",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@UserBirthday",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@UserGender",GXType.NVarChar,2048,0) ,
            new ParDef("@UserURLImage",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@UserURLProf",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@UserPhone",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@UserAddress",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@UserAddress2",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@UserCity",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@UserState",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@CountryId",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@UserPostCode",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@UserLng",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@UserTimeZone",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@UserNotRcvInf",GXType.Boolean,4,0) ,
            new ParDef("@UserGUID",GXType.NVarChar,2048,0)
            };
            // Keys for P00DJ38 (cursor 36), one security question of one repository, returning its
            // name and description.
            Object[] prmP00DJ38 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@QstUserId",GXType.Int32,9,0)
            };
            // Keys for P00DJ65 (cursor 63). The SELECT returns only the four key columns, so it
            // tells only whether this parent and child permission pair is already recorded for the
            // application.
            Object[] prmP00DJ65 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmMemPrmParent",GXType.NVarChar,2048,0) ,
            new ParDef("@AppPrmMemPrmChild",GXType.NVarChar,2048,0)
            };
            // Keys for P00DJ41 (cursor 39), a policy read by numeric id, returning the minimum
            // password length besides the keys.
            Object[] prmP00DJ41 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SecPolId",GXType.Int32,9,0)
            };
            // Keys for P00DJ42 (cursor 40), a role read by numeric id, returning its description
            // besides the keys.
            Object[] prmP00DJ42 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RoleId",GXType.Decimal,12,0)
            };
            // Keys for P00DJ43 (cursor 41), the link row between a user and a repository, read
            // WITH (UPDLOCK). UserGUID comes first here because it comes first in this WHERE
            // clause, unlike most statements, which start with RepId.
            Object[] prmP00DJ43 = new Object[] {
            new ParDef("@UserGUID",GXType.NVarChar,2048,0) ,
            new ParDef("@RepId",GXType.Int32,9,0)
            };
            // Values for P00DJ44: policy, main role, question and answer, each Nullable so a link
            // can be cleared to NULL, then the same user and repository key as P00DJ43.
            Object[] prmP00DJ44 = new Object[] {
            new ParDef("@UserRepSecPolId",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@UserRepMainRoleId",GXType.Decimal,12,0){Nullable=true} ,
            new ParDef("@UserRepQstUserId",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@UserRepRecPwdAns",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@UserGUID",GXType.NVarChar,2048,0) ,
            new ParDef("@RepId",GXType.Int32,9,0)
            };
            // Keys for P00DJ45 (cursor 43). Only the three key columns come back, so it tells only
            // whether the parent role already contains the child role.
            Object[] prmP00DJ45 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RoleMemRoleParent",GXType.Decimal,12,0) ,
            new ParDef("@RoleMemRoleChild",GXType.Decimal,12,0)
            };
            // Keys for P00DJ46 (cursor 44), one role membership of one user; besides the keys it
            // returns the user who created the membership.
            Object[] prmP00DJ46 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@UserGUID",GXType.NVarChar,2048,0) ,
            new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0)
            };
            // Keys for P00DJ47 (cursor 45), an application found by GUID within a repository, WITH
            // (UPDLOCK), returning 31 columns. The numeric AppId in its third column is the key
            // P00DJ48 writes by.
            Object[] prmP00DJ47 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppGUID",GXType.NVarChar,2048,0)
            };
            Object[] prmP00DJ48 = new Object[] {
            new ParDef("@AppVer",GXType.NVarChar,2048,0) ,
            new ParDef("@AppName",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppDsc",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppComName",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppCopyright",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppRetMnuOptWithoutPrm",GXType.Boolean,4,0) ,
            new ParDef("@AppAccessReqPrm",GXType.Boolean,4,0) ,
            new ParDef("@AppOrder",GXType.Int32,9,0) ,
            new ParDef("@AppType",GXType.Int16,4,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0)
            };
            // Keys for P00DJ59 (cursor 57), a permission found by name. Its third column,
            // AppPrmGUID, is the key P00DJ60 writes by.
            Object[] prmP00DJ59 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmName",GXType.NVarChar,2048,0)
            };
            // Values for P00DJ60. The permission was found by name, but the update is keyed by the
            // AppPrmGUID that read returned, so the row written is the one found. Program name,
            // description and program parameters are Nullable; the default type is not.
            Object[] prmP00DJ60 = new Object[] {
            new ParDef("@AppPrmPgmName",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppPrmDsc",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppPrmPgmPar",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppPrmDefType",GXType.NVarChar,2048,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NVarChar,2048,0)
            };
            // Keys for P00DJ77 (cursor 75), the link of a role to an application. The join on
            // AppRoleAppId to Application adds the application GUID, and the link is not returned
            // if that application row is missing.
            Object[] prmP00DJ77 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppRoleAppId",GXType.Decimal,12,0) ,
            new ParDef("@AppRoleRoleId",GXType.Decimal,12,0)
            };
            // Keys for P00DJ82 (cursor 80), one role permission grant. Its WHERE lists RoleId
            // before AppId, but its SELECT list puts AppId before RoleId, and the buffers follow
            // the SELECT list.
            Object[] prmP00DJ82 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RoleId",GXType.Decimal,12,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NVarChar,2048,0) ,
            new ParDef("@RoleAppPrmToken",GXType.NVarChar,2048,0)
            };
            // Values for P00DJ83: grant type and inherit flag, then the same five-part key as
            // P00DJ82.
            Object[] prmP00DJ83 = new Object[] {
            new ParDef("@RoleAppPrmType",GXType.NVarChar,2048,0) ,
            new ParDef("@RoleAppPrmInh",GXType.Boolean,4,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RoleId",GXType.Decimal,12,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NVarChar,2048,0) ,
            new ParDef("@RoleAppPrmToken",GXType.NVarChar,2048,0)
            };
            // Keys for P00DJ85 (cursor 83), one user membership in an application role, joined to
            // Application for its GUID and read with NOLOCK on both tables.
            Object[] prmP00DJ85 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@UserGUID",GXType.NVarChar,2048,0) ,
            new ParDef("@UserMemAppRoleAppId",GXType.Decimal,12,0) ,
            new ParDef("@UserMemAppRoleRoleId",GXType.Decimal,12,0)
            };
            // Keys for P00DJ87 (cursor 85), one event subscription by repository and subscription
            // id, WITH (UPDLOCK).
            Object[] prmP00DJ87 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@EveSusId",GXType.NVarChar,2048,0)
            };
            // Values for P00DJ88: seven text SET values, none Nullable, then repository and
            // subscription id.
            Object[] prmP00DJ88 = new Object[] {
            new ParDef("@EveSusDsc",GXType.NVarChar,2048,0) ,
            new ParDef("@EveSusStatus",GXType.NVarChar,2048,0) ,
            new ParDef("@EveSusEntity",GXType.NVarChar,2048,0) ,
            new ParDef("@EveSusAction",GXType.NVarChar,2048,0) ,
            new ParDef("@EveSusClassName",GXType.NVarChar,2048,0) ,
            new ParDef("@EveSusFileName",GXType.NVarChar,2048,0) ,
            new ParDef("@EveSusMethodName",GXType.NVarChar,2048,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@EveSusId",GXType.NVarChar,2048,0)
            };
            // Keys for P00DJ90 (cursor 88), which looks up an application by numeric id to get its
            // GUID.
            Object[] prmP00DJ90 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0)
            };
            // Key for P00DJ91 (cursor 89). It filters on the environment id alone, with no
            // repository or application in the WHERE, and joins Application to return the owning
            // application's GUID and repository as well.
            Object[] prmP00DJ91 = new Object[] {
            new ParDef("@AppEnvId",GXType.Decimal,12,0)
            };
            // Values for P00DJ92: eight SET values, then repository, application and environment
            // id. Every setting except the order is Nullable, so a host, port or flag can be
            // cleared to NULL.
            Object[] prmP00DJ92 = new Object[] {
            new ParDef("@AppEnvName",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppEnvSrvHost",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppEnvSrvPort",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@AppEnvSrvVirDir",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppEnvSrvHttps",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@AppEnvSrvPgmPac",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppEnvSrvPgmExt",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppEnvOrder",GXType.Int32,9,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppEnvId",GXType.Decimal,12,0)
            };
            // Values for P00DJ93, which inserts an environment. They follow the INSERT column
            // list, keys first, then the settings, name and update date; RepId, AppId, AppEnvId,
            // AppEnvGUID and AppEnvOrder must carry values.
            Object[] prmP00DJ93 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppEnvId",GXType.Decimal,12,0) ,
            new ParDef("@AppEnvGUID",GXType.NVarChar,2048,0) ,
            new ParDef("@AppEnvSrvHost",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppEnvSrvPort",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@AppEnvSrvVirDir",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppEnvSrvHttps",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@AppEnvSrvPgmPac",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppEnvSrvPgmExt",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppEnvOrder",GXType.Int32,9,0) ,
            new ParDef("@AppEnvName",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@AppEnvUpdDate",GXType.DateTime,10,5){Nullable=true}
            };
            // Key for P00DJ95 (cursor 93). It joins each application only to the environment named
            // by its AppCurEnvId, so an application whose current environment has no row is left
            // out; rows come in AppId order.
            Object[] prmP00DJ95 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0)
            };
            // Key for P00DJ96 (cursor 94). Its join leaves AppCurEnvId out of the match, so each
            // application appears once per environment it owns, ordered by AppId then AppEnvId; an
            // application with three environments yields three rows.
            Object[] prmP00DJ96 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0)
            };
            // Keys for P00DJ97 (cursor 95), which looks a user up by name space, authentication
            // type and user name to get the GUID.
            Object[] prmP00DJ97 = new Object[] {
            new ParDef("@UserNameSpace",GXType.NVarChar,2048,0) ,
            new ParDef("@UserAutTypeName",GXType.NVarChar,2048,0) ,
            new ParDef("@UserName",GXType.NVarChar,2048,0)
            };
            // Keys for P00DJ98 (cursor 96), the same lookup by e-mail instead of user name.
            Object[] prmP00DJ98 = new Object[] {
            new ParDef("@UserNameSpace",GXType.NVarChar,2048,0) ,
            new ParDef("@UserAutTypeName",GXType.NVarChar,2048,0) ,
            new ParDef("@UserEMail",GXType.NVarChar,2048,0)
            };
            // Keys for P00DJ99 (cursor 97), the same lookup by external id.
            Object[] prmP00DJ99 = new Object[] {
            new ParDef("@UserNameSpace",GXType.NVarChar,2048,0) ,
            new ParDef("@UserAutTypeName",GXType.NVarChar,2048,0) ,
            new ParDef("@UserExtId",GXType.NVarChar,2048,0)
            };
            // Keys for P00DJ100 (cursor 98). Its statement text is the same as P00DJ97, but it has
            // its own slot and its own buffers.
            Object[] prmP00DJ100 = new Object[] {
            new ParDef("@UserNameSpace",GXType.NVarChar,2048,0) ,
            new ParDef("@UserAutTypeName",GXType.NVarChar,2048,0) ,
            new ParDef("@UserName",GXType.NVarChar,2048,0)
            };
            // Keys for P00DJ101 (cursor 99), one user attribute read WITH (UPDLOCK), returning
            // whether it is multivalued and its single value.
            Object[] prmP00DJ101 = new Object[] {
            new ParDef("@UserGUID",GXType.NVarChar,2048,0) ,
            new ParDef("@UserAttId",GXType.NVarChar,2048,0)
            };
            // Values for P00DJ102, which sets one entry of a multivalued attribute. The value
            // comes first and is Nullable, followed by user, attribute and entry id.
            Object[] prmP00DJ102 = new Object[] {
            new ParDef("@UserAttMVVal",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@UserGUID",GXType.NVarChar,2048,0) ,
            new ParDef("@UserAttId",GXType.NVarChar,2048,0) ,
            new ParDef("@UserAttMVId",GXType.NVarChar,2048,0)
            };
            // Values for P00DJ103, which inserts an entry of a multivalued attribute. Unlike the
            // update, the key comes first here because the INSERT column list puts it first.
            Object[] prmP00DJ103 = new Object[] {
            new ParDef("@UserGUID",GXType.NVarChar,2048,0) ,
            new ParDef("@UserAttId",GXType.NVarChar,2048,0) ,
            new ParDef("@UserAttMVId",GXType.NVarChar,2048,0) ,
            new ParDef("@UserAttMVVal",GXType.NVarChar,2048,0){Nullable=true}
            };
            // Values for P00DJ104, which rewrites the multivalue flag and single value of an
            // existing attribute, keyed by user and attribute.
            Object[] prmP00DJ104 = new Object[] {
            new ParDef("@UserAttIsMV",GXType.Boolean,4,0) ,
            new ParDef("@UserAttVal",GXType.NVarChar,2048,0){Nullable=true} ,
            new ParDef("@UserGUID",GXType.NVarChar,2048,0) ,
            new ParDef("@UserAttId",GXType.NVarChar,2048,0)
            };
            // Values for P00DJ105, which inserts a new attribute row with the same four columns
            // that P00DJ104 updates.
            Object[] prmP00DJ105 = new Object[] {
            new ParDef("@UserGUID",GXType.NVarChar,2048,0) ,
            new ParDef("@UserAttId",GXType.NVarChar,2048,0) ,
            new ParDef("@UserAttIsMV",GXType.Boolean,4,0) ,
            new ParDef("@UserAttVal",GXType.NVarChar,2048,0){Nullable=true}
            };
            // Values for P00DJ106. Its statement text is the same as P00DJ103, but it sits in its
            // own slot.
            Object[] prmP00DJ106 = new Object[] {
            new ParDef("@UserGUID",GXType.NVarChar,2048,0) ,
            new ParDef("@UserAttId",GXType.NVarChar,2048,0) ,
            new ParDef("@UserAttMVId",GXType.NVarChar,2048,0) ,
            new ParDef("@UserAttMVVal",GXType.NVarChar,2048,0){Nullable=true}
            };
            // Keys for P00DJ107 (cursor 105), which turns a role GUID into its numeric RoleId,
            // with NOLOCK and without the other role columns.
            Object[] prmP00DJ107 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RoleGUID",GXType.NVarChar,2048,0)
            };
            // Keys for P00DJ108 (cursor 106), which tells whether a user holds a given role in a
            // repository; only key columns come back.
            Object[] prmP00DJ108 = new Object[] {
            new ParDef("@UserGUID",GXType.NVarChar,2048,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0)
            };
            // Values for P00DJ109, which changes only the main role of a user in a repository. The
            // role id is Nullable, so the main role can be cleared to NULL.
            Object[] prmP00DJ109 = new Object[] {
            new ParDef("@UserRepMainRoleId",GXType.Decimal,12,0){Nullable=true} ,
            new ParDef("@UserGUID",GXType.NVarChar,2048,0) ,
            new ParDef("@RepId",GXType.Int32,9,0)
            };
            // Keys for P00DJ110 (cursor 108), which looks up a permission by GUID to get its name.
            Object[] prmP00DJ110 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmGUID",GXType.NVarChar,2048,0)
            };
            // Each entry's place is its cursor number. SELECT entries pass their parameter list,
            // this helper and GxCacheFrequency.OFF, so their results are not cached. Write entries
            // pass only the text, the error mask and their parameters. The entries with an empty
            // text and an empty parameter array only hold a number, and getCursors turns them into
            // UpdateCursor objects like the writes.
            def= new CursorDef[] {
                new CursorDef("P00DJ2", "SELECT [SysParId] FROM gam.[SysPar] WITH (NOLOCK) WHERE [SysParId] = @SysParId",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ2,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ3", "SELECT [RepGUID], [RepId], [RepVer], [RepUpg], [RepAllowOauthAccess], [RepCanRegUser], [RepGiveAnoSes], [RepDefAutTypeName], [RepUserIdentification], [RepGenAud], [RepGenSesSta], [RepUserEmailUnique], [RepKeepSesOnlyOriIP], [RepUserActType], [RepUserActTimeOut], [RepUserRemMeType], [RepUserRemMeTimeOut], [RepUserRecPwdKeyTimeOut], [RepUserChrMinLog], [RepUserAttLogLockUser], [RepUserAttLogLockSession], [RepUserEmailSecAdm], [RepUserTimeToUnblock], [RepAnoUserGUID], [RepAnoUserSDRoleId], [RepDefRoleId], [RepDefSecPolId], [RepUserReqPwd], [RepUserReqEmail], [RepUserReqFirstName], [RepUserReqLastName], [RepUserReqBir], [RepUserReqGen], [RepUserReqPhone], [RepUserReqAddress], [RepUserReqCity], [RepUserReqState], [RepUserReqCountry], [RepUserReqPostCode], [RepUserReqLng], [RepUserReqTimeZone], [RepUserReqPhoto], [RepNameSpace] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepGUID] = @RepGUID",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ3,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ4", "UPDATE gam.[Repository] SET [RepAllowOauthAccess]=@RepAllowOauthAccess, [RepCanRegUser]=@RepCanRegUser, [RepGiveAnoSes]=@RepGiveAnoSes, [RepUserIdentification]=@RepUserIdentification, [RepGenAud]=@RepGenAud, [RepGenSesSta]=@RepGenSesSta, [RepUserEmailUnique]=@RepUserEmailUnique, [RepKeepSesOnlyOriIP]=@RepKeepSesOnlyOriIP, [RepUserActType]=@RepUserActType, [RepUserActTimeOut]=@RepUserActTimeOut, [RepUserRemMeType]=@RepUserRemMeType, [RepUserRemMeTimeOut]=@RepUserRemMeTimeOut, [RepUserRecPwdKeyTimeOut]=@RepUserRecPwdKeyTimeOut, [RepUserChrMinLog]=@RepUserChrMinLog, [RepUserAttLogLockUser]=@RepUserAttLogLockUser, [RepUserAttLogLockSession]=@RepUserAttLogLockSession, [RepUserEmailSecAdm]=@RepUserEmailSecAdm, [RepUserTimeToUnblock]=@RepUserTimeToUnblock, [RepAnoUserSDRoleId]=@RepAnoUserSDRoleId, [RepDefRoleId]=@RepDefRoleId, [RepDefSecPolId]=@RepDefSecPolId, [RepUserReqPwd]=@RepUserReqPwd, [RepUserReqEmail]=@RepUserReqEmail, [RepUserReqFirstName]=@RepUserReqFirstName, [RepUserReqLastName]=@RepUserReqLastName, [RepUserReqBir]=@RepUserReqBir, [RepUserReqGen]=@RepUserReqGen, [RepUserReqPhone]=@RepUserReqPhone, [RepUserReqAddress]=@RepUserReqAddress, [RepUserReqCity]=@RepUserReqCity, [RepUserReqState]=@RepUserReqState, [RepUserReqCountry]=@RepUserReqCountry, [RepUserReqPostCode]=@RepUserReqPostCode, [RepUserReqLng]=@RepUserReqLng, [RepUserReqTimeZone]=@RepUserReqTimeZone, [RepUserReqPhoto]=@RepUserReqPhoto  WHERE [RepId] = @RepId", GxErrorMask.GX_NOMASK,prmP00DJ4)
               ,                new CursorDef("P00DJ5", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ6", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ7", "SELECT [RepId], [RepConName] FROM gam.[RepositoryConnection] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepConName] = @RepConName",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ7,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ8", "SELECT [RepConUser], [RepId], [RepConName] FROM gam.[RepositoryConnection] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepConUser] = @RepConUser",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ8,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ9", "SELECT [RepConName], [RepId] FROM gam.[RepositoryConnection] WITH (NOLOCK) WHERE [RepId] = @RepId ORDER BY [RepId], [RepConName]",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ9,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ10", "UPDATE gam.[RepositoryConnection] SET [RepConUser]=@RepConUser, [RepConPwd]=@RepConPwd  WHERE [RepId] = @RepId AND [RepConName] = @RepConName", GxErrorMask.GX_NOMASK,prmP00DJ10)
               ,                new CursorDef("P00DJ11", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ12", "SELECT [BrwId], [BrwDsc], [BrwVer] FROM gam.[Browser] WITH (NOLOCK) WHERE [BrwId] = @BrwId",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ12,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ13", "INSERT INTO gam.[Browser]([BrwId], [BrwDsc]) VALUES(@BrwId, @BrwDsc)", GxErrorMask.GX_NOMASK,prmP00DJ13)
               ,                new CursorDef("P00DJ14", "SELECT [OpeSysId], [OpeSysDsc], [OpeSysVer] FROM gam.[OperatingSystem] WITH (NOLOCK) WHERE [OpeSysId] = @OpeSysId",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ14,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ15", "INSERT INTO gam.[OperatingSystem]([OpeSysId], [OpeSysDsc], [OpeSysVer], [OpeSysCreDate], [OpeSysCreUser]) VALUES(@OpeSysId, @OpeSysDsc, @OpeSysVer, @OpeSysCreDate, @OpeSysCreUser)", GxErrorMask.GX_NOMASK,prmP00DJ15)
               ,                new CursorDef("P00DJ16", "SELECT [RepId], [AutTypeName], [AutTypeType], [AutTypeFunc], [AutTypeIsEna], [AutTypeDsc] FROM gam.[AuthenticationType] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ16,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ17", "UPDATE gam.[AuthenticationType] SET [AutTypeType]=@AutTypeType, [AutTypeFunc]=@AutTypeFunc, [AutTypeIsEna]=@AutTypeIsEna, [AutTypeDsc]=@AutTypeDsc  WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName", GxErrorMask.GX_NOMASK,prmP00DJ17)
               ,                new CursorDef("P00DJ18", "UPDATE gam.[AuthenticationTypeLng] SET [AutTypeNameLng]=@AutTypeNameLng, [AutTypeDscLng]=@AutTypeDscLng  WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName AND [AutTypeLngId] = @AutTypeLngId", GxErrorMask.GX_NOMASK,prmP00DJ18)
               ,                new CursorDef("P00DJ19", "UPDATE gam.[AuthenticationTypeProp] SET [AutTypePropValue]=@AutTypePropValue  WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName AND [AutTypePropId] = @AutTypePropId AND [AutTypePropToken] = @AutTypePropToken", GxErrorMask.GX_NOMASK,prmP00DJ19)
               ,                new CursorDef("P00DJ20", "SELECT [SecPolGUID], [RepId], [SecPolId], [SecPolSesTimeOut], [SecPolOauthTokenExpire], [SecPolOauthGrantExpire], [SecPolActSesPerUser], [SecPolPerChgPwd], [SecPolMinLenPwd], [SecPolAmoCharNumericPwd], [SecPolAmoCharUpperCasePwd], [SecPolAmoCharSpecialPwd], [SecPolAmoHisPwd], [SecPolName], [SecPolDsc] FROM gam.[SecurityPolicy] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [SecPolGUID] = @SecPolGUID",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ20,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ21", "UPDATE gam.[SecurityPolicy] SET [SecPolSesTimeOut]=@SecPolSesTimeOut, [SecPolOauthTokenExpire]=@SecPolOauthTokenExpire, [SecPolOauthGrantExpire]=@SecPolOauthGrantExpire, [SecPolActSesPerUser]=@SecPolActSesPerUser, [SecPolPerChgPwd]=@SecPolPerChgPwd, [SecPolMinLenPwd]=@SecPolMinLenPwd, [SecPolAmoCharNumericPwd]=@SecPolAmoCharNumericPwd, [SecPolAmoCharUpperCasePwd]=@SecPolAmoCharUpperCasePwd, [SecPolAmoCharSpecialPwd]=@SecPolAmoCharSpecialPwd, [SecPolAmoHisPwd]=@SecPolAmoHisPwd, [SecPolName]=@SecPolName, [SecPolDsc]=@SecPolDsc  WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId", GxErrorMask.GX_NOMASK,prmP00DJ21)
               ,                new CursorDef("P00DJ22", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ23", "SELECT [RoleId], [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId ORDER BY [RepId], [RoleId]",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ23,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ24", "SELECT [RepId], [RoleGUID], [RoleId], [RoleExtId], [RoleName], [RoleDsc], [RoleSecPolId] FROM gam.[Role] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RoleGUID] = @RoleGUID",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ24,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ25", "UPDATE gam.[Role] SET [RoleExtId]=@RoleExtId, [RoleName]=@RoleName, [RoleDsc]=@RoleDsc, [RoleSecPolId]=@RoleSecPolId  WHERE [RepId] = @RepId AND [RoleId] = @RoleId", GxErrorMask.GX_NOMASK,prmP00DJ25)
               ,                new CursorDef("P00DJ26", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ27", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ28", "SELECT [RepId], [RoleExtId], [RoleId], [RoleName], [RoleDsc], [RoleSecPolId] FROM gam.[Role] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RoleName] = @RoleName",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ28,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ29", "UPDATE gam.[Role] SET [RoleExtId]=@RoleExtId, [RoleDsc]=@RoleDsc, [RoleSecPolId]=@RoleSecPolId  WHERE [RepId] = @RepId AND [RoleId] = @RoleId", GxErrorMask.GX_NOMASK,prmP00DJ29)
               ,                new CursorDef("P00DJ30", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ31", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ32", "SELECT [CountryId], [CountryName], [Country_iso_3] FROM gam.[Country] WITH (NOLOCK) WHERE [CountryId] = @CountryId",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ32,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ33", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ34", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ35", "SELECT [RepId], [CountryId] FROM gam.[RepositoryCountry] WITH (NOLOCK) WHERE [RepId] = @RepId AND [CountryId] = @CountryId",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ35,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ36", "SELECT [UserGUID], [UserPhoto_GXI], [UserNameSpace], [UserName], [UserAutTypeName], [UserEMail], [UserExtId], [UserFirstName], [UserLastName], [UserBirthday], [UserGender], [UserURLImage], [UserURLProf], [UserPhone], [UserAddress], [UserAddress2], [UserCity], [UserState], [CountryId], [UserPostCode], [UserLng], [UserTimeZone], [UserNotRcvInf], [UserPhoto] FROM gam.[User] WITH (UPDLOCK) WHERE [UserGUID] = @UserGUID",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ36,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ37", "UPDATE gam.[User] SET [UserName]=@UserName, [UserEMail]=@UserEMail, [UserExtId]=@UserExtId, [UserFirstName]=@UserFirstName, [UserLastName]=@UserLastName, [UserBirthday]=@UserBirthday, [UserGender]=@UserGender, [UserURLImage]=@UserURLImage, [UserURLProf]=@UserURLProf, [UserPhone]=@UserPhone, [UserAddress]=@UserAddress, [UserAddress2]=@UserAddress2, [UserCity]=@UserCity, [UserState]=@UserState, [CountryId]=@CountryId, [UserPostCode]=@UserPostCode, [UserLng]=@UserLng, [UserTimeZone]=@UserTimeZone, [UserNotRcvInf]=@UserNotRcvInf  WHERE [UserGUID] = @UserGUID", GxErrorMask.GX_NOMASK,prmP00DJ37)
               ,                new CursorDef("P00DJ38", "SELECT [RepId], [QstUserId], [QstUserName], [QstUserDsc] FROM gam.[RepQuestionUser] WITH (NOLOCK) WHERE [RepId] = @RepId AND [QstUserId] = @QstUserId",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ38,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ39", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ40", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ41", "SELECT [SecPolId], [SecPolMinLenPwd], [RepId] FROM gam.[SecurityPolicy] WITH (NOLOCK) WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ41,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ42", "SELECT [RoleId], [RoleDsc], [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ42,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ43", "SELECT [UserGUID], [RepId], [UserRepSecPolId], [UserRepMainRoleId], [UserRepQstUserId], [UserRepRecPwdAns] FROM gam.[UserRepository] WITH (UPDLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ43,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ44", "UPDATE gam.[UserRepository] SET [UserRepSecPolId]=@UserRepSecPolId, [UserRepMainRoleId]=@UserRepMainRoleId, [UserRepQstUserId]=@UserRepQstUserId, [UserRepRecPwdAns]=@UserRepRecPwdAns  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId", GxErrorMask.GX_NOMASK,prmP00DJ44)
               ,                new CursorDef("P00DJ45", "SELECT [RepId], [RoleMemRoleParent], [RoleMemRoleChild] FROM gam.[RoleMemRole] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleMemRoleParent] = @RoleMemRoleParent AND [RoleMemRoleChild] = @RoleMemRoleChild",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ45,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ46", "SELECT [RepId], [UserGUID], [UserMemRoleRoleId], [UserMemRoleCreUser] FROM gam.[UserMemRole] WITH (NOLOCK) WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID AND [UserMemRoleRoleId] = @UserMemRoleRoleId",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ46,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ47", "SELECT [RepId], [AppGUID], [AppId], [AppVer], [AppName], [AppDsc], [AppCurEnvId], [AppComName], [AppCopyright], [AppParAppId], [AppBaseAppId], [AppRetMnuOptWithoutPrm], [AppAccessReqPrm], [AppOrder], [AppIsBaseApplication], [AppCliUserGUID], [AppCliSecret], [AppCliImageURL], [AppCliSiteURL], [AppCliSiteDomain], [AppCliRevoked], [AppCliAllowRemoteAuth], [AppCliAllowGetUserRoles], [AppCliAllowGetUserAdditionalDa], [AppCliLocalLoginURL], [AppCliAccessUniqueByUser], [AppCliAutoRegAnomymousUser], [AppCliEncKey], [AppCliDefPrmGUID], [AppType], [AppTypeId] FROM gam.[Application] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppGUID] = @AppGUID",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ47,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ48", "UPDATE gam.[Application] SET [AppVer]=@AppVer, [AppName]=@AppName, [AppDsc]=@AppDsc, [AppComName]=@AppComName, [AppCopyright]=@AppCopyright, [AppRetMnuOptWithoutPrm]=@AppRetMnuOptWithoutPrm, [AppAccessReqPrm]=@AppAccessReqPrm, [AppOrder]=@AppOrder, [AppType]=@AppType  WHERE [RepId] = @RepId AND [AppId] = @AppId", GxErrorMask.GX_NOMASK,prmP00DJ48)
               ,                new CursorDef("P00DJ49", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ50", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ51", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ52", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ53", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ54", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ55", "SELECT T1.[RepId], T1.[AppId], T1.[AppPrmTokenTypeGUID], T2.[AppGUID], T1.[AppPrmTokenTypeName], T1.[AppPrmTokenTypeDsc] FROM (gam.[AppPrmTokenType] T1 WITH (UPDLOCK) INNER JOIN gam.[Application] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId] AND T2.[AppId] = T1.[AppId]) WHERE T1.[RepId] = @RepId AND T1.[AppId] = @AppId AND T1.[AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ55,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ56", "UPDATE gam.[AppPrmTokenType] SET [AppPrmTokenTypeName]=@AppPrmTokenTypeName, [AppPrmTokenTypeDsc]=@AppPrmTokenTypeDsc  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID", GxErrorMask.GX_NOMASK,prmP00DJ56)
               ,                new CursorDef("P00DJ57", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ58", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ59", "SELECT T1.[RepId], T1.[AppId], T1.[AppPrmGUID], T1.[AppPrmName], T2.[AppGUID], T1.[AppPrmPgmName], T1.[AppPrmDsc], T1.[AppPrmCurEnvId], T1.[AppPrmPgmPar], T1.[AppPrmDefType], T1.[AppPrmTokenTypeGUID] FROM (gam.[AppPermission] T1 WITH (UPDLOCK) INNER JOIN gam.[Application] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId] AND T2.[AppId] = T1.[AppId]) WHERE T1.[RepId] = @RepId AND T1.[AppId] = @AppId AND T1.[AppPrmName] = @AppPrmName",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ59,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ60", "UPDATE gam.[AppPermission] SET [AppPrmPgmName]=@AppPrmPgmName, [AppPrmDsc]=@AppPrmDsc, [AppPrmPgmPar]=@AppPrmPgmPar, [AppPrmDefType]=@AppPrmDefType  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK,prmP00DJ60)
               ,                new CursorDef("P00DJ61", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ62", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ63", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ64", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ65", "SELECT [RepId], [AppId], [AppPrmMemPrmParent], [AppPrmMemPrmChild] FROM gam.[AppPrmMemPrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmMemPrmParent] = @AppPrmMemPrmParent AND [AppPrmMemPrmChild] = @AppPrmMemPrmChild",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ65,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ66", "SELECT T1.[RepId], T1.[AppId], T1.[AppMnuGUID], T1.[AppMnuId], T2.[AppGUID], T1.[AppMnuName], T1.[AppMnuDsc] FROM (gam.[AppMenu] T1 WITH (UPDLOCK) INNER JOIN gam.[Application] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId] AND T2.[AppId] = T1.[AppId]) WHERE T1.[RepId] = @RepId AND T1.[AppId] = @AppId AND T1.[AppMnuGUID] = @AppMnuGUID",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ66,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ67", "UPDATE gam.[AppMenu] SET [AppMnuName]=@AppMnuName, [AppMnuDsc]=@AppMnuDsc  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId", GxErrorMask.GX_NOMASK,prmP00DJ67)
               ,                new CursorDef("P00DJ68", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ69", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ70", "SELECT [AppPropToken], [AppPropId], [RepId], [AppPropValue], [AppId] FROM gam.[ApplicationProp] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPropId] = @AppPropId ORDER BY [RepId], [AppId], [AppPropId], [AppPropToken]",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ70,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ71", "UPDATE gam.[ApplicationProp] SET [AppPropValue]=@AppPropValue  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPropId] = @AppPropId AND [AppPropToken] = @AppPropToken", GxErrorMask.GX_NOMASK,prmP00DJ71)
               ,                new CursorDef("P00DJ72", "SELECT [AppMnuOptId], [AppMnuId], [AppId], [RepId], [AppMnuOptGUID], [AppMnuOptName], [AppMnuOptDsc], [AppMnuOptType], [AppMnuOptRelAppId], [AppMnuOptRelMnuId], [AppMnuOptRelPrmGUID], [AppMnuOptRelPrmPar], [AppMnuOptOrder] FROM gam.[AppMenuOption] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptGUID] = @AppMnuOptGUID",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ72,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ73", "UPDATE gam.[AppMenuOption] SET [AppMnuOptName]=@AppMnuOptName, [AppMnuOptDsc]=@AppMnuOptDsc, [AppMnuOptType]=@AppMnuOptType, [AppMnuOptRelAppId]=@AppMnuOptRelAppId, [AppMnuOptRelMnuId]=@AppMnuOptRelMnuId, [AppMnuOptRelPrmGUID]=@AppMnuOptRelPrmGUID, [AppMnuOptRelPrmPar]=@AppMnuOptRelPrmPar, [AppMnuOptOrder]=@AppMnuOptOrder  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK,prmP00DJ73)
               ,                new CursorDef("P00DJ74", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ75", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ76", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ77", "SELECT T1.[RepId], T1.[AppRoleAppId], T1.[AppRoleRoleId], T2.[AppGUID] FROM (gam.[AppRole] T1 WITH (NOLOCK) INNER JOIN gam.[Application] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId] AND T2.[AppId] = T1.[AppRoleAppId]) WHERE T1.[RepId] = @RepId AND T1.[AppRoleAppId] = @AppRoleAppId AND T1.[AppRoleRoleId] = @AppRoleRoleId",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ77,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ78", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ79", "SELECT T1.[RepId], T1.[UserGUID], T1.[AppId], T1.[AppPrmGUID], T1.[UserAppPrmToken], T2.[AppGUID], T1.[UserAppPrmType], T1.[UserAppPrmInh] FROM (gam.[UserAppPrm] T1 WITH (UPDLOCK) INNER JOIN gam.[Application] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId] AND T2.[AppId] = T1.[AppId]) WHERE T1.[RepId] = @RepId AND T1.[UserGUID] = @UserGUID AND T1.[AppId] = @AppId AND T1.[AppPrmGUID] = @AppPrmGUID AND T1.[UserAppPrmToken] = @UserAppPrmToken",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ79,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ80", "UPDATE gam.[UserAppPrm] SET [UserAppPrmType]=@UserAppPrmType, [UserAppPrmInh]=@UserAppPrmInh  WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [UserAppPrmToken] = @UserAppPrmToken", GxErrorMask.GX_NOMASK,prmP00DJ80)
               ,                new CursorDef("P00DJ81", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ82", "SELECT T1.[RepId], T1.[AppId], T1.[RoleId], T1.[AppPrmGUID], T1.[RoleAppPrmToken], T2.[AppGUID], T1.[RoleAppPrmType], T1.[RoleAppPrmInh] FROM (gam.[RoleAppPrm] T1 WITH (UPDLOCK) INNER JOIN gam.[Application] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId] AND T2.[AppId] = T1.[AppId]) WHERE T1.[RepId] = @RepId AND T1.[RoleId] = @RoleId AND T1.[AppId] = @AppId AND T1.[AppPrmGUID] = @AppPrmGUID AND T1.[RoleAppPrmToken] = @RoleAppPrmToken",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ82,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ83", "UPDATE gam.[RoleAppPrm] SET [RoleAppPrmType]=@RoleAppPrmType, [RoleAppPrmInh]=@RoleAppPrmInh  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken", GxErrorMask.GX_NOMASK,prmP00DJ83)
               ,                new CursorDef("P00DJ84", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ85", "SELECT T1.[RepId], T1.[UserGUID], T1.[UserMemAppRoleAppId], T1.[UserMemAppRoleRoleId], T2.[AppGUID] FROM (gam.[UserMemAppRole] T1 WITH (NOLOCK) INNER JOIN gam.[Application] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId] AND T2.[AppId] = T1.[UserMemAppRoleAppId]) WHERE T1.[RepId] = @RepId AND T1.[UserGUID] = @UserGUID AND T1.[UserMemAppRoleAppId] = @UserMemAppRoleAppId AND T1.[UserMemAppRoleRoleId] = @UserMemAppRoleRoleId",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ85,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ86", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ87", "SELECT [RepId], [EveSusId], [EveSusDsc], [EveSusStatus], [EveSusEntity], [EveSusAction], [EveSusClassName], [EveSusFileName], [EveSusMethodName] FROM gam.[EventSuscription] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [EveSusId] = @EveSusId",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ87,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ88", "UPDATE gam.[EventSuscription] SET [EveSusDsc]=@EveSusDsc, [EveSusStatus]=@EveSusStatus, [EveSusEntity]=@EveSusEntity, [EveSusAction]=@EveSusAction, [EveSusClassName]=@EveSusClassName, [EveSusFileName]=@EveSusFileName, [EveSusMethodName]=@EveSusMethodName  WHERE [RepId] = @RepId AND [EveSusId] = @EveSusId", GxErrorMask.GX_NOMASK,prmP00DJ88)
               ,                new CursorDef("P00DJ89", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ90", "SELECT [AppId], [RepId], [AppGUID] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ90,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ91", "SELECT T1.[AppId], T1.[AppEnvId], T2.[AppGUID], T1.[RepId], T1.[AppEnvName], T1.[AppEnvSrvHost], T1.[AppEnvSrvPort], T1.[AppEnvSrvVirDir], T1.[AppEnvSrvHttps], T1.[AppEnvSrvPgmPac], T1.[AppEnvSrvPgmExt], T1.[AppEnvOrder] FROM (gam.[AppEnvironment] T1 WITH (UPDLOCK) INNER JOIN gam.[Application] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId] AND T2.[AppId] = T1.[AppId]) WHERE T1.[AppEnvId] = @AppEnvId",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ91,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ92", "UPDATE gam.[AppEnvironment] SET [AppEnvName]=@AppEnvName, [AppEnvSrvHost]=@AppEnvSrvHost, [AppEnvSrvPort]=@AppEnvSrvPort, [AppEnvSrvVirDir]=@AppEnvSrvVirDir, [AppEnvSrvHttps]=@AppEnvSrvHttps, [AppEnvSrvPgmPac]=@AppEnvSrvPgmPac, [AppEnvSrvPgmExt]=@AppEnvSrvPgmExt, [AppEnvOrder]=@AppEnvOrder  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppEnvId] = @AppEnvId", GxErrorMask.GX_NOMASK,prmP00DJ92)
               ,                new CursorDef("P00DJ93", "INSERT INTO gam.[AppEnvironment]([RepId], [AppId], [AppEnvId], [AppEnvGUID], [AppEnvSrvHost], [AppEnvSrvPort], [AppEnvSrvVirDir], [AppEnvSrvHttps], [AppEnvSrvPgmPac], [AppEnvSrvPgmExt], [AppEnvOrder], [AppEnvName], [AppEnvUpdDate]) VALUES(@RepId, @AppId, @AppEnvId, @AppEnvGUID, @AppEnvSrvHost, @AppEnvSrvPort, @AppEnvSrvVirDir, @AppEnvSrvHttps, @AppEnvSrvPgmPac, @AppEnvSrvPgmExt, @AppEnvOrder, @AppEnvName, @AppEnvUpdDate)", GxErrorMask.GX_NOMASK,prmP00DJ93)
               ,                new CursorDef("P00DJ94", "", GxErrorMask.GX_NOMASK,new Object[] {})
               ,                new CursorDef("P00DJ95", "SELECT T1.[AppId], T1.[AppCurEnvId], T1.[AppGUID], T1.[RepId], T2.[AppEnvSrvHost], T2.[AppEnvSrvPort], T2.[AppEnvSrvVirDir], T2.[AppEnvSrvHttps], T2.[AppEnvSrvPgmPac], T2.[AppEnvSrvPgmExt] FROM (gam.[Application] T1 WITH (NOLOCK) INNER JOIN gam.[AppEnvironment] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId] AND T2.[AppId] = T1.[AppId] AND T2.[AppEnvId] = T1.[AppCurEnvId]) WHERE T1.[RepId] = @RepId ORDER BY T1.[RepId], T1.[AppId]",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ95,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ96", "SELECT T1.[AppCurEnvId], T1.[RepId], T2.[AppEnvSrvHost], T2.[AppEnvSrvPort], T2.[AppEnvSrvVirDir], T2.[AppEnvSrvHttps], T2.[AppEnvSrvPgmPac], T2.[AppEnvSrvPgmExt], T1.[AppId] FROM (gam.[Application] T1 WITH (NOLOCK) INNER JOIN gam.[AppEnvironment] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId] AND T2.[AppId] = T1.[AppId]) WHERE T1.[RepId] = @RepId ORDER BY T1.[RepId], T1.[AppId], T2.[AppEnvId]",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ96,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ97", "SELECT [UserName], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE [UserNameSpace] = @UserNameSpace AND [UserAutTypeName] = @UserAutTypeName AND [UserName] = @UserName",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ97,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ98", "SELECT [UserEMail], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE [UserNameSpace] = @UserNameSpace AND [UserAutTypeName] = @UserAutTypeName AND [UserEMail] = @UserEMail",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ98,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ99", "SELECT [UserExtId], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE [UserNameSpace] = @UserNameSpace AND [UserAutTypeName] = @UserAutTypeName AND [UserExtId] = @UserExtId",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ99,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ100", "SELECT [UserName], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE [UserNameSpace] = @UserNameSpace AND [UserAutTypeName] = @UserAutTypeName AND [UserName] = @UserName",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ100,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ101", "SELECT [UserAttId], [UserGUID], [UserAttIsMV], [UserAttVal] FROM gam.[UserAtt] WITH (UPDLOCK) WHERE [UserGUID] = @UserGUID AND [UserAttId] = @UserAttId",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ101,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ102", "UPDATE gam.[UserAttMultiValue] SET [UserAttMVVal]=@UserAttMVVal  WHERE [UserGUID] = @UserGUID AND [UserAttId] = @UserAttId AND [UserAttMVId] = @UserAttMVId", GxErrorMask.GX_NOMASK,prmP00DJ102)
               ,                new CursorDef("P00DJ103", "INSERT INTO gam.[UserAttMultiValue]([UserGUID], [UserAttId], [UserAttMVId], [UserAttMVVal]) VALUES(@UserGUID, @UserAttId, @UserAttMVId, @UserAttMVVal)", GxErrorMask.GX_NOMASK,prmP00DJ103)
               ,                new CursorDef("P00DJ104", "UPDATE gam.[UserAtt] SET [UserAttIsMV]=@UserAttIsMV, [UserAttVal]=@UserAttVal  WHERE [UserGUID] = @UserGUID AND [UserAttId] = @UserAttId", GxErrorMask.GX_NOMASK,prmP00DJ104)
               ,                new CursorDef("P00DJ105", "INSERT INTO gam.[UserAtt]([UserGUID], [UserAttId], [UserAttIsMV], [UserAttVal]) VALUES(@UserGUID, @UserAttId, @UserAttIsMV, @UserAttVal)", GxErrorMask.GX_NOMASK,prmP00DJ105)
               ,                new CursorDef("P00DJ106", "INSERT INTO gam.[UserAttMultiValue]([UserGUID], [UserAttId], [UserAttMVId], [UserAttMVVal]) VALUES(@UserGUID, @UserAttId, @UserAttMVId, @UserAttMVVal)", GxErrorMask.GX_NOMASK,prmP00DJ106)
               ,                new CursorDef("P00DJ107", "SELECT [RoleGUID], [RepId], [RoleId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleGUID] = @RoleGUID",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ107,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ108", "SELECT [UserMemRoleRoleId], [UserGUID], [RepId] FROM gam.[UserMemRole] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemRoleRoleId] = @UserMemRoleRoleId",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ108,1, GxCacheFrequency.OFF ,true,false )
               ,                new CursorDef("P00DJ109", "UPDATE gam.[UserRepository] SET [UserRepMainRoleId]=@UserRepMainRoleId  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId", GxErrorMask.GX_NOMASK,prmP00DJ109)
               ,                new CursorDef("P00DJ110", "SELECT [AppPrmGUID], [AppId], [RepId], [AppPrmName] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID",false, GxErrorMask.GX_NOMASK, false, this,prmP00DJ110,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into buf. buf holds one single-element typed array
      /// per value, and each value is stored at index 0 of its array. Each array's element type
      /// must match the getter used, or the cast throws InvalidCastException. Column ordinals
      /// passed to rslt are 1-based and follow the SELECT list; buffer indexes are 0-based and also
      /// count a bool null flag after each nullable column, so the two numberings drift apart once
      /// a flag appears.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Dispatches on the statement's place in def. Only places holding a SELECT have a case;
         // for writes and empty slots no case matches, and the method returns without touching
         // buf.
         switch ( cursor )
         {
               // P00DJ2: its single key column goes into buf[0]; no null flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // P00DJ3, the repository row: 43 columns go into 49 buffers, because columns 8, 22,
               // 24, 25, 26 and 27 each get a wasNull flag right after the value. Trace: column 7
               // lands in buf[6], column 8 in buf[7] with its flag in buf[8], so column 9 lands in
               // buf[9]; after all six flags, column 43 lands in buf[48]. The two role ids,
               // columns 25 and 26, are read with getLong, which holds any value of a 12-digit
               // Decimal.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.getBool(5);
                  ((bool[]) buf[5])[0] = rslt.getBool(6);
                  ((bool[]) buf[6])[0] = rslt.getBool(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((string[]) buf[9])[0] = rslt.getVarchar(9);
                  ((string[]) buf[10])[0] = rslt.getVarchar(10);
                  ((string[]) buf[11])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[12])[0] = rslt.getBool(12);
                  ((bool[]) buf[13])[0] = rslt.getBool(13);
                  ((string[]) buf[14])[0] = rslt.getVarchar(14);
                  ((int[]) buf[15])[0] = rslt.getInt(15);
                  ((string[]) buf[16])[0] = rslt.getVarchar(16);
                  ((short[]) buf[17])[0] = rslt.getShort(17);
                  ((int[]) buf[18])[0] = rslt.getInt(18);
                  ((short[]) buf[19])[0] = rslt.getShort(19);
                  ((short[]) buf[20])[0] = rslt.getShort(20);
                  ((short[]) buf[21])[0] = rslt.getShort(21);
                  ((string[]) buf[22])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[23])[0] = rslt.wasNull(22);
                  ((int[]) buf[24])[0] = rslt.getInt(23);
                  ((string[]) buf[25])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[26])[0] = rslt.wasNull(24);
                  ((long[]) buf[27])[0] = rslt.getLong(25);
                  ((bool[]) buf[28])[0] = rslt.wasNull(25);
                  ((long[]) buf[29])[0] = rslt.getLong(26);
                  ((bool[]) buf[30])[0] = rslt.wasNull(26);
                  ((int[]) buf[31])[0] = rslt.getInt(27);
                  ((bool[]) buf[32])[0] = rslt.wasNull(27);
                  ((bool[]) buf[33])[0] = rslt.getBool(28);
                  ((bool[]) buf[34])[0] = rslt.getBool(29);
                  ((bool[]) buf[35])[0] = rslt.getBool(30);
                  ((bool[]) buf[36])[0] = rslt.getBool(31);
                  ((bool[]) buf[37])[0] = rslt.getBool(32);
                  ((bool[]) buf[38])[0] = rslt.getBool(33);
                  ((bool[]) buf[39])[0] = rslt.getBool(34);
                  ((bool[]) buf[40])[0] = rslt.getBool(35);
                  ((bool[]) buf[41])[0] = rslt.getBool(36);
                  ((bool[]) buf[42])[0] = rslt.getBool(37);
                  ((bool[]) buf[43])[0] = rslt.getBool(38);
                  ((bool[]) buf[44])[0] = rslt.getBool(39);
                  ((bool[]) buf[45])[0] = rslt.getBool(40);
                  ((bool[]) buf[46])[0] = rslt.getBool(41);
                  ((bool[]) buf[47])[0] = rslt.getBool(42);
                  ((string[]) buf[48])[0] = rslt.getVarchar(43);
                  return;
               // P00DJ7: the two key columns only, an int then a string.
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // P00DJ8: connection user, repository and connection name, in SELECT order, with no
               // null flags.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // P00DJ9: name first, then repository. This runs once for each connection row the
               // cursor yields.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // P00DJ12: three columns into five buffers. Description and version each get a
               // flag, so version, column 3, lands in buf[3] and its flag in buf[4].
               case 10 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // P00DJ14: id, description and version, read with no null flags.
               case 12 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // P00DJ16: six columns into seven buffers. Only the description, column 6, is
               // flagged, in buf[6].
               case 14 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.getBool(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  return;
               // P00DJ20: fifteen columns into seventeen buffers. SecPolId is column 3 in buf[2];
               // the three Int32 time values come next, then seven short settings in buf[6] to
               // buf[12]. Name and description are flagged, so description, column 15, lands in
               // buf[15] and its flag in buf[16].
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((short[]) buf[9])[0] = rslt.getShort(10);
                  ((short[]) buf[10])[0] = rslt.getShort(11);
                  ((short[]) buf[11])[0] = rslt.getShort(12);
                  ((short[]) buf[12])[0] = rslt.getShort(13);
                  ((string[]) buf[13])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[14])[0] = rslt.wasNull(14);
                  ((string[]) buf[15])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[16])[0] = rslt.wasNull(15);
                  return;
               // P00DJ23: RoleId comes first and is read as long, then RepId as int; this runs
               // once for each role the cursor yields.
               case 21 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // P00DJ24: seven columns into eleven buffers. RoleId, column 3, is a long in
               // buf[2]; external id, name, description and policy id each take a value and a
               // flag, so the policy id lands in buf[9] and its flag in buf[10].
               case 22 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((int[]) buf[9])[0] = rslt.getInt(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  return;
               // P00DJ28: six columns into ten buffers. The order differs from P00DJ24: external
               // id is column 2, with buf[1] and flag buf[2], and RoleId is column 3, in buf[3] as
               // long.
               case 26 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((int[]) buf[8])[0] = rslt.getInt(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  return;
               // P00DJ32: id, name and three-letter code as three strings with no flags.
               case 30 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // P00DJ35: repository then country id, key columns only.
               case 33 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // P00DJ36, the user row: 24 columns into 41 buffers, 17 of them nullable. Trace:
               // columns 1 to 6 have one flag, after column 2, so column 6 lands in buf[6]. With
               // three more flags before it, the birthday, column 10, lands in buf[13] via
               // getGXDateTime, with its flag in buf[14]. UserNotRcvInf, column 23, lands in
               // buf[38], and the photo, column 24, in buf[39] with its flag in buf[40].
               case 34 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  ((string[]) buf[11])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[14])[0] = rslt.wasNull(10);
                  ((string[]) buf[15])[0] = rslt.getVarchar(11);
                  ((string[]) buf[16])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[17])[0] = rslt.wasNull(12);
                  ((string[]) buf[18])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[19])[0] = rslt.wasNull(13);
                  ((string[]) buf[20])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[21])[0] = rslt.wasNull(14);
                  ((string[]) buf[22])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[23])[0] = rslt.wasNull(15);
                  ((string[]) buf[24])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[25])[0] = rslt.wasNull(16);
                  ((string[]) buf[26])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[27])[0] = rslt.wasNull(17);
                  ((string[]) buf[28])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[29])[0] = rslt.wasNull(18);
                  ((string[]) buf[30])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[31])[0] = rslt.wasNull(19);
                  ((string[]) buf[32])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[33])[0] = rslt.wasNull(20);
                  ((string[]) buf[34])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[35])[0] = rslt.wasNull(21);
                  ((string[]) buf[36])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[37])[0] = rslt.wasNull(22);
                  ((bool[]) buf[38])[0] = rslt.getBool(23);
                  ((string[]) buf[39])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[40])[0] = rslt.wasNull(24);
                  return;
               // P00DJ38: repository and question id as ints, then name and description, each
               // flagged.
               case 36 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // P00DJ41: policy id, minimum password length as short, then repository.
               case 39 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // P00DJ42: RoleId as long, its flagged description, then repository.
               case 40 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  return;
               // P00DJ43: six columns into ten buffers. The four link values, policy, main role,
               // question and answer, each take a value and a flag; the main role id is a long in
               // buf[4].
               case 41 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((int[]) buf[6])[0] = rslt.getInt(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  return;
               // P00DJ45: repository, then parent and child role ids as longs.
               case 43 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // P00DJ46: repository, user, role id, then the flagged creating user.
               case 44 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // P00DJ47, the application row: 31 columns into 50 buffers, because 19 columns are
               // nullable. Trace: AppName and AppDsc, columns 5 and 6, take buffers 4 to 7, so
               // AppCurEnvId, column 7, lands in buf[8] as long. Column 21 is read with
               // getGXDateTime, and columns 22 to 24 as bools, each flagged. The last two, AppType
               // as short and AppTypeId as long, land in buf[47] and buf[48], with AppTypeId's
               // flag in buf[49].
               case 45 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((long[]) buf[8])[0] = rslt.getLong(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((string[]) buf[10])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((string[]) buf[12])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((long[]) buf[14])[0] = rslt.getLong(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((long[]) buf[16])[0] = rslt.getLong(11);
                  ((bool[]) buf[17])[0] = rslt.wasNull(11);
                  ((bool[]) buf[18])[0] = rslt.getBool(12);
                  ((bool[]) buf[19])[0] = rslt.getBool(13);
                  ((int[]) buf[20])[0] = rslt.getInt(14);
                  ((bool[]) buf[21])[0] = rslt.getBool(15);
                  ((string[]) buf[22])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[23])[0] = rslt.wasNull(16);
                  ((string[]) buf[24])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[25])[0] = rslt.wasNull(17);
                  ((string[]) buf[26])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[27])[0] = rslt.wasNull(18);
                  ((string[]) buf[28])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[29])[0] = rslt.wasNull(19);
                  ((string[]) buf[30])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[31])[0] = rslt.wasNull(20);
                  ((DateTime[]) buf[32])[0] = rslt.getGXDateTime(21);
                  ((bool[]) buf[33])[0] = rslt.wasNull(21);
                  ((bool[]) buf[34])[0] = rslt.getBool(22);
                  ((bool[]) buf[35])[0] = rslt.wasNull(22);
                  ((bool[]) buf[36])[0] = rslt.getBool(23);
                  ((bool[]) buf[37])[0] = rslt.wasNull(23);
                  ((bool[]) buf[38])[0] = rslt.getBool(24);
                  ((bool[]) buf[39])[0] = rslt.wasNull(24);
                  ((string[]) buf[40])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[41])[0] = rslt.wasNull(25);
                  ((bool[]) buf[42])[0] = rslt.getBool(26);
                  ((bool[]) buf[43])[0] = rslt.getBool(27);
                  ((string[]) buf[44])[0] = rslt.getVarchar(28);
                  ((string[]) buf[45])[0] = rslt.getVarchar(29);
                  ((bool[]) buf[46])[0] = rslt.wasNull(29);
                  ((short[]) buf[47])[0] = rslt.getShort(30);
                  ((long[]) buf[48])[0] = rslt.getLong(31);
                  ((bool[]) buf[49])[0] = rslt.wasNull(31);
                  return;
               // P00DJ55: six columns into seven buffers. The joined application GUID is column 4,
               // and only the description, column 6, is flagged.
               case 53 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  return;
               // P00DJ59: eleven columns into sixteen buffers. AppPrmGUID, column 3, lands in
               // buf[2]; the joined application GUID is column 5, in buf[4]. The current
               // environment id is a flagged long in buf[9], and the token type GUID, column 11,
               // lands in buf[14] with its flag in buf[15].
               case 57 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((long[]) buf[9])[0] = rslt.getLong(8);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  ((string[]) buf[11])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  ((string[]) buf[13])[0] = rslt.getVarchar(10);
                  ((string[]) buf[14])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[15])[0] = rslt.wasNull(11);
                  return;
               // P00DJ65: the four key columns only, with no flags.
               case 63 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
               // P00DJ66: AppMnuId, column 4, lands in buf[3] as long; name and description are
               // flagged, in buf[5] to buf[8].
               case 64 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  return;
               // P00DJ70: the token comes first, in buf[0]. The value, column 4, takes buf[3] with
               // its flag in buf[4], and AppId, the last column, lands in buf[5] as long. This
               // runs once per token row.
               case 68 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  return;
               // P00DJ72: thirteen columns into nineteen buffers. The three ids come first as
               // longs, option, menu, application, then RepId as int. The type, column 8, is not
               // flagged and lands in buf[9]; the order, column 13, lands in buf[18].
               case 70 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getVarchar(8);
                  ((long[]) buf[10])[0] = rslt.getLong(9);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((long[]) buf[12])[0] = rslt.getLong(10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  ((string[]) buf[14])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[15])[0] = rslt.wasNull(11);
                  ((string[]) buf[16])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[17])[0] = rslt.wasNull(12);
                  ((int[]) buf[18])[0] = rslt.getInt(13);
                  return;
               // P00DJ77: repository, application id, role id, then the joined application GUID,
               // which is flagged.
               case 75 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // P00DJ79: eight columns with no flags. The joined application GUID is column 6, in
               // buf[5], and the inherit flag is a bool in buf[7].
               case 77 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[7])[0] = rslt.getBool(8);
                  return;
               // P00DJ82: the same eight-buffer shape as P00DJ79, but buf[1] holds AppId and
               // buf[2] holds RoleId, both longs, following the SELECT list.
               case 80 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[7])[0] = rslt.getBool(8);
                  return;
               // P00DJ85: five columns into six buffers; only the joined application GUID, column
               // 5, is flagged.
               case 83 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // P00DJ87: nine columns, repository then eight strings, with no flags.
               case 85 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  return;
               // P00DJ90: AppId as long, repository, then the application GUID.
               case 88 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // P00DJ91: twelve columns into seventeen buffers. Name, port, directory, package
               // and extension are flagged; host and the https flag are not. The order, column 12,
               // lands in buf[16].
               case 89 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((int[]) buf[7])[0] = rslt.getInt(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  ((bool[]) buf[11])[0] = rslt.getBool(9);
                  ((string[]) buf[12])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  ((string[]) buf[14])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[15])[0] = rslt.wasNull(11);
                  ((int[]) buf[16])[0] = rslt.getInt(12);
                  return;
               // P00DJ95: ten columns into seventeen buffers. AppCurEnvId, column 2, is a long
               // flagged in buf[2], so the application GUID, column 3, lands in buf[3]. The six
               // environment columns from the join are all flagged, and the last, column 10, lands
               // in buf[15] with its flag in buf[16].
               case 93 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((int[]) buf[7])[0] = rslt.getInt(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((bool[]) buf[11])[0] = rslt.getBool(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((string[]) buf[15])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  return;
               // P00DJ96: nine columns into sixteen buffers. AppCurEnvId, column 1, is flagged in
               // buf[1], and AppId, the last column, lands in buf[15] as long. The same
               // application repeats across rows, once per environment.
               case 94 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((bool[]) buf[9])[0] = rslt.getBool(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((long[]) buf[15])[0] = rslt.getLong(9);
                  return;
               // P00DJ97: four strings with no flags; the user GUID, column 4, lands in buf[3].
               case 95 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
               // P00DJ98: the same four-string layout, with the e-mail in buf[0].
               case 96 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
               // P00DJ99: the external id in column 1 is flagged, so the GUID, column 4, lands in
               // buf[4], not buf[3] as in the two lookups above.
               case 97 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  return;
               // P00DJ100: the same layout as P00DJ97, which has the same statement text.
               case 98 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
               // P00DJ101: attribute id and user, the multivalue flag as bool, then the flagged
               // single value.
               case 99 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // P00DJ107: GUID, repository, then RoleId as long in buf[2].
               case 105 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // P00DJ108: role id as long first, then user and repository.
               case 106 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // P00DJ110: permission GUID, AppId as long, repository, then the permission name in
               // buf[3].
               case 108 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
         }
      }

      /// <summary>
      /// Names the data store that these cursors belong to; every statement in def qualifies its
      /// tables with the gam schema.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
