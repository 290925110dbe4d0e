/*
 * Holds the fixed SQL Server statements that read, check and write the menu rows of one
 * application in the gam schema, together with the menu's Lng and Prop child rows.
 * cursorDefinitions builds one shared static table of 30 statement definitions, once. getCursors
 * wraps each entry, by its index, in a row-reading or a row-changing cursor, so an entry's
 * position is its cursor number. getResults then copies the columns of the current row of a
 * reading cursor into the caller's one-element buffers, chosen by that same number. The order of
 * def, the order in getCursors and the case numbers in getResults must therefore stay aligned.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Data-store helper of appmenu_bc: the AppMenu row, its AppMenuLng and AppMenuProp levels, the
   /// Application it belongs to, the unique GUID and token checks and the AppMenuOption rows that
   /// still point at a menu before it is deleted.
   /// </summary>
   public class appmenu_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor per entry of def, in the same order, so cursor number n always runs
      /// def[n]. The 21 SELECT statements get a ForEachCursor. The nine INSERT, UPDATE and DELETE
      /// statements (numbers 11-13, 19-21 and 25-27) get an UpdateCursor. Moving an entry in def
      /// without moving it here would pair a statement with the wrong kind of cursor and shift
      /// every later number.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // This must run before the array below is built, because def stays null until the first
         // call and indexing it would throw.
         cursorDefinitions();
         // A new array of cursor objects is made on every call, but all of them wrap the same
         // shared CursorDef instances.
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
          ,new ForEachCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new UpdateCursor(def[19])
          ,new UpdateCursor(def[20])
          ,new UpdateCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
          ,new UpdateCursor(def[25])
          ,new UpdateCursor(def[26])
          ,new UpdateCursor(def[27])
          ,new ForEachCursor(def[28])
          ,new ForEachCursor(def[29])
         };
      }

      /// <summary>
      /// Static, so every instance of this helper shares one table of definitions; it stays null
      /// until cursorDefinitions first runs.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the parameter lists and the 30 statement definitions. Each prm array lists its
      /// parameters in the order their placeholders first appear in the SQL text it is paired with,
      /// so the array and the statement must be edited together.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Later calls skip the whole block and reuse the table built on the first call.
         if ( def == null )
         {
            // Full key of an AppMenuProp row: repository, application, menu, property id and
            // property token. BC00173, BC001725, BC001726 and BC001729 filter on the same five
            // columns in the same order.
            Object[] prmBC00172;
            prmBC00172 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuPropId",GXType.NChar,60,0) ,
            new ParDef("@AppMnuPropToken",GXType.NChar,40,0)
            };
            // Same five key parameters as prmBC00172, used for the lock-free read of the same Prop
            // row.
            Object[] prmBC00173;
            prmBC00173 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuPropId",GXType.NChar,60,0) ,
            new ParDef("@AppMnuPropToken",GXType.NChar,40,0)
            };
            // Four-part key of an AppMenuLng row. The language id is three characters wide, the
            // same length getResults reads back for that column.
            Object[] prmBC00174;
            prmBC00174 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuLngId",GXType.NChar,3,0)
            };
            // Same Lng key as prmBC00174, used by the lock-free variant of that read.
            Object[] prmBC00175;
            prmBC00175 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuLngId",GXType.NChar,3,0)
            };
            // Three-part key of an AppMenu row, used by the locking read BC00176.
            Object[] prmBC00176;
            prmBC00176 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0)
            };
            // Same menu key, used by the lock-free read BC00177.
            Object[] prmBC00177;
            prmBC00177 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0)
            };
            // Only repository and application appear here, because BC00178 checks that the parent
            // Application row exists and involves no menu id.
            Object[] prmBC00178;
            prmBC00178 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            // Menu key for BC00179, whose row getResults fills in the same layout as the direct
            // menu reads.
            Object[] prmBC00179;
            prmBC00179 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0)
            };
            // The GUID sits between the application and the menu id because that is where it first
            // appears in BC001710. The second @RepId and @AppId in that statement reuse these same
            // named entries. Example: if menu 5 is saved with a GUID that menu 7 of the same
            // application already has, the query returns menu 7's row. If only menu 5 holds that
            // GUID, it returns nothing.
            Object[] prmBC001710;
            prmBC001710 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuGUID",GXType.NChar,40,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0)
            };
            // Same shape as prmBC001710, but it carries the 254-character token instead, for the
            // token conflict check BC001711.
            Object[] prmBC001711;
            prmBC001711 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuToken",GXType.NChar,254,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0)
            };
            // Menu key for BC001712, which reads back only the key columns.
            Object[] prmBC001712;
            prmBC001712 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0)
            };
            // Every AppMenu column in INSERT order, with the keys RepId and AppId last. Only
            // AppMnuName and AppMnuDsc are marked Nullable, and these are the two menu columns for
            // which getResults records a null flag.
            Object[] prmBC001713;
            prmBC001713 = new Object[] {
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuGUID",GXType.NChar,40,0) ,
            new ParDef("@AppMnuToken",GXType.NChar,254,0) ,
            new ParDef("@AppMnuName",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("@AppMnuDsc",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppMnuSerOpt",GXType.Int64,12,0) ,
            new ParDef("@AppMnuCreDate",GXType.DateTime,10,5) ,
            new ParDef("@AppMnuCreUser",GXType.NVarChar,250,60) ,
            new ParDef("@AppMnuUpdDate",GXType.DateTime,10,5) ,
            new ParDef("@AppMnuUpdUser",GXType.NVarChar,250,60) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            // The SET columns come first and the three key columns last, in the order the UPDATE
            // text uses them. AppMnuId therefore moves from first place in the insert list to last
            // place here.
            Object[] prmBC001714;
            prmBC001714 = new Object[] {
            new ParDef("@AppMnuGUID",GXType.NChar,40,0) ,
            new ParDef("@AppMnuToken",GXType.NChar,254,0) ,
            new ParDef("@AppMnuName",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("@AppMnuDsc",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppMnuSerOpt",GXType.Int64,12,0) ,
            new ParDef("@AppMnuCreDate",GXType.DateTime,10,5) ,
            new ParDef("@AppMnuCreUser",GXType.NVarChar,250,60) ,
            new ParDef("@AppMnuUpdDate",GXType.DateTime,10,5) ,
            new ParDef("@AppMnuUpdUser",GXType.NVarChar,250,60) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0)
            };
            // Menu key for the DELETE of one AppMenu row.
            Object[] prmBC001715;
            prmBC001715 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0)
            };
            // Menu key for BC001716. There @AppId and @AppMnuId are compared with the
            // AppMnuOptRelAppId and AppMnuOptRelMnuId columns of AppMenuOption, not with the
            // option's own AppId and AppMnuId.
            Object[] prmBC001716;
            prmBC001716 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0)
            };
            // Menu key for BC001717, which looks for option rows that belong to the menu itself.
            Object[] prmBC001717;
            prmBC001717 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0)
            };
            // Menu key for BC001718, whose SQL text is identical to BC00179.
            Object[] prmBC001718;
            prmBC001718 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0)
            };
            // Lng key for the ordered single-language read BC001719.
            Object[] prmBC001719;
            prmBC001719 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuLngId",GXType.NChar,3,0)
            };
            // Lng key for BC001720, which returns only the key columns.
            Object[] prmBC001720;
            prmBC001720 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuLngId",GXType.NChar,3,0)
            };
            // AppMenuLng columns in INSERT order. Only the localized name and description are
            // nullable.
            Object[] prmBC001721;
            prmBC001721 = new Object[] {
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuLngId",GXType.NChar,3,0) ,
            new ParDef("@AppMnuNameLng",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("@AppMnuDscLng",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            // Only the localized name and description can change here. The four key columns come
            // last, as in the UPDATE's WHERE clause.
            Object[] prmBC001722;
            prmBC001722 = new Object[] {
            new ParDef("@AppMnuNameLng",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("@AppMnuDscLng",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuLngId",GXType.NChar,3,0)
            };
            // Lng key for the DELETE of one language row.
            Object[] prmBC001723;
            prmBC001723 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuLngId",GXType.NChar,3,0)
            };
            // Menu key without a language id, so BC001724 returns every language row of the menu.
            Object[] prmBC001724;
            prmBC001724 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0)
            };
            // Prop key for the ordered read BC001725.
            Object[] prmBC001725;
            prmBC001725 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuPropId",GXType.NChar,60,0) ,
            new ParDef("@AppMnuPropToken",GXType.NChar,40,0)
            };
            // Prop key for BC001726, which returns only the five key columns.
            Object[] prmBC001726;
            prmBC001726 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuPropId",GXType.NChar,60,0) ,
            new ParDef("@AppMnuPropToken",GXType.NChar,40,0)
            };
            // AppMenuProp columns in INSERT order. The value is the only nullable column of this
            // table and its only NVarChar one.
            Object[] prmBC001727;
            prmBC001727 = new Object[] {
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuPropId",GXType.NChar,60,0) ,
            new ParDef("@AppMnuPropToken",GXType.NChar,40,0) ,
            new ParDef("@APPMnuPropValue",GXType.NVarChar,2048,100){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            // The value comes first, then the five-part key of the WHERE clause. None of the
            // UPDATE statements in this table changes a key column of a Prop, Lng or menu row.
            Object[] prmBC001728;
            prmBC001728 = new Object[] {
            new ParDef("@APPMnuPropValue",GXType.NVarChar,2048,100){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuPropId",GXType.NChar,60,0) ,
            new ParDef("@AppMnuPropToken",GXType.NChar,40,0)
            };
            // Prop key for the DELETE of one property row.
            Object[] prmBC001729;
            prmBC001729 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuPropId",GXType.NChar,60,0) ,
            new ParDef("@AppMnuPropToken",GXType.NChar,40,0)
            };
            // Menu key without property id or token, so BC001730 lists all properties of the menu.
            Object[] prmBC001730;
            prmBC001730 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0)
            };
            // Application key for BC001731, the second Application lookup.
            Object[] prmBC001731;
            prmBC001731 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            // Positions in this array are the cursor numbers used by getCursors and getResults:
            // 0-1 Prop read with and without lock, 2-3 Lng read, 4-5 menu read, 6 Application, 7
            // menu, 8-9 GUID and token conflicts, 10 menu key, 11-13 menu writes, 14-15 option
            // references, 16 menu, 17-18 Lng, 19-21 Lng writes, 22 all Lngs, 23-24 Prop, 25-27
            // Prop writes, 28 all Props, 29 Application. UPDLOCK reads hold an update lock until
            // the transaction ends. NOLOCK reads take no shared lock and can see uncommitted
            // changes.
            def= new CursorDef[] {
                 new CursorDef("BC00172", "SELECT [AppMnuId], [AppMnuPropId], [AppMnuPropToken], [APPMnuPropValue], [RepId], [AppId] FROM gam.[AppMenuProp] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuPropId] = @AppMnuPropId AND [AppMnuPropToken] = @AppMnuPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00172,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC00173", "SELECT [AppMnuId], [AppMnuPropId], [AppMnuPropToken], [APPMnuPropValue], [RepId], [AppId] FROM gam.[AppMenuProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuPropId] = @AppMnuPropId AND [AppMnuPropToken] = @AppMnuPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00173,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC00174", "SELECT [AppMnuId], [AppMnuLngId], [AppMnuNameLng], [AppMnuDscLng], [RepId], [AppId] FROM gam.[AppMenuLng] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuLngId] = @AppMnuLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00174,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC00175", "SELECT [AppMnuId], [AppMnuLngId], [AppMnuNameLng], [AppMnuDscLng], [RepId], [AppId] FROM gam.[AppMenuLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuLngId] = @AppMnuLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00175,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC00176", "SELECT [AppMnuId], [AppMnuGUID], [AppMnuToken], [AppMnuName], [AppMnuDsc], [AppMnuSerOpt], [AppMnuCreDate], [AppMnuCreUser], [AppMnuUpdDate], [AppMnuUpdUser], [RepId], [AppId] FROM gam.[AppMenu] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00176,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC00177", "SELECT [AppMnuId], [AppMnuGUID], [AppMnuToken], [AppMnuName], [AppMnuDsc], [AppMnuSerOpt], [AppMnuCreDate], [AppMnuCreUser], [AppMnuUpdDate], [AppMnuUpdUser], [RepId], [AppId] FROM gam.[AppMenu] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00177,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC00178", "SELECT [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00178,1, GxCacheFrequency.TIME_TO_TIME ,true,false )
                ,new CursorDef("BC00179", "SELECT TM1.[AppMnuId], TM1.[AppMnuGUID], TM1.[AppMnuToken], TM1.[AppMnuName], TM1.[AppMnuDsc], TM1.[AppMnuSerOpt], TM1.[AppMnuCreDate], TM1.[AppMnuCreUser], TM1.[AppMnuUpdDate], TM1.[AppMnuUpdUser], TM1.[RepId], TM1.[AppId] FROM gam.[AppMenu] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[AppId] = @AppId and TM1.[AppMnuId] = @AppMnuId ORDER BY TM1.[RepId], TM1.[AppId], TM1.[AppMnuId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC00179,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001710", "SELECT [RepId] FROM gam.[AppMenu] WITH (NOLOCK) WHERE ([RepId] = @RepId AND [AppId] = @AppId AND [AppMnuGUID] = @AppMnuGUID) AND (Not ( [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId)) ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001710,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001711", "SELECT [RepId] FROM gam.[AppMenu] WITH (NOLOCK) WHERE ([RepId] = @RepId AND [AppId] = @AppId AND [AppMnuToken] = @AppMnuToken) AND (Not ( [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId)) ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001711,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001712", "SELECT [RepId], [AppId], [AppMnuId] FROM gam.[AppMenu] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001712,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001713", "INSERT INTO gam.[AppMenu]([AppMnuId], [AppMnuGUID], [AppMnuToken], [AppMnuName], [AppMnuDsc], [AppMnuSerOpt], [AppMnuCreDate], [AppMnuCreUser], [AppMnuUpdDate], [AppMnuUpdUser], [RepId], [AppId]) VALUES(@AppMnuId, @AppMnuGUID, @AppMnuToken, @AppMnuName, @AppMnuDsc, @AppMnuSerOpt, @AppMnuCreDate, @AppMnuCreUser, @AppMnuUpdDate, @AppMnuUpdUser, @RepId, @AppId)", GxErrorMask.GX_NOMASK, prmBC001713)
                ,new CursorDef("BC001714", "UPDATE gam.[AppMenu] SET [AppMnuGUID]=@AppMnuGUID, [AppMnuToken]=@AppMnuToken, [AppMnuName]=@AppMnuName, [AppMnuDsc]=@AppMnuDsc, [AppMnuSerOpt]=@AppMnuSerOpt, [AppMnuCreDate]=@AppMnuCreDate, [AppMnuCreUser]=@AppMnuCreUser, [AppMnuUpdDate]=@AppMnuUpdDate, [AppMnuUpdUser]=@AppMnuUpdUser  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId", GxErrorMask.GX_NOMASK, prmBC001714)
                ,new CursorDef("BC001715", "DELETE FROM gam.[AppMenu]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId", GxErrorMask.GX_NOMASK, prmBC001715)
                ,new CursorDef("BC001716", "SELECT TOP 1 [RepId], [AppId], [AppMnuId], [AppMnuOptId] FROM gam.[AppMenuOption] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppMnuOptRelAppId] = @AppId AND [AppMnuOptRelMnuId] = @AppMnuId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001716,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001717", "SELECT TOP 1 [RepId], [AppId], [AppMnuId], [AppMnuOptId] FROM gam.[AppMenuOption] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001717,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001718", "SELECT TM1.[AppMnuId], TM1.[AppMnuGUID], TM1.[AppMnuToken], TM1.[AppMnuName], TM1.[AppMnuDsc], TM1.[AppMnuSerOpt], TM1.[AppMnuCreDate], TM1.[AppMnuCreUser], TM1.[AppMnuUpdDate], TM1.[AppMnuUpdUser], TM1.[RepId], TM1.[AppId] FROM gam.[AppMenu] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[AppId] = @AppId and TM1.[AppMnuId] = @AppMnuId ORDER BY TM1.[RepId], TM1.[AppId], TM1.[AppMnuId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001718,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001719", "SELECT [AppMnuId], [AppMnuLngId], [AppMnuNameLng], [AppMnuDscLng], [RepId], [AppId] FROM gam.[AppMenuLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId and [AppMnuLngId] = @AppMnuLngId ORDER BY [RepId], [AppId], [AppMnuId], [AppMnuLngId]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001719,11, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001720", "SELECT [RepId], [AppId], [AppMnuId], [AppMnuLngId] FROM gam.[AppMenuLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuLngId] = @AppMnuLngId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001720,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001721", "INSERT INTO gam.[AppMenuLng]([AppMnuId], [AppMnuLngId], [AppMnuNameLng], [AppMnuDscLng], [RepId], [AppId]) VALUES(@AppMnuId, @AppMnuLngId, @AppMnuNameLng, @AppMnuDscLng, @RepId, @AppId)", GxErrorMask.GX_NOMASK, prmBC001721)
                ,new CursorDef("BC001722", "UPDATE gam.[AppMenuLng] SET [AppMnuNameLng]=@AppMnuNameLng, [AppMnuDscLng]=@AppMnuDscLng  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuLngId] = @AppMnuLngId", GxErrorMask.GX_NOMASK, prmBC001722)
                ,new CursorDef("BC001723", "DELETE FROM gam.[AppMenuLng]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuLngId] = @AppMnuLngId", GxErrorMask.GX_NOMASK, prmBC001723)
                ,new CursorDef("BC001724", "SELECT [AppMnuId], [AppMnuLngId], [AppMnuNameLng], [AppMnuDscLng], [RepId], [AppId] FROM gam.[AppMenuLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId ORDER BY [RepId], [AppId], [AppMnuId], [AppMnuLngId]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001724,11, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001725", "SELECT [AppMnuId], [AppMnuPropId], [AppMnuPropToken], [APPMnuPropValue], [RepId], [AppId] FROM gam.[AppMenuProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId and [AppMnuPropId] = @AppMnuPropId and [AppMnuPropToken] = @AppMnuPropToken ORDER BY [RepId], [AppId], [AppMnuId], [AppMnuPropId], [AppMnuPropToken]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001725,11, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001726", "SELECT [RepId], [AppId], [AppMnuId], [AppMnuPropId], [AppMnuPropToken] FROM gam.[AppMenuProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuPropId] = @AppMnuPropId AND [AppMnuPropToken] = @AppMnuPropToken  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001726,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001727", "INSERT INTO gam.[AppMenuProp]([AppMnuId], [AppMnuPropId], [AppMnuPropToken], [APPMnuPropValue], [RepId], [AppId]) VALUES(@AppMnuId, @AppMnuPropId, @AppMnuPropToken, @APPMnuPropValue, @RepId, @AppId)", GxErrorMask.GX_NOMASK, prmBC001727)
                ,new CursorDef("BC001728", "UPDATE gam.[AppMenuProp] SET [APPMnuPropValue]=@APPMnuPropValue  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuPropId] = @AppMnuPropId AND [AppMnuPropToken] = @AppMnuPropToken", GxErrorMask.GX_NOMASK, prmBC001728)
                ,new CursorDef("BC001729", "DELETE FROM gam.[AppMenuProp]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuPropId] = @AppMnuPropId AND [AppMnuPropToken] = @AppMnuPropToken", GxErrorMask.GX_NOMASK, prmBC001729)
                ,new CursorDef("BC001730", "SELECT [AppMnuId], [AppMnuPropId], [AppMnuPropToken], [APPMnuPropValue], [RepId], [AppId] FROM gam.[AppMenuProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId ORDER BY [RepId], [AppId], [AppMnuId], [AppMnuPropId], [AppMnuPropToken]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001730,11, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001731", "SELECT [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001731,1, GxCacheFrequency.HARDLY_EVER ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a reading cursor into buf, one column per slot. Each slot is a
      /// one-element typed array written at index 0. Column numbers passed to rslt are 1-based and
      /// follow the SELECT list of def[cursor]. After each nullable column, the next slot gets
      /// rslt.wasNull for that column. Slot numbers therefore run ahead of column numbers once a
      /// nullable column has been passed.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // There is no case for the INSERT, UPDATE and DELETE cursors (11-13, 19-21, 25-27) or for
         // any other number. For those numbers the switch ends without touching buf.
         switch ( cursor )
         {
            // BC00172, the locking Prop read, uses seven slots for six columns. APPMnuPropValue at
            // column 4 is followed by its null flag in slot 4, so RepId lands in slot 5 and AppId
            // in slot 6.
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 60);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((int[]) buf[5])[0] = rslt.getInt(5);
               ((long[]) buf[6])[0] = rslt.getLong(6);
               return;
            // BC00173 has the same SELECT list as BC00172, so its layout is identical.
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 60);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((int[]) buf[5])[0] = rslt.getInt(5);
               ((long[]) buf[6])[0] = rslt.getLong(6);
               return;
            // BC00174 has two nullable localized columns, giving eight slots for six columns. The
            // name goes in slot 2 with its flag in slot 3, and the description in slot 4 with its
            // flag in slot 5.
            case 2 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getString(3, 60);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((string[]) buf[4])[0] = rslt.getString(4, 254);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((int[]) buf[6])[0] = rslt.getInt(5);
               ((long[]) buf[7])[0] = rslt.getLong(6);
               return;
            // BC00175 uses the same layout as the locking Lng read.
            case 3 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getString(3, 60);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((string[]) buf[4])[0] = rslt.getString(4, 254);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((int[]) buf[6])[0] = rslt.getInt(5);
               ((long[]) buf[7])[0] = rslt.getLong(6);
               return;
            // BC00176, the locking menu read, uses fourteen slots for twelve columns. AppMnuName
            // (column 4) and AppMnuDsc (column 5) are each followed by a null flag. So column 6,
            // AppMnuSerOpt, goes to slot 7, and column 12, AppId, goes to slot 13. The two user
            // columns are read with getVarchar, matching their NVarChar parameters.
            case 4 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               ((string[]) buf[2])[0] = rslt.getString(3, 254);
               ((string[]) buf[3])[0] = rslt.getString(4, 60);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((long[]) buf[7])[0] = rslt.getLong(6);
               ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(7);
               ((string[]) buf[9])[0] = rslt.getVarchar(8);
               ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(9);
               ((string[]) buf[11])[0] = rslt.getVarchar(10);
               ((int[]) buf[12])[0] = rslt.getInt(11);
               ((long[]) buf[13])[0] = rslt.getLong(12);
               return;
            // BC00177 has the same columns and layout as case 4.
            case 5 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               ((string[]) buf[2])[0] = rslt.getString(3, 254);
               ((string[]) buf[3])[0] = rslt.getString(4, 60);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((long[]) buf[7])[0] = rslt.getLong(6);
               ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(7);
               ((string[]) buf[9])[0] = rslt.getVarchar(8);
               ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(9);
               ((string[]) buf[11])[0] = rslt.getVarchar(10);
               ((int[]) buf[12])[0] = rslt.getInt(11);
               ((long[]) buf[13])[0] = rslt.getLong(12);
               return;
            // BC00178 selects only RepId, so a fetched row just shows that the Application exists.
            case 6 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // BC00179 uses the same fourteen-slot layout as the other full menu reads.
            case 7 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               ((string[]) buf[2])[0] = rslt.getString(3, 254);
               ((string[]) buf[3])[0] = rslt.getString(4, 60);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((long[]) buf[7])[0] = rslt.getLong(6);
               ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(7);
               ((string[]) buf[9])[0] = rslt.getVarchar(8);
               ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(9);
               ((string[]) buf[11])[0] = rslt.getVarchar(10);
               ((int[]) buf[12])[0] = rslt.getInt(11);
               ((long[]) buf[13])[0] = rslt.getLong(12);
               return;
            // BC001710 selects only RepId. By its WHERE clause that value always equals the @RepId
            // passed in, so what counts is whether a conflicting row was found.
            case 8 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // BC001711, the token conflict check, uses the same one-slot layout.
            case 9 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // BC001712 reads back just the three key columns of the menu.
            case 10 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               return;
            // BC001716 returns the key of a referencing option row. Slots 1 and 2 hold that
            // option's own application and menu, not the menu being checked. Because of TOP 1, at
            // most one such row is read.
            case 14 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               return;
            // BC001717 returns the key of an option that belongs to the menu itself, so slots 1
            // and 2 equal the @AppId and @AppMnuId passed in.
            case 15 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               return;
            // BC001718 uses the same layout as case 4.
            case 16 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               ((string[]) buf[2])[0] = rslt.getString(3, 254);
               ((string[]) buf[3])[0] = rslt.getString(4, 60);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((long[]) buf[7])[0] = rslt.getLong(6);
               ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(7);
               ((string[]) buf[9])[0] = rslt.getVarchar(8);
               ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(9);
               ((string[]) buf[11])[0] = rslt.getVarchar(10);
               ((int[]) buf[12])[0] = rslt.getInt(11);
               ((long[]) buf[13])[0] = rslt.getLong(12);
               return;
            // BC001719 reads a single language row with the same eight-slot layout as case 2.
            case 17 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getString(3, 60);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((string[]) buf[4])[0] = rslt.getString(4, 254);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((int[]) buf[6])[0] = rslt.getInt(5);
               ((long[]) buf[7])[0] = rslt.getLong(6);
               return;
            // BC001720 reads back the Lng key. The language id comes last, as a three-character
            // string.
            case 18 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 3);
               return;
            // BC001724 lists every language of the menu, ordered by language id. Each row is
            // copied with the eight-slot Lng layout.
            case 22 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getString(3, 60);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((string[]) buf[4])[0] = rslt.getString(4, 254);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((int[]) buf[6])[0] = rslt.getInt(5);
               ((long[]) buf[7])[0] = rslt.getLong(6);
               return;
            // BC001725 reads one property row in the seven-slot Prop layout.
            case 23 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 60);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((int[]) buf[5])[0] = rslt.getInt(5);
               ((long[]) buf[6])[0] = rslt.getLong(6);
               return;
            // BC001726 reads back the five Prop key columns. Property id and token are read at
            // their parameter widths of 60 and 40.
            case 24 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 60);
               ((string[]) buf[4])[0] = rslt.getString(5, 40);
               return;
            // BC001730 lists every property of the menu, ordered by property id and then token.
            // Each row is copied in the seven-slot Prop layout.
            case 28 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 60);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((int[]) buf[5])[0] = rslt.getInt(5);
               ((long[]) buf[6])[0] = rslt.getLong(6);
               return;
            // BC001731 has the same SQL text as BC00178 and differs only in its cache frequency.
            // It fills one RepId slot.
            case 29 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
         }
      }

      /// <summary>
      /// Names the data store that every statement of this helper is defined for.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
