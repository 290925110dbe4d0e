/*
 * Hands out the next number of a named counter kept in the database and stores the new value in
 * the same unit of work. A caller passes a repository id, a counter key and a timestamp;
 * executePrivate picks a branch by key, reads the counter row under an update lock, and either
 * writes back the incremented value or inserts a first row holding 1, then commits and cleans up.
 * The "Repository" key uses a system-parameter row found by id and ignores the repository id.
 * "SecurityPolicy", "Role", "AppType" and "Application" each use one row per repository and key.
 * The two helper classes define, by cursor index, the SQL statements and result buffers that the
 * procedure's providers run.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   /// <summary>
   /// Procedure object: the public entry points copy arguments into AV-prefixed fields, initialize
   /// builds the cursor buffers and providers, and executePrivate does the work and leaves the
   /// number in AV10Id.
   /// </summary>
   public class gamreturnidentificator : GXProcedure {
      /// <summary>
      /// Builds and owns a fresh context and loads its data stores, so IsMain is true and cleanup
      /// later closes the connections this instance opened.
      /// </summary>
      public gamreturnidentificator( )
      {
         /* Constructor for spawned thread */
         DisconnectAtCleanup = true;
         this.context = new GxContext( );
         DataStoreUtil.LoadDataStores( this.context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Works on a clone of the caller's context; IsMain stays false, so cleanup leaves
      /// connections for the caller to close.
      /// </summary>
      public gamreturnidentificator( IGxContext context )
      {
         DisconnectAtCleanup = true;
         this.context = context.UtlClone();
         IsMain = false;
         /* Create or set external DataStores */
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
      }

      /// <summary>
      /// Synchronous entry point. Now is passed by ref because a MinValue input is replaced with
      /// the current time and handed back; Id comes back as 0 when the key matches none of the five
      /// branches.
      /// </summary>
      public void execute( int aP0_RepId ,
                           string aP1_GAMIdentificatorKey ,
                           ref DateTime aP2_Now ,
                           out long aP3_Id )
      {
         this.AV8RepId = aP0_RepId;
         this.AV9GAMIdentificatorKey = aP1_GAMIdentificatorKey;
         this.AV12Now = aP2_Now;
         // Reset so that an unrecognized key yields 0 rather than a value left over from an
         // earlier run of this instance.
         this.AV10Id = 0 ;
         // Must run before executePrivate, since it creates pr_default and the one-element arrays
         // the SELECT cursors fill.
         initialize();
         executePrivate();
         // Returns Now, which may have been filled in by executePrivate.
         aP2_Now=this.AV12Now;
         aP3_Id=this.AV10Id;
      }

      /// <summary>
      /// Function-style wrapper that returns the counter value instead of using an out parameter.
      /// </summary>
      public long executeUdp( int aP0_RepId ,
                              string aP1_GAMIdentificatorKey ,
                              ref DateTime aP2_Now )
      {
         // The field aP3_Id only receives the out value; the result is read from AV10Id, which
         // execute has just set.
         execute(aP0_RepId, aP1_GAMIdentificatorKey, ref aP2_Now, out aP3_Id);
         return AV10Id ;
      }

      /// <summary>
      /// Runs the work on a separate instance that carries its own copies of the arguments and its
      /// own context.
      /// </summary>
      public void executeSubmit( int aP0_RepId ,
                                 string aP1_GAMIdentificatorKey ,
                                 ref DateTime aP2_Now ,
                                 out long aP3_Id )
      {
         gamreturnidentificator objgamreturnidentificator;
         // The parameterless constructor is used, so the new instance owns its context and its
         // cleanup closes that context's connections.
         objgamreturnidentificator = new gamreturnidentificator();
         objgamreturnidentificator.AV8RepId = aP0_RepId;
         objgamreturnidentificator.AV9GAMIdentificatorKey = aP1_GAMIdentificatorKey;
         objgamreturnidentificator.AV12Now = aP2_Now;
         objgamreturnidentificator.AV10Id = 0 ;
         // Configures the new context from this instance's context before the new instance builds
         // its providers in initialize.
         objgamreturnidentificator.context.SetSubmitInitialConfig(context);
         objgamreturnidentificator.initialize();
         // Submit receives the new instance as state; executePrivateCatch casts it back and runs
         // that instance's executePrivate, not this one's.
         Submit( executePrivateCatch,objgamreturnidentificator);
         aP2_Now=objgamreturnidentificator.AV12Now;
         aP3_Id=this.AV10Id;
      }

      /// <summary>
      /// Callback for Submit: writes any exception from the run to the event log and then rethrows
      /// it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamreturnidentificator)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk", e);
            // A bare throw keeps the original stack trace after logging.
            throw;
         }
      }

      /// <summary>
      /// Chooses one branch by the counter key, computes AV10Id there, and for every key, including
      /// unknown ones, commits the default store and calls cleanup.
      /// </summary>
      void executePrivate( )
      {
         // MinValue means no time was given; for example, a caller passing default(DateTime) gets
         // the context's current time, which is also written to the counter row's date in the
         // per-repository branches.
         if ( DateTime.MinValue == AV12Now )
         {
            AV12Now = DateTimeUtil.Now( context);
         }
         // Only this branch reads the system-parameter table; the repository id is not used here.
         if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "Repository") == 0 )
         {
            // Set to 1 once the matching row is found, so the block after the loop knows whether
            // it has to insert the row.
            AV15GXLvl6 = 0;
            /* Using cursor P00092 */
            pr_default.execute(0);
            // Cursor 0 reads every SysPar row under an update lock, ordered by id, and the loop
            // advances until the cursor status is 101, checking each row's id.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A36SysParId = P00092_A36SysParId[0];
               A37SysParVal = P00092_A37SysParVal[0];
               // Only the row whose id equals the context's message text for "LastRepId" is
               // changed; other rows are read past without changes.
               if ( StringUtil.StrCmp(A36SysParId, context.GetMessage( "LastRepId", "")) == 0 )
               {
                  AV15GXLvl6 = 1;
                  // Parses the stored text with "." as decimal separator and adds 1; for example,
                  // a stored "7" gives Id 8.
                  AV10Id = (long)(NumberUtil.Val( A37SysParVal, ".")+1);
                  // Formats the number to width 12 with no decimals and trims the padding, so 8 is
                  // stored back as "8".
                  A37SysParVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV10Id), 12, 0));
                  /* Using cursor P00093 */
                  pr_default.execute(1, new Object[] {A37SysParVal, A36SysParId});
                  // The update cursor is closed right away; the read cursor 0 stays open so the
                  // loop can go on to the next row.
                  pr_default.close(1);
                  // Flags the SysPar table as updated in the provider's smart cache after the
                  // write.
                  pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
               }
               // Moves on to the next SysPar row; the loop ends when the status reads 101.
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // No row matched, so the counter starts at 1 and a new SysPar row is inserted with
            // that value.
            if ( AV15GXLvl6 == 0 )
            {
               AV10Id = 1;
               // The inserted id is the same message text that the loop compares against, so the
               // next call finds and increments this row.
               A36SysParId = context.GetMessage( "LastRepId", "");
               A37SysParVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV10Id), 12, 0));
               /* Using cursor P00094 */
               pr_default.execute(2, new Object[] {A36SysParId, A37SysParVal});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
               // A status of 1 on the insert cursor is treated as a failed insert and recorded in
               // Gx_err and Gx_emsg; AV10Id stays 1 in either case.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  // Clears the error state after a successful insert.
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         else if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "SecurityPolicy") == 0 )
         {
            // Flag for the SecurityPolicy row of this repository, set inside the loop when the row
            // exists.
            AV16GXLvl19 = 0;
            /* Using cursor P00095 */
            pr_default.execute(3, new Object[] {AV8RepId});
            // Cursor 3 selects under update lock only the row for this repository and the key
            // "SecurityPolicy", and the break at the end of the body means at most one row is
            // processed.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A363RepNumId = P00095_A363RepNumId[0];
               A1RepId = P00095_A1RepId[0];
               A364RepNumLast = P00095_A364RepNumLast[0];
               A365RepNumDate = P00095_A365RepNumDate[0];
               AV16GXLvl19 = 1;
               // Next value is the stored last value plus 1; for example, RepNumLast 41 gives Id
               // 42, and 42 is written back with the current time.
               AV10Id = (long)(A364RepNumLast+1);
               A365RepNumDate = AV12Now;
               A364RepNumLast = AV10Id;
               /* Using cursor P00096 */
               pr_default.execute(4, new Object[] {A364RepNumLast, A365RepNumDate, A1RepId, A363RepNumId});
               // Closes the update cursor before the loop exits; the read cursor is closed right
               // after the loop.
               pr_default.close(4);
               // Flags the RepositoryNum table as updated in the provider's smart cache.
               pr_default.SmartCacheProvider.SetUpdated("RepositoryNum") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(3);
            // No row exists yet for this repository and key, so one is inserted with last value 1.
            if ( AV16GXLvl19 == 0 )
            {
               AV10Id = 1;
               A1RepId = AV8RepId;
               // This key must equal the literal in cursor 3's WHERE clause, or later calls would
               // not find the inserted row.
               A363RepNumId = "SecurityPolicy";
               A364RepNumLast = AV10Id;
               A365RepNumDate = AV12Now;
               /* Using cursor P00097 */
               pr_default.execute(5, new Object[] {A1RepId, A363RepNumId, A364RepNumLast, A365RepNumDate});
               pr_default.close(5);
               pr_default.SmartCacheProvider.SetUpdated("RepositoryNum") ;
               // Insert status 1 is reported through Gx_err and Gx_emsg; the returned Id is still
               // 1.
               if ( (pr_default.getStatus(5) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         else if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "Role") == 0 )
         {
            // Same pattern as the SecurityPolicy branch, using cursors 6 to 8 and the key "Role".
            AV17GXLvl36 = 0;
            /* Using cursor P00098 */
            pr_default.execute(6, new Object[] {AV8RepId});
            // Cursor 6 filters on this repository and the literal 'Role'; the break means at most
            // one row is processed.
            while ( (pr_default.getStatus(6) != 101) )
            {
               A363RepNumId = P00098_A363RepNumId[0];
               A1RepId = P00098_A1RepId[0];
               A364RepNumLast = P00098_A364RepNumLast[0];
               A365RepNumDate = P00098_A365RepNumDate[0];
               AV17GXLvl36 = 1;
               // For example, RepNumLast 9 gives Id 10, which is written back with the current
               // time.
               AV10Id = (long)(A364RepNumLast+1);
               A365RepNumDate = AV12Now;
               A364RepNumLast = AV10Id;
               /* Using cursor P00099 */
               pr_default.execute(7, new Object[] {A364RepNumLast, A365RepNumDate, A1RepId, A363RepNumId});
               pr_default.close(7);
               pr_default.SmartCacheProvider.SetUpdated("RepositoryNum") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(6);
            // First use of "Role" for this repository inserts the row with 1.
            if ( AV17GXLvl36 == 0 )
            {
               AV10Id = 1;
               A1RepId = AV8RepId;
               // Must match the 'Role' literal in cursor 6 so the next call increments this row.
               A363RepNumId = "Role";
               A364RepNumLast = AV10Id;
               A365RepNumDate = AV12Now;
               /* Using cursor P000910 */
               pr_default.execute(8, new Object[] {A1RepId, A363RepNumId, A364RepNumLast, A365RepNumDate});
               pr_default.close(8);
               pr_default.SmartCacheProvider.SetUpdated("RepositoryNum") ;
               if ( (pr_default.getStatus(8) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         else if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "AppType") == 0 )
         {
            // Same pattern again with cursors 9 to 11 and the key "AppType".
            AV18GXLvl53 = 0;
            /* Using cursor P000911 */
            pr_default.execute(9, new Object[] {AV8RepId});
            // Cursor 9 filters on this repository and 'AppType'; the break means at most one row
            // is processed.
            while ( (pr_default.getStatus(9) != 101) )
            {
               A363RepNumId = P000911_A363RepNumId[0];
               A1RepId = P000911_A1RepId[0];
               A364RepNumLast = P000911_A364RepNumLast[0];
               A365RepNumDate = P000911_A365RepNumDate[0];
               AV18GXLvl53 = 1;
               // The stored last value plus 1 becomes both the result and the new stored value.
               AV10Id = (long)(A364RepNumLast+1);
               A365RepNumDate = AV12Now;
               A364RepNumLast = AV10Id;
               /* Using cursor P000912 */
               pr_default.execute(10, new Object[] {A364RepNumLast, A365RepNumDate, A1RepId, A363RepNumId});
               pr_default.close(10);
               pr_default.SmartCacheProvider.SetUpdated("RepositoryNum") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(9);
            // No AppType row yet, so one is inserted starting at 1.
            if ( AV18GXLvl53 == 0 )
            {
               AV10Id = 1;
               A1RepId = AV8RepId;
               // Must match the 'AppType' literal in cursor 9's WHERE clause.
               A363RepNumId = "AppType";
               A364RepNumLast = AV10Id;
               A365RepNumDate = AV12Now;
               /* Using cursor P000913 */
               pr_default.execute(11, new Object[] {A1RepId, A363RepNumId, A364RepNumLast, A365RepNumDate});
               pr_default.close(11);
               pr_default.SmartCacheProvider.SetUpdated("RepositoryNum") ;
               if ( (pr_default.getStatus(11) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         else if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "Application") == 0 )
         {
            // Same pattern with cursors 12 to 14 and the key "Application".
            AV19GXLvl70 = 0;
            /* Using cursor P000914 */
            pr_default.execute(12, new Object[] {AV8RepId});
            // Cursor 12 filters on this repository and 'Application'; the break means at most one
            // row is processed.
            while ( (pr_default.getStatus(12) != 101) )
            {
               A363RepNumId = P000914_A363RepNumId[0];
               A1RepId = P000914_A1RepId[0];
               A364RepNumLast = P000914_A364RepNumLast[0];
               A365RepNumDate = P000914_A365RepNumDate[0];
               AV19GXLvl70 = 1;
               // The stored last value plus 1 becomes both the result and the new stored value.
               AV10Id = (long)(A364RepNumLast+1);
               A365RepNumDate = AV12Now;
               A364RepNumLast = AV10Id;
               /* Using cursor P000915 */
               pr_default.execute(13, new Object[] {A364RepNumLast, A365RepNumDate, A1RepId, A363RepNumId});
               pr_default.close(13);
               pr_default.SmartCacheProvider.SetUpdated("RepositoryNum") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(12);
            // No Application row yet, so one is inserted starting at 1.
            if ( AV19GXLvl70 == 0 )
            {
               AV10Id = 1;
               A1RepId = AV8RepId;
               // Must match the 'Application' literal in cursor 12's WHERE clause.
               A363RepNumId = "Application";
               A364RepNumLast = AV10Id;
               A365RepNumDate = AV12Now;
               /* Using cursor P000916 */
               pr_default.execute(14, new Object[] {A1RepId, A363RepNumId, A364RepNumLast, A365RepNumDate});
               pr_default.close(14);
               pr_default.SmartCacheProvider.SetUpdated("RepositoryNum") ;
               if ( (pr_default.getStatus(14) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         // Commits the reads and writes as one transaction; on SQL Server the UPDLOCK hints hold
         // the read rows until the transaction ends, so concurrent callers on the same counter row
         // wait here instead of reading the same last value.
         context.CommitDataStores( "gamreturnidentificator", pr_default);
         // Ends the run from inside executePrivate, so every entry point gets cleanup after the
         // work.
         cleanup();
      }
      /// <summary>
      /// Closes connections only when this instance built its own context (IsMain), then calls
      /// ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Prepares per-run state: empty row fields, one-element result arrays, and the two data
      /// store providers bound to their helper classes.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Each array has a single element because getResults writes the current row into index 0;
         // the loops copy it into the A-prefixed fields before the next read overwrites it.
         P00092_A36SysParId = new string[] {""} ;
         P00092_A37SysParVal = new string[] {""} ;
         A36SysParId = "";
         A37SysParVal = "";
         Gx_emsg = "";
         P00095_A363RepNumId = new string[] {""} ;
         P00095_A1RepId = new int[1] ;
         P00095_A364RepNumLast = new long[1] ;
         P00095_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
         A363RepNumId = "";
         A365RepNumDate = DateTime.MinValue;
         P00098_A363RepNumId = new string[] {""} ;
         P00098_A1RepId = new int[1] ;
         P00098_A364RepNumLast = new long[1] ;
         P00098_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
         P000911_A363RepNumId = new string[] {""} ;
         P000911_A1RepId = new int[1] ;
         P000911_A364RepNumLast = new long[1] ;
         P000911_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
         P000914_A363RepNumId = new string[] {""} ;
         P000914_A1RepId = new int[1] ;
         P000914_A364RepNumLast = new long[1] ;
         P000914_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
         // The GAM provider has no cursors. In the default provider below, the buffer lists are
         // positional: entry n pairs with cursor n in gamreturnidentificator__default and with
         // pr_default.execute(n), so the SELECTs at 0, 3, 6, 9 and 12 get their arrays and the
         // UPDATE and INSERT entries stay empty.
         pr_gam = new DataStoreProvider(context, new gamreturnidentificator__gam(),
            new Object[][] {
            }
         );
         /*
          * Default Storage Provider
          */
         pr_default = new DataStoreProvider(context, new gamreturnidentificator__default(),
            new Object[][] {
                new Object[] {
               P00092_A36SysParId, P00092_A37SysParVal
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00095_A363RepNumId, P00095_A1RepId, P00095_A364RepNumLast, P00095_A365RepNumDate
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00098_A363RepNumId, P00098_A1RepId, P00098_A364RepNumLast, P00098_A365RepNumDate
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P000911_A363RepNumId, P000911_A1RepId, P000911_A364RepNumLast, P000911_A365RepNumDate
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P000914_A363RepNumId, P000914_A1RepId, P000914_A364RepNumLast, P000914_A365RepNumDate
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Clears the context error code so a previous failure is not reported for this run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Repository filter for the per-repository SELECTs and the RepId written by their inserts.
      /// </summary>
      private int AV8RepId ;
      private int GX_INS6 ;
      private int GX_INS76 ;
      private int A1RepId ;
      /// <summary>
      /// Found-row flags, one per branch: 0 means the counter row was missing and must be inserted.
      /// </summary>
      private short AV15GXLvl6 ;
      private short AV16GXLvl19 ;
      private short AV17GXLvl36 ;
      private short AV18GXLvl53 ;
      private short AV19GXLvl70 ;
      /// <summary>
      /// Receives the out value when executeUdp calls execute; the result itself is taken from
      /// AV10Id.
      /// </summary>
      private long aP3_Id ;
      /// <summary>
      /// The number returned to the caller: the new counter value, 1 for a newly inserted row, or 0
      /// for an unrecognized key.
      /// </summary>
      private long AV10Id ;
      /// <summary>
      /// Last value of the per-repository counter row being processed, read from the cursor and
      /// then overwritten with the new value.
      /// </summary>
      private long A364RepNumLast ;
      /// <summary>
      /// Counter key that selects the branch in executePrivate.
      /// </summary>
      private string AV9GAMIdentificatorKey ;
      private string scmdbuf ;
      /// <summary>
      /// Id and text value of the SysPar row being processed in the Repository branch; the value is
      /// stored as text and parsed with NumberUtil.Val.
      /// </summary>
      private string A36SysParId ;
      private string A37SysParVal ;
      /// <summary>
      /// Set to the "GXM_noupdate" message when an insert reports status 1, and cleared after a
      /// successful insert.
      /// </summary>
      private string Gx_emsg ;
      private string A363RepNumId ;
      /// <summary>
      /// Timestamp written to RepNumDate; filled from the context's clock when the caller passes
      /// MinValue.
      /// </summary>
      private DateTime AV12Now ;
      private DateTime A365RepNumDate ;
      /// <summary>
      /// Provider for the SQL cursors defined in gamreturnidentificator__default, created in
      /// initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result arrays for cursor 0, filled by getResults case 0.
      /// </summary>
      private String[] P00092_A36SysParId ;
      private String[] P00092_A37SysParVal ;
      /// <summary>
      /// Result arrays for cursors 3, 6, 9 and 12, in SELECT column order: key, repository id, last
      /// value, date.
      /// </summary>
      private String[] P00095_A363RepNumId ;
      private int[] P00095_A1RepId ;
      private long[] P00095_A364RepNumLast ;
      private DateTime[] P00095_A365RepNumDate ;
      private String[] P00098_A363RepNumId ;
      private int[] P00098_A1RepId ;
      private long[] P00098_A364RepNumLast ;
      private DateTime[] P00098_A365RepNumDate ;
      private String[] P000911_A363RepNumId ;
      private int[] P000911_A1RepId ;
      private long[] P000911_A364RepNumLast ;
      private DateTime[] P000911_A365RepNumDate ;
      private String[] P000914_A363RepNumId ;
      private int[] P000914_A1RepId ;
      private long[] P000914_A364RepNumLast ;
      private DateTime[] P000914_A365RepNumDate ;
      /// <summary>
      /// Provider bound to gamreturnidentificator__gam, which defines no cursors.
      /// </summary>
      private IDataStoreProvider pr_gam ;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private DateTime aP2_Now;
   }

   /// <summary>
   /// Data store helper with an empty cursor list, reporting "GAM" as its store name.
   /// </summary>
   public class gamreturnidentificator__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is shared by all instances and built only once.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Builds the definitions if needed and returns an empty cursor array.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private void cursorDefinitions( )
      {
         // Built lazily on the first call while the static field is still null.
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// With no cursors defined, there are no results to copy.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Passes parameter binding to the base helper unchanged.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

   /// <summary>
   /// Holds the SQL for every pr_default cursor, how their parameters bind, and how result columns
   /// are copied into the procedure's buffers.
   /// </summary>
   public class gamreturnidentificator__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static and filled on first use, so every instance shares the same definitions.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Builds the parameter lists and cursor definitions once, when the static field is still
      /// null.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each parameter list follows the order of the values passed to execute; for cursor 1
            // the call passes {A37SysParVal, A36SysParId}, matching @SysParVal then @SysParId.
            Object[] prmP00092;
            prmP00092 = new Object[] {
            };
            Object[] prmP00093;
            prmP00093 = new Object[] {
            new ParDef("@SysParVal",GXType.NChar,254,0) ,
            new ParDef("@SysParId",GXType.NChar,30,0)
            };
            Object[] prmP00094;
            prmP00094 = new Object[] {
            new ParDef("@SysParId",GXType.NChar,30,0) ,
            new ParDef("@SysParVal",GXType.NChar,254,0)
            };
            Object[] prmP00095;
            // Single filter parameter for the SecurityPolicy SELECT; the key itself is a literal
            // in the SQL text.
            prmP00095 = new Object[] {
            new ParDef("@AV8RepId",GXType.Int32,9,0)
            };
            Object[] prmP00096;
            // Order here matches the update call's value array: last value, date, repository id,
            // key.
            prmP00096 = new Object[] {
            new ParDef("@RepNumLast",GXType.Int64,12,0) ,
            new ParDef("@RepNumDate",GXType.DateTime,10,5) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RepNumId",GXType.NChar,30,0)
            };
            Object[] prmP00097;
            // Order matches the insert call's value array: repository id, key, last value, date.
            prmP00097 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RepNumId",GXType.NChar,30,0) ,
            new ParDef("@RepNumLast",GXType.Int64,12,0) ,
            new ParDef("@RepNumDate",GXType.DateTime,10,5)
            };
            Object[] prmP00098;
            prmP00098 = new Object[] {
            new ParDef("@AV8RepId",GXType.Int32,9,0)
            };
            Object[] prmP00099;
            prmP00099 = new Object[] {
            new ParDef("@RepNumLast",GXType.Int64,12,0) ,
            new ParDef("@RepNumDate",GXType.DateTime,10,5) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RepNumId",GXType.NChar,30,0)
            };
            Object[] prmP000910;
            prmP000910 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RepNumId",GXType.NChar,30,0) ,
            new ParDef("@RepNumLast",GXType.Int64,12,0) ,
            new ParDef("@RepNumDate",GXType.DateTime,10,5)
            };
            Object[] prmP000911;
            prmP000911 = new Object[] {
            new ParDef("@AV8RepId",GXType.Int32,9,0)
            };
            Object[] prmP000912;
            prmP000912 = new Object[] {
            new ParDef("@RepNumLast",GXType.Int64,12,0) ,
            new ParDef("@RepNumDate",GXType.DateTime,10,5) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RepNumId",GXType.NChar,30,0)
            };
            Object[] prmP000913;
            prmP000913 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RepNumId",GXType.NChar,30,0) ,
            new ParDef("@RepNumLast",GXType.Int64,12,0) ,
            new ParDef("@RepNumDate",GXType.DateTime,10,5)
            };
            Object[] prmP000914;
            prmP000914 = new Object[] {
            new ParDef("@AV8RepId",GXType.Int32,9,0)
            };
            Object[] prmP000915;
            prmP000915 = new Object[] {
            new ParDef("@RepNumLast",GXType.Int64,12,0) ,
            new ParDef("@RepNumDate",GXType.DateTime,10,5) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RepNumId",GXType.NChar,30,0)
            };
            Object[] prmP000916;
            prmP000916 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RepNumId",GXType.NChar,30,0) ,
            new ParDef("@RepNumLast",GXType.Int64,12,0) ,
            new ParDef("@RepNumDate",GXType.DateTime,10,5)
            };
            // Array position is the cursor number used by pr_default.execute and getResults; the
            // SELECTs use WITH (UPDLOCK) so the rows they read stay locked against other writers
            // until the commit in executePrivate.
            def= new CursorDef[] {
                new CursorDef("P00092", "SELECT [SysParId], [SysParVal] FROM gam.[SysPar] WITH (UPDLOCK) ORDER BY [SysParId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00092,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00093", "UPDATE gam.[SysPar] SET [SysParVal]=@SysParVal  WHERE [SysParId] = @SysParId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00093)
               ,new CursorDef("P00094", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK,prmP00094)
               ,new CursorDef("P00095", "SELECT [RepNumId], [RepId], [RepNumLast], [RepNumDate] FROM gam.[RepositoryNum] WITH (UPDLOCK) WHERE [RepId] = @AV8RepId and [RepNumId] = 'SecurityPolicy' ORDER BY [RepId], [RepNumId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00095,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00096", "UPDATE gam.[RepositoryNum] SET [RepNumLast]=@RepNumLast, [RepNumDate]=@RepNumDate  WHERE [RepId] = @RepId AND [RepNumId] = @RepNumId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00096)
               ,new CursorDef("P00097", "INSERT INTO gam.[RepositoryNum]([RepId], [RepNumId], [RepNumLast], [RepNumDate]) VALUES(@RepId, @RepNumId, @RepNumLast, @RepNumDate)", GxErrorMask.GX_NOMASK,prmP00097)
               ,new CursorDef("P00098", "SELECT [RepNumId], [RepId], [RepNumLast], [RepNumDate] FROM gam.[RepositoryNum] WITH (UPDLOCK) WHERE [RepId] = @AV8RepId and [RepNumId] = 'Role' ORDER BY [RepId], [RepNumId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00098,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00099", "UPDATE gam.[RepositoryNum] SET [RepNumLast]=@RepNumLast, [RepNumDate]=@RepNumDate  WHERE [RepId] = @RepId AND [RepNumId] = @RepNumId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00099)
               ,new CursorDef("P000910", "INSERT INTO gam.[RepositoryNum]([RepId], [RepNumId], [RepNumLast], [RepNumDate]) VALUES(@RepId, @RepNumId, @RepNumLast, @RepNumDate)", GxErrorMask.GX_NOMASK,prmP000910)
               ,new CursorDef("P000911", "SELECT [RepNumId], [RepId], [RepNumLast], [RepNumDate] FROM gam.[RepositoryNum] WITH (UPDLOCK) WHERE [RepId] = @AV8RepId and [RepNumId] = 'AppType' ORDER BY [RepId], [RepNumId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000911,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P000912", "UPDATE gam.[RepositoryNum] SET [RepNumLast]=@RepNumLast, [RepNumDate]=@RepNumDate  WHERE [RepId] = @RepId AND [RepNumId] = @RepNumId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000912)
               ,new CursorDef("P000913", "INSERT INTO gam.[RepositoryNum]([RepId], [RepNumId], [RepNumLast], [RepNumDate]) VALUES(@RepId, @RepNumId, @RepNumLast, @RepNumDate)", GxErrorMask.GX_NOMASK,prmP000913)
               ,new CursorDef("P000914", "SELECT [RepNumId], [RepId], [RepNumLast], [RepNumDate] FROM gam.[RepositoryNum] WITH (UPDLOCK) WHERE [RepId] = @AV8RepId and [RepNumId] = 'Application' ORDER BY [RepId], [RepNumId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000914,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P000915", "UPDATE gam.[RepositoryNum] SET [RepNumLast]=@RepNumLast, [RepNumDate]=@RepNumDate  WHERE [RepId] = @RepId AND [RepNumId] = @RepNumId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000915)
               ,new CursorDef("P000916", "INSERT INTO gam.[RepositoryNum]([RepId], [RepNumId], [RepNumLast], [RepNumDate]) VALUES(@RepId, @RepNumId, @RepNumLast, @RepNumDate)", GxErrorMask.GX_NOMASK,prmP000916)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into element 0 of the buffer arrays set up for
      /// that index in initialize; UPDATE and INSERT cursors return nothing and have no case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns arrive in SELECT order; the lengths 30 and 254 match the NChar sizes of
               // SysParId and SysParVal.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  return;
               // Same four-column layout for cursors 3, 6, 9 and 12: key, repository id, last
               // value, date.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  return;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  return;
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  return;
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Binding is done by the base helper from the ParDef lists built in cursorDefinitions.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}
