/*
 * Looks up a country's name by its identifier in the gam Country table. executePrivate trims the
 * id, runs the single select cursor with it and keeps only the first row, trimming the name before
 * returning it. A blank id skips the query and a missing row leaves the name empty, so callers get
 * an empty string in both cases. The helper class holds the SQL and copies the two selected
 * columns into one-element arrays, which initialize hands to the data store provider.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API {
   public class gamgetcountryname : GXProcedure
   {
      public gamgetcountryname( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps the connections open for the caller.
      /// </summary>
      public gamgetcountryname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( string aP0_CountryId ,
                           out string aP1_CountryName )
      {
         this.AV10CountryId = aP0_CountryId;
         this.AV8CountryName = "" ;
         initialize();
         executePrivate();
         aP1_CountryName=this.AV8CountryName;
      }

      /// <summary>
      /// Function-style form that returns the name directly.
      /// </summary>
      public string executeUdp( string aP0_CountryId )
      {
         execute(aP0_CountryId, out aP1_CountryName);
         return AV8CountryName ;
      }

      /// <summary>
      /// Runs the lookup on a new instance through Submit.
      /// </summary>
      public void executeSubmit( string aP0_CountryId ,
                                 out string aP1_CountryName )
      {
         gamgetcountryname objgamgetcountryname;
         objgamgetcountryname = new gamgetcountryname();
         objgamgetcountryname.AV10CountryId = aP0_CountryId;
         objgamgetcountryname.AV8CountryName = "" ;
         objgamgetcountryname.context.SetSubmitInitialConfig(context);
         objgamgetcountryname.initialize();
         Submit( executePrivateCatch,objgamgetcountryname);
         aP1_CountryName=this.AV8CountryName;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgetcountryname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // RTrim comes before the empty test, so an id of only spaces counts as blank and yields
         // an empty name.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10CountryId)) )
         {
            AV8CountryName = "";
            // Example: ' AB ' becomes 'AB' for the query parameter, which is declared as a
            // 9-character fixed-length string.
            AV11CountryIdFilter = StringUtil.Trim( AV10CountryId);
            /* Using cursor P00QL2 */
            pr_default.execute(0, new Object[] {AV11CountryIdFilter});
            // Status 101 means no row; the body runs at most once because it breaks after the
            // first row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The values come from index 0 of the buffers that getResults filled for this row.
               A510CountryId = P00QL2_A510CountryId[0];
               A726CountryName = P00QL2_A726CountryName[0];
               AV8CountryName = StringUtil.Trim( A726CountryName);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closed here because CloseOpenCursors has no body.
            pr_default.close(0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8CountryName = "";
         AV11CountryIdFilter = "";
         scmdbuf = "";
         P00QL2_A510CountryId = new string[] {""} ;
         P00QL2_A726CountryName = new string[] {""} ;
         A510CountryId = "";
         A726CountryName = "";
         // Buffer order matches getResults: id first, name second.
         pr_default = new DataStoreProvider(context, new gamgetcountryname__default(),
            new Object[][] {
                new Object[] {
               P00QL2_A510CountryId, P00QL2_A726CountryName
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV10CountryId ;
      private string AV8CountryName ;
      private string AV11CountryIdFilter ;
      private string scmdbuf ;
      private string A510CountryId ;
      private string A726CountryName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00QL2_A510CountryId ;
      private string[] P00QL2_A726CountryName ;
      private string aP1_CountryName ;
   }

   public class gamgetcountryname__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built on first use, so every instance shares the definition.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00QL2;
            prmP00QL2 = new Object[] {
            new ParDef("@AV11CountryIdFilter", GXType.NChar, 9, 0)
            };
            // Reads without taking locks and matches the exact id; caching is turned off for this
            // cursor.
            def = new CursorDef[] {
                new CursorDef("P00QL2", "SELECT [CountryId], [CountryName] FROM gam.[Country] WITH (NOLOCK) WHERE [CountryId] = @AV11CountryIdFilter ORDER BY [CountryId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QL2, 1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Columns are read at their declared widths, 9 for the id and 120 for the name;
         // executePrivate trims the name afterwards.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 9);
                  ((string[]) buf[1])[0] = rslt.getString(2, 120);
                  return;
         }
      }

      /// <summary>
      /// Binds the cursor to the GAM data store, the same one loaded as dsGAM.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      public void setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}
