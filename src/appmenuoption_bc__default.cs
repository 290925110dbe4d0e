/*
 * Supplies SQL Server statements for one menu option of the GAM store, plus the readers that
 * unpack their rows. The option row lives in gam.AppMenuOption, its per-language texts in
 * AppMenuOptionLng and its properties in AppMenuOptionProp, and other statements probe AppMenu and
 * AppPermission for referenced rows. A caller gets the cursor array from getCursors and runs a
 * statement by its position. It then passes the same position to getResults, which copies the
 * current row into the caller's typed buffers. The positions, the statement texts and the buffer
 * layouts must stay in step, and they all rest on the static def array that cursorDefinitions
 * fills once.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Data-store helper of appmenuoption_bc: the AppMenuOption row, its AppMenuOptionLng and
   /// AppMenuOptionProp levels, and the checks of the parent menu, the related sub-menu and the related
   /// permission.
   /// </summary>
   public class appmenuoption_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the cursor list that callers address by position. Position i always wraps def[i],
      /// the definition named BC001B followed by i+2, so cursor 4 runs BC001B6 and cursor 27 runs
      /// BC001B29. getResults uses the same positions to choose its buffer layout, so inserting,
      /// removing or reordering an entry here shifts every later index in both places.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must come before the array below, because def is a static field that stays null until
         // cursorDefinitions assigns it, and indexing it would throw NullReferenceException.
         cursorDefinitions();
         // The UpdateCursor entries at 11–13, 17–19 and 23–25 wrap the INSERT, UPDATE and DELETE
         // definitions of AppMenuOption, AppMenuOptionLng and AppMenuOptionProp, always in that
         // order. For example, 17 inserts a language row, 18 updates it and 19 deletes it. Every
         // other position wraps a SELECT and is a ForEachCursor.
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new ForEachCursor(def[6])
          ,new ForEachCursor(def[7])
          ,new ForEachCursor(def[8])
          ,new ForEachCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new UpdateCursor(def[11])
          ,new UpdateCursor(def[12])
          ,new UpdateCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new UpdateCursor(def[17])
          ,new UpdateCursor(def[18])
          ,new UpdateCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new ForEachCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new UpdateCursor(def[23])
          ,new UpdateCursor(def[24])
          ,new UpdateCursor(def[25])
          ,new ForEachCursor(def[26])
          ,new ForEachCursor(def[27])
         };
      }

      /// <summary>
      /// Static, so one set of definitions is shared by every instance of this helper; once
      /// assigned it is never rebuilt or replaced by this class.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Fills def with 28 definitions, each paired with its parameter array. In each array the
      /// ParDef entries follow the order in which their @ names appear in the statement text. A new
      /// parameter or column must therefore go into both the SQL and the array at the matching
      /// place.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The body runs only while def is null, so the first call pays for the build and later
         // calls return immediately with the existing definitions.
         if ( def == null )
         {
            Object[] prmBC001B2;
            // Parameters for BC001B2: the six-part key of AppMenuOptionProp. That is RepId as
            // Int32, AppId, AppMnuId and AppMnuOptId as Int64, the property id as NChar of length
            // 60 and the token as NChar of length 40. The same key shape is reused by BC001B3,
            // B23, B24 and B27.
            prmBC001B2 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptPropId",GXType.NChar,60,0) ,
            new ParDef("@AppMnuOptPropToken",GXType.NChar,40,0)
            };
            Object[] prmBC001B3;
            // Same key as BC001B2, because BC001B3 reads the same property row, only with NOLOCK
            // instead of UPDLOCK.
            prmBC001B3 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptPropId",GXType.NChar,60,0) ,
            new ParDef("@AppMnuOptPropToken",GXType.NChar,40,0)
            };
            Object[] prmBC001B4;
            // Parameters for BC001B4: the five-part key of AppMenuOptionLng, where the language id
            // is NChar of length 3. BC001B5, B17, B18 and B21 use the same shape.
            prmBC001B4 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptLngId",GXType.NChar,3,0)
            };
            Object[] prmBC001B5;
            // Same key as BC001B4, for the NOLOCK read of one language row.
            prmBC001B5 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptLngId",GXType.NChar,3,0)
            };
            Object[] prmBC001B6;
            // Parameters for BC001B6: the four-part AppMenuOption key of RepId, AppId, AppMnuId
            // and AppMnuOptId. None is Nullable, since every key part must carry a value for the
            // equality tests in the WHERE clause.
            prmBC001B6 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0)
            };
            Object[] prmBC001B7;
            // Same four-part key, for the NOLOCK read of the option row.
            prmBC001B7 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0)
            };
            Object[] prmBC001B8;
            // Parameters for BC001B8: the three-part AppMenu key, taken from the option's own
            // RepId, AppId and AppMnuId. A returned row confirms that the menu holding the option
            // exists.
            prmBC001B8 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0)
            };
            Object[] prmBC001B9;
            // Parameters for BC001B9. The option's related app id and related menu id are bound
            // into AppMenu's AppId and AppMnuId, so the lookup tests whether the referenced
            // sub-menu exists. Both are Nullable because the matching AppMenuOption columns are
            // written as Nullable in BC001B13 and B14.
            prmBC001B9 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppMnuOptRelAppId",GXType.Int64,12,0){Nullable=true} ,
            new ParDef("@AppMnuOptRelMnuId",GXType.Int64,12,0){Nullable=true}
            };
            Object[] prmBC001B10;
            // Parameters for BC001B10. The related app id and related permission GUID, a
            // 40-character NChar, are bound into AppPermission's AppId and AppPrmGUID, so the
            // lookup tests whether the referenced permission exists in the same repository.
            prmBC001B10 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppMnuOptRelAppId",GXType.Int64,12,0){Nullable=true} ,
            new ParDef("@AppMnuOptRelPrmGUID",GXType.NChar,40,0){Nullable=true}
            };
            Object[] prmBC001B11;
            // Four-part option key for BC001B11, which returns the full option row ordered by its
            // key.
            prmBC001B11 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0)
            };
            Object[] prmBC001B12;
            // Four-part option key for BC001B12, which returns only key columns and so serves as a
            // cheap existence test.
            prmBC001B12 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0)
            };
            Object[] prmBC001B13;
            // Parameters for BC001B13, the option INSERT, in the same order as its column list:
            // the id first and the RepId, AppId, AppMnuId parent key near the end. GUID, order and
            // type are not Nullable, alongside the keys. Name, description, resource, permission
            // parameters, audit dates and users, and the three relation values may be null.
            prmBC001B13 = new Object[] {
            new ParDef("@AppMnuOptId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptGUID",GXType.NChar,40,0) ,
            new ParDef("@AppMnuOptOrder",GXType.Int32,9,0) ,
            new ParDef("@AppMnuOptName",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("@AppMnuOptDsc",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppMnuOptType",GXType.NChar,1,0) ,
            new ParDef("@AppMnuOptResource",GXType.NVarChar,2048,100){Nullable=true} ,
            new ParDef("@AppMnuOptRelPrmPar",GXType.NVarChar,2048,100){Nullable=true} ,
            new ParDef("@AppMnuOptCreDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppMnuOptCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppMnuOptUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppMnuOptUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptRelAppId",GXType.Int64,12,0){Nullable=true} ,
            new ParDef("@AppMnuOptRelMnuId",GXType.Int64,12,0){Nullable=true} ,
            new ParDef("@AppMnuOptRelPrmGUID",GXType.NChar,40,0){Nullable=true}
            };
            Object[] prmBC001B14;
            // Parameters for BC001B14, the option UPDATE. The 14 SET values come first and the
            // four key values come last, matching their places in the statement. The key columns
            // are not among the SET targets, so this update changes the row's data but never moves
            // it to another key.
            prmBC001B14 = new Object[] {
            new ParDef("@AppMnuOptGUID",GXType.NChar,40,0) ,
            new ParDef("@AppMnuOptOrder",GXType.Int32,9,0) ,
            new ParDef("@AppMnuOptName",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("@AppMnuOptDsc",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppMnuOptType",GXType.NChar,1,0) ,
            new ParDef("@AppMnuOptResource",GXType.NVarChar,2048,100){Nullable=true} ,
            new ParDef("@AppMnuOptRelPrmPar",GXType.NVarChar,2048,100){Nullable=true} ,
            new ParDef("@AppMnuOptCreDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppMnuOptCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppMnuOptUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppMnuOptUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppMnuOptRelAppId",GXType.Int64,12,0){Nullable=true} ,
            new ParDef("@AppMnuOptRelMnuId",GXType.Int64,12,0){Nullable=true} ,
            new ParDef("@AppMnuOptRelPrmGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0)
            };
            Object[] prmBC001B15;
            // Four-part key for BC001B15. The DELETE matches on all four parts, so it removes at
            // most the one AppMenuOption row with that key.
            prmBC001B15 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0)
            };
            Object[] prmBC001B16;
            // Four-part key for BC001B16, whose SELECT text is identical to BC001B11.
            prmBC001B16 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0)
            };
            Object[] prmBC001B17;
            // Five-part key for BC001B17, which reads one language row through a ForEachCursor
            // with an ORDER BY on the full key.
            prmBC001B17 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptLngId",GXType.NChar,3,0)
            };
            Object[] prmBC001B18;
            // Five-part key for BC001B18, which returns only key columns to test whether that
            // language row already exists.
            prmBC001B18 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptLngId",GXType.NChar,3,0)
            };
            Object[] prmBC001B19;
            // Parameters for BC001B19, the language INSERT, in its column-list order. AppMnuId,
            // AppMnuOptId and the language id come first and RepId and AppId come last. Only the
            // translated name and description are Nullable.
            prmBC001B19 = new Object[] {
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptLngId",GXType.NChar,3,0) ,
            new ParDef("@AppMnuOptNameLng",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("@AppMnuOptDscLng",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC001B20;
            // Parameters for BC001B20. Only the translated name and description are set, and the
            // five key values follow them. A language row therefore cannot be re-keyed by an
            // update.
            prmBC001B20 = new Object[] {
            new ParDef("@AppMnuOptNameLng",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("@AppMnuOptDscLng",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptLngId",GXType.NChar,3,0)
            };
            Object[] prmBC001B21;
            // Five-part key for BC001B21, which deletes a single language row of the option.
            prmBC001B21 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptLngId",GXType.NChar,3,0)
            };
            Object[] prmBC001B22;
            // Parameters for BC001B22 hold only the four-part option key, with no language id. The
            // query therefore returns every language row of the option, ordered by language id.
            prmBC001B22 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0)
            };
            Object[] prmBC001B23;
            // Six-part property key for BC001B23, a keyed ForEachCursor read of one property row.
            prmBC001B23 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptPropId",GXType.NChar,60,0) ,
            new ParDef("@AppMnuOptPropToken",GXType.NChar,40,0)
            };
            Object[] prmBC001B24;
            // Six-part property key for BC001B24, which returns only key columns to test whether
            // that property row exists.
            prmBC001B24 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptPropId",GXType.NChar,60,0) ,
            new ParDef("@AppMnuOptPropToken",GXType.NChar,40,0)
            };
            Object[] prmBC001B25;
            // Parameters for BC001B25, the property INSERT, in its column-list order with RepId
            // and AppId last. Only the value, an NVarChar, is Nullable.
            prmBC001B25 = new Object[] {
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptPropId",GXType.NChar,60,0) ,
            new ParDef("@AppMnuOptPropToken",GXType.NChar,40,0) ,
            new ParDef("@AppMnuOptPropValue",GXType.NVarChar,2048,100){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmBC001B26;
            // Parameters for BC001B26. Only the value is updated, and the property id and token
            // stay fixed as part of the six key values that follow. Renaming a property through
            // this helper takes a delete (B27) plus an insert (B25).
            prmBC001B26 = new Object[] {
            new ParDef("@AppMnuOptPropValue",GXType.NVarChar,2048,100){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptPropId",GXType.NChar,60,0) ,
            new ParDef("@AppMnuOptPropToken",GXType.NChar,40,0)
            };
            Object[] prmBC001B27;
            // Six-part property key for BC001B27, which deletes one property row.
            prmBC001B27 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptPropId",GXType.NChar,60,0) ,
            new ParDef("@AppMnuOptPropToken",GXType.NChar,40,0)
            };
            Object[] prmBC001B28;
            // Parameters for BC001B28 hold only the four-part option key. The query therefore
            // lists every property of the option, ordered by property id and then token.
            prmBC001B28 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0)
            };
            Object[] prmBC001B29;
            // Three-part AppMenu key for BC001B29, the same parent-menu lookup as BC001B8.
            prmBC001B29 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0)
            };
            // Position i in this array holds definition BC001B followed by i+2, matching
            // getCursors. Each SELECT passes a count after its parameter array that equals its
            // OPTION (FAST n) value: 100 for the full option reads, 11 for language and property
            // reads and 1 for key-only reads. SELECTs without a FAST hint pass 1. BC001B29 differs
            // from BC001B8 only in using GxCacheFrequency.HARDLY_EVER instead of OFF. The INSERT,
            // UPDATE and DELETE entries use the shorter constructor, which takes just an error
            // mask and parameters.
            def= new CursorDef[] {
                 new CursorDef("BC001B2", "SELECT [AppMnuId], [AppMnuOptId], [AppMnuOptPropId], [AppMnuOptPropToken], [AppMnuOptPropValue], [RepId], [AppId] FROM gam.[AppMenuOptionProp] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId AND [AppMnuOptPropId] = @AppMnuOptPropId AND [AppMnuOptPropToken] = @AppMnuOptPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001B2,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001B3", "SELECT [AppMnuId], [AppMnuOptId], [AppMnuOptPropId], [AppMnuOptPropToken], [AppMnuOptPropValue], [RepId], [AppId] FROM gam.[AppMenuOptionProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId AND [AppMnuOptPropId] = @AppMnuOptPropId AND [AppMnuOptPropToken] = @AppMnuOptPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001B3,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001B4", "SELECT [AppMnuId], [AppMnuOptId], [AppMnuOptLngId], [AppMnuOptNameLng], [AppMnuOptDscLng], [RepId], [AppId] FROM gam.[AppMenuOptionLng] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId AND [AppMnuOptLngId] = @AppMnuOptLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001B4,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001B5", "SELECT [AppMnuId], [AppMnuOptId], [AppMnuOptLngId], [AppMnuOptNameLng], [AppMnuOptDscLng], [RepId], [AppId] FROM gam.[AppMenuOptionLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId AND [AppMnuOptLngId] = @AppMnuOptLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001B5,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001B6", "SELECT [AppMnuOptId], [AppMnuOptGUID], [AppMnuOptOrder], [AppMnuOptName], [AppMnuOptDsc], [AppMnuOptType], [AppMnuOptResource], [AppMnuOptRelPrmPar], [AppMnuOptCreDate], [AppMnuOptCreUser], [AppMnuOptUpdDate], [AppMnuOptUpdUser], [RepId], [AppId], [AppMnuId], [AppMnuOptRelAppId], [AppMnuOptRelMnuId], [AppMnuOptRelPrmGUID] FROM gam.[AppMenuOption] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001B6,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001B7", "SELECT [AppMnuOptId], [AppMnuOptGUID], [AppMnuOptOrder], [AppMnuOptName], [AppMnuOptDsc], [AppMnuOptType], [AppMnuOptResource], [AppMnuOptRelPrmPar], [AppMnuOptCreDate], [AppMnuOptCreUser], [AppMnuOptUpdDate], [AppMnuOptUpdUser], [RepId], [AppId], [AppMnuId], [AppMnuOptRelAppId], [AppMnuOptRelMnuId], [AppMnuOptRelPrmGUID] FROM gam.[AppMenuOption] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001B7,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001B8", "SELECT [RepId] FROM gam.[AppMenu] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001B8,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001B9", "SELECT [RepId] FROM gam.[AppMenu] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppMnuOptRelAppId AND [AppMnuId] = @AppMnuOptRelMnuId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001B9,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001B10", "SELECT [RepId] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppMnuOptRelAppId AND [AppPrmGUID] = @AppMnuOptRelPrmGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001B10,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001B11", "SELECT TM1.[AppMnuOptId], TM1.[AppMnuOptGUID], TM1.[AppMnuOptOrder], TM1.[AppMnuOptName], TM1.[AppMnuOptDsc], TM1.[AppMnuOptType], TM1.[AppMnuOptResource], TM1.[AppMnuOptRelPrmPar], TM1.[AppMnuOptCreDate], TM1.[AppMnuOptCreUser], TM1.[AppMnuOptUpdDate], TM1.[AppMnuOptUpdUser], TM1.[RepId], TM1.[AppId], TM1.[AppMnuId], TM1.[AppMnuOptRelAppId], TM1.[AppMnuOptRelMnuId], TM1.[AppMnuOptRelPrmGUID] FROM gam.[AppMenuOption] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[AppId] = @AppId and TM1.[AppMnuId] = @AppMnuId and TM1.[AppMnuOptId] = @AppMnuOptId ORDER BY TM1.[RepId], TM1.[AppId], TM1.[AppMnuId], TM1.[AppMnuOptId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001B11,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001B12", "SELECT [RepId], [AppId], [AppMnuId], [AppMnuOptId] FROM gam.[AppMenuOption] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001B12,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001B13", "INSERT INTO gam.[AppMenuOption]([AppMnuOptId], [AppMnuOptGUID], [AppMnuOptOrder], [AppMnuOptName], [AppMnuOptDsc], [AppMnuOptType], [AppMnuOptResource], [AppMnuOptRelPrmPar], [AppMnuOptCreDate], [AppMnuOptCreUser], [AppMnuOptUpdDate], [AppMnuOptUpdUser], [RepId], [AppId], [AppMnuId], [AppMnuOptRelAppId], [AppMnuOptRelMnuId], [AppMnuOptRelPrmGUID]) VALUES(@AppMnuOptId, @AppMnuOptGUID, @AppMnuOptOrder, @AppMnuOptName, @AppMnuOptDsc, @AppMnuOptType, @AppMnuOptResource, @AppMnuOptRelPrmPar, @AppMnuOptCreDate, @AppMnuOptCreUser, @AppMnuOptUpdDate, @AppMnuOptUpdUser, @RepId, @AppId, @AppMnuId, @AppMnuOptRelAppId, @AppMnuOptRelMnuId, @AppMnuOptRelPrmGUID)", GxErrorMask.GX_NOMASK, prmBC001B13)
                ,new CursorDef("BC001B14", "UPDATE gam.[AppMenuOption] SET [AppMnuOptGUID]=@AppMnuOptGUID, [AppMnuOptOrder]=@AppMnuOptOrder, [AppMnuOptName]=@AppMnuOptName, [AppMnuOptDsc]=@AppMnuOptDsc, [AppMnuOptType]=@AppMnuOptType, [AppMnuOptResource]=@AppMnuOptResource, [AppMnuOptRelPrmPar]=@AppMnuOptRelPrmPar, [AppMnuOptCreDate]=@AppMnuOptCreDate, [AppMnuOptCreUser]=@AppMnuOptCreUser, [AppMnuOptUpdDate]=@AppMnuOptUpdDate, [AppMnuOptUpdUser]=@AppMnuOptUpdUser, [AppMnuOptRelAppId]=@AppMnuOptRelAppId, [AppMnuOptRelMnuId]=@AppMnuOptRelMnuId, [AppMnuOptRelPrmGUID]=@AppMnuOptRelPrmGUID  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK, prmBC001B14)
                ,new CursorDef("BC001B15", "DELETE FROM gam.[AppMenuOption]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK, prmBC001B15)
                ,new CursorDef("BC001B16", "SELECT TM1.[AppMnuOptId], TM1.[AppMnuOptGUID], TM1.[AppMnuOptOrder], TM1.[AppMnuOptName], TM1.[AppMnuOptDsc], TM1.[AppMnuOptType], TM1.[AppMnuOptResource], TM1.[AppMnuOptRelPrmPar], TM1.[AppMnuOptCreDate], TM1.[AppMnuOptCreUser], TM1.[AppMnuOptUpdDate], TM1.[AppMnuOptUpdUser], TM1.[RepId], TM1.[AppId], TM1.[AppMnuId], TM1.[AppMnuOptRelAppId], TM1.[AppMnuOptRelMnuId], TM1.[AppMnuOptRelPrmGUID] FROM gam.[AppMenuOption] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[AppId] = @AppId and TM1.[AppMnuId] = @AppMnuId and TM1.[AppMnuOptId] = @AppMnuOptId ORDER BY TM1.[RepId], TM1.[AppId], TM1.[AppMnuId], TM1.[AppMnuOptId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001B16,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001B17", "SELECT [AppMnuId], [AppMnuOptId], [AppMnuOptLngId], [AppMnuOptNameLng], [AppMnuOptDscLng], [RepId], [AppId] FROM gam.[AppMenuOptionLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId and [AppMnuOptId] = @AppMnuOptId and [AppMnuOptLngId] = @AppMnuOptLngId ORDER BY [RepId], [AppId], [AppMnuId], [AppMnuOptId], [AppMnuOptLngId]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001B17,11, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001B18", "SELECT [RepId], [AppId], [AppMnuId], [AppMnuOptId], [AppMnuOptLngId] FROM gam.[AppMenuOptionLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId AND [AppMnuOptLngId] = @AppMnuOptLngId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001B18,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001B19", "INSERT INTO gam.[AppMenuOptionLng]([AppMnuId], [AppMnuOptId], [AppMnuOptLngId], [AppMnuOptNameLng], [AppMnuOptDscLng], [RepId], [AppId]) VALUES(@AppMnuId, @AppMnuOptId, @AppMnuOptLngId, @AppMnuOptNameLng, @AppMnuOptDscLng, @RepId, @AppId)", GxErrorMask.GX_NOMASK, prmBC001B19)
                ,new CursorDef("BC001B20", "UPDATE gam.[AppMenuOptionLng] SET [AppMnuOptNameLng]=@AppMnuOptNameLng, [AppMnuOptDscLng]=@AppMnuOptDscLng  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId AND [AppMnuOptLngId] = @AppMnuOptLngId", GxErrorMask.GX_NOMASK, prmBC001B20)
                ,new CursorDef("BC001B21", "DELETE FROM gam.[AppMenuOptionLng]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId AND [AppMnuOptLngId] = @AppMnuOptLngId", GxErrorMask.GX_NOMASK, prmBC001B21)
                ,new CursorDef("BC001B22", "SELECT [AppMnuId], [AppMnuOptId], [AppMnuOptLngId], [AppMnuOptNameLng], [AppMnuOptDscLng], [RepId], [AppId] FROM gam.[AppMenuOptionLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId and [AppMnuOptId] = @AppMnuOptId ORDER BY [RepId], [AppId], [AppMnuId], [AppMnuOptId], [AppMnuOptLngId]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001B22,11, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001B23", "SELECT [AppMnuId], [AppMnuOptId], [AppMnuOptPropId], [AppMnuOptPropToken], [AppMnuOptPropValue], [RepId], [AppId] FROM gam.[AppMenuOptionProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId and [AppMnuOptId] = @AppMnuOptId and [AppMnuOptPropId] = @AppMnuOptPropId and [AppMnuOptPropToken] = @AppMnuOptPropToken ORDER BY [RepId], [AppId], [AppMnuId], [AppMnuOptId], [AppMnuOptPropId], [AppMnuOptPropToken]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001B23,11, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001B24", "SELECT [RepId], [AppId], [AppMnuId], [AppMnuOptId], [AppMnuOptPropId], [AppMnuOptPropToken] FROM gam.[AppMenuOptionProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId AND [AppMnuOptPropId] = @AppMnuOptPropId AND [AppMnuOptPropToken] = @AppMnuOptPropToken  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001B24,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001B25", "INSERT INTO gam.[AppMenuOptionProp]([AppMnuId], [AppMnuOptId], [AppMnuOptPropId], [AppMnuOptPropToken], [AppMnuOptPropValue], [RepId], [AppId]) VALUES(@AppMnuId, @AppMnuOptId, @AppMnuOptPropId, @AppMnuOptPropToken, @AppMnuOptPropValue, @RepId, @AppId)", GxErrorMask.GX_NOMASK, prmBC001B25)
                ,new CursorDef("BC001B26", "UPDATE gam.[AppMenuOptionProp] SET [AppMnuOptPropValue]=@AppMnuOptPropValue  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId AND [AppMnuOptPropId] = @AppMnuOptPropId AND [AppMnuOptPropToken] = @AppMnuOptPropToken", GxErrorMask.GX_NOMASK, prmBC001B26)
                ,new CursorDef("BC001B27", "DELETE FROM gam.[AppMenuOptionProp]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId AND [AppMnuOptPropId] = @AppMnuOptPropId AND [AppMnuOptPropToken] = @AppMnuOptPropToken", GxErrorMask.GX_NOMASK, prmBC001B27)
                ,new CursorDef("BC001B28", "SELECT [AppMnuId], [AppMnuOptId], [AppMnuOptPropId], [AppMnuOptPropToken], [AppMnuOptPropValue], [RepId], [AppId] FROM gam.[AppMenuOptionProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId and [AppMnuOptId] = @AppMnuOptId ORDER BY [RepId], [AppId], [AppMnuId], [AppMnuOptId], [AppMnuOptPropId], [AppMnuOptPropToken]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001B28,11, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001B29", "SELECT [RepId] FROM gam.[AppMenu] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001B29,1, GxCacheFrequency.HARDLY_EVER ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf, where each buf[k] is a one-element
      /// typed array the caller supplied. Columns are numbered from 1 in SELECT order. A nullable
      /// column is followed by a bool slot set from wasNull on that same column, so buffer indexes
      /// run ahead of column numbers. A buffer of the wrong array type makes the cast throw
      /// InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cases exist only for SELECT positions. The INSERT, UPDATE and DELETE positions (11–13,
         // 17–19, 23–25) have no case and no default, so calling with them writes nothing.
         switch ( cursor )
         {
            // BC001B2, the locked property read. Its seven columns fill eight slots because only
            // the value (column 5) is nullable and gets its flag in buf[5]. RepId is read as int
            // and AppId as long, matching the Int32 and Int64 parameters, and the fixed lengths 60
            // and 40 match the key column sizes.
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 60);
               ((string[]) buf[3])[0] = rslt.getString(4, 40);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               ((int[]) buf[6])[0] = rslt.getInt(6);
               ((long[]) buf[7])[0] = rslt.getLong(7);
               // Each case ends with return, so C# never reaches the next case's assignments.
               return;
            // BC001B3 selects the same columns as BC001B2, so the buffer layout is identical and
            // callers can share one buffer set.
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 60);
               ((string[]) buf[3])[0] = rslt.getString(4, 40);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               ((int[]) buf[6])[0] = rslt.getInt(6);
               ((long[]) buf[7])[0] = rslt.getLong(7);
               return;
            // BC001B4, the locked language read. Its seven columns fill nine slots: name and
            // description are both nullable, with flags in buf[4] and buf[6]. The language id is
            // read with length 3, and RepId and AppId land in buf[7] and buf[8] because the SELECT
            // lists them last.
            case 2 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 3);
               ((string[]) buf[3])[0] = rslt.getString(4, 60);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((int[]) buf[7])[0] = rslt.getInt(6);
               ((long[]) buf[8])[0] = rslt.getLong(7);
               return;
            // BC001B5, the NOLOCK twin of BC001B4, with the same nine-slot layout.
            case 3 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 3);
               ((string[]) buf[3])[0] = rslt.getString(4, 60);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((int[]) buf[7])[0] = rslt.getInt(6);
               ((long[]) buf[8])[0] = rslt.getLong(7);
               return;
            // BC001B6, the locked option read. Its 18 columns include 11 nullable ones, giving 29
            // slots (0–28). For example, column 16 (related app id) goes to buf[23] with its flag
            // in buf[24], and column 18 (related permission GUID) goes to buf[27] with its flag in
            // buf[28]. The type, a one-character NChar, is not nullable and has no flag.
            case 4 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 60);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((string[]) buf[7])[0] = rslt.getString(6, 1);
               ((string[]) buf[8])[0] = rslt.getVarchar(7);
               ((bool[]) buf[9])[0] = rslt.wasNull(7);
               ((string[]) buf[10])[0] = rslt.getVarchar(8);
               ((bool[]) buf[11])[0] = rslt.wasNull(8);
               ((DateTime[]) buf[12])[0] = rslt.getGXDateTime(9);
               ((bool[]) buf[13])[0] = rslt.wasNull(9);
               ((string[]) buf[14])[0] = rslt.getVarchar(10);
               ((bool[]) buf[15])[0] = rslt.wasNull(10);
               ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(11);
               ((bool[]) buf[17])[0] = rslt.wasNull(11);
               ((string[]) buf[18])[0] = rslt.getVarchar(12);
               ((bool[]) buf[19])[0] = rslt.wasNull(12);
               ((int[]) buf[20])[0] = rslt.getInt(13);
               ((long[]) buf[21])[0] = rslt.getLong(14);
               ((long[]) buf[22])[0] = rslt.getLong(15);
               ((long[]) buf[23])[0] = rslt.getLong(16);
               ((bool[]) buf[24])[0] = rslt.wasNull(16);
               ((long[]) buf[25])[0] = rslt.getLong(17);
               ((bool[]) buf[26])[0] = rslt.wasNull(17);
               ((string[]) buf[27])[0] = rslt.getString(18, 40);
               ((bool[]) buf[28])[0] = rslt.wasNull(18);
               return;
            // BC001B7, the NOLOCK twin of BC001B6, with the same 29-slot layout.
            case 5 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 60);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((string[]) buf[7])[0] = rslt.getString(6, 1);
               ((string[]) buf[8])[0] = rslt.getVarchar(7);
               ((bool[]) buf[9])[0] = rslt.wasNull(7);
               ((string[]) buf[10])[0] = rslt.getVarchar(8);
               ((bool[]) buf[11])[0] = rslt.wasNull(8);
               ((DateTime[]) buf[12])[0] = rslt.getGXDateTime(9);
               ((bool[]) buf[13])[0] = rslt.wasNull(9);
               ((string[]) buf[14])[0] = rslt.getVarchar(10);
               ((bool[]) buf[15])[0] = rslt.wasNull(10);
               ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(11);
               ((bool[]) buf[17])[0] = rslt.wasNull(11);
               ((string[]) buf[18])[0] = rslt.getVarchar(12);
               ((bool[]) buf[19])[0] = rslt.wasNull(12);
               ((int[]) buf[20])[0] = rslt.getInt(13);
               ((long[]) buf[21])[0] = rslt.getLong(14);
               ((long[]) buf[22])[0] = rslt.getLong(15);
               ((long[]) buf[23])[0] = rslt.getLong(16);
               ((bool[]) buf[24])[0] = rslt.wasNull(16);
               ((long[]) buf[25])[0] = rslt.getLong(17);
               ((bool[]) buf[26])[0] = rslt.wasNull(17);
               ((string[]) buf[27])[0] = rslt.getString(18, 40);
               ((bool[]) buf[28])[0] = rslt.wasNull(18);
               return;
            // BC001B8 reads only RepId. Because the WHERE clause pins all three AppMenu key parts,
            // a row comes back only when the option's parent menu exists.
            case 6 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // BC001B9 also reads only RepId. Its row appears only when AppMenu holds a menu with
            // the option's related app id and related menu id.
            case 7 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // BC001B10 reads RepId only. Its row appears only when AppPermission holds a
            // permission with the related app id and related permission GUID.
            case 8 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // BC001B11 has the same column list as BC001B6, so it uses the same 29-slot layout.
            case 9 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 60);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((string[]) buf[7])[0] = rslt.getString(6, 1);
               ((string[]) buf[8])[0] = rslt.getVarchar(7);
               ((bool[]) buf[9])[0] = rslt.wasNull(7);
               ((string[]) buf[10])[0] = rslt.getVarchar(8);
               ((bool[]) buf[11])[0] = rslt.wasNull(8);
               ((DateTime[]) buf[12])[0] = rslt.getGXDateTime(9);
               ((bool[]) buf[13])[0] = rslt.wasNull(9);
               ((string[]) buf[14])[0] = rslt.getVarchar(10);
               ((bool[]) buf[15])[0] = rslt.wasNull(10);
               ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(11);
               ((bool[]) buf[17])[0] = rslt.wasNull(11);
               ((string[]) buf[18])[0] = rslt.getVarchar(12);
               ((bool[]) buf[19])[0] = rslt.wasNull(12);
               ((int[]) buf[20])[0] = rslt.getInt(13);
               ((long[]) buf[21])[0] = rslt.getLong(14);
               ((long[]) buf[22])[0] = rslt.getLong(15);
               ((long[]) buf[23])[0] = rslt.getLong(16);
               ((bool[]) buf[24])[0] = rslt.wasNull(16);
               ((long[]) buf[25])[0] = rslt.getLong(17);
               ((bool[]) buf[26])[0] = rslt.wasNull(17);
               ((string[]) buf[27])[0] = rslt.getString(18, 40);
               ((bool[]) buf[28])[0] = rslt.wasNull(18);
               return;
            // BC001B12 returns only the four key columns: RepId as int and the three Int64 parts
            // as long. No null flags are read, because key parameters are never Nullable.
            case 10 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               return;
            // BC001B16 has SQL identical to BC001B11 and uses the same 29-slot option layout.
            case 14 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 60);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((string[]) buf[7])[0] = rslt.getString(6, 1);
               ((string[]) buf[8])[0] = rslt.getVarchar(7);
               ((bool[]) buf[9])[0] = rslt.wasNull(7);
               ((string[]) buf[10])[0] = rslt.getVarchar(8);
               ((bool[]) buf[11])[0] = rslt.wasNull(8);
               ((DateTime[]) buf[12])[0] = rslt.getGXDateTime(9);
               ((bool[]) buf[13])[0] = rslt.wasNull(9);
               ((string[]) buf[14])[0] = rslt.getVarchar(10);
               ((bool[]) buf[15])[0] = rslt.wasNull(10);
               ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(11);
               ((bool[]) buf[17])[0] = rslt.wasNull(11);
               ((string[]) buf[18])[0] = rslt.getVarchar(12);
               ((bool[]) buf[19])[0] = rslt.wasNull(12);
               ((int[]) buf[20])[0] = rslt.getInt(13);
               ((long[]) buf[21])[0] = rslt.getLong(14);
               ((long[]) buf[22])[0] = rslt.getLong(15);
               ((long[]) buf[23])[0] = rslt.getLong(16);
               ((bool[]) buf[24])[0] = rslt.wasNull(16);
               ((long[]) buf[25])[0] = rslt.getLong(17);
               ((bool[]) buf[26])[0] = rslt.wasNull(17);
               ((string[]) buf[27])[0] = rslt.getString(18, 40);
               ((bool[]) buf[28])[0] = rslt.wasNull(18);
               return;
            // BC001B17, the keyed language read, uses the nine-slot language layout of cases 2 and
            // 3.
            case 15 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 3);
               ((string[]) buf[3])[0] = rslt.getString(4, 60);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((int[]) buf[7])[0] = rslt.getInt(6);
               ((long[]) buf[8])[0] = rslt.getLong(7);
               return;
            // BC001B18 returns the five key columns of a language row, with the three-character
            // language id in buf[4].
            case 16 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               ((string[]) buf[4])[0] = rslt.getString(5, 3);
               return;
            // BC001B22 lists all language rows of one option, and each row it yields is unpacked
            // with the nine-slot language layout.
            case 20 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 3);
               ((string[]) buf[3])[0] = rslt.getString(4, 60);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((int[]) buf[7])[0] = rslt.getInt(6);
               ((long[]) buf[8])[0] = rslt.getLong(7);
               return;
            // BC001B23, the keyed property read, uses the eight-slot property layout of cases 0
            // and 1.
            case 21 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 60);
               ((string[]) buf[3])[0] = rslt.getString(4, 40);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               ((int[]) buf[6])[0] = rslt.getInt(6);
               ((long[]) buf[7])[0] = rslt.getLong(7);
               return;
            // BC001B24 returns the six key columns of a property row, with the id (length 60) in
            // buf[4] and the token (length 40) in buf[5].
            case 22 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               ((string[]) buf[4])[0] = rslt.getString(5, 60);
               ((string[]) buf[5])[0] = rslt.getString(6, 40);
               return;
            // BC001B28 lists all properties of one option, and each row is unpacked with the
            // eight-slot property layout.
            case 26 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 60);
               ((string[]) buf[3])[0] = rslt.getString(4, 40);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               ((int[]) buf[6])[0] = rslt.getInt(6);
               ((long[]) buf[7])[0] = rslt.getLong(7);
               return;
            // BC001B29 repeats the parent-menu check of case 6, so only RepId is read.
            case 27 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
         }
      }

      /// <summary>
      /// Names the data store these definitions belong to; every statement above addresses tables
      /// in the gam schema of that store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
