// Stand-in for the runtime library's data-store provider: it runs the
// cursors of one data helper on the context's data store. A reading cursor reads its rows at
// execute and hands each to the helper's getResults, into the buffers given at construction;
// status 0 is a row, 101 no (more) rows, 1 a duplicate key on a write.
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using Mono.Data.Sqlite;

namespace GeneXus.Data.NTier
{
   public interface IDataStoreProvider
   {
      void execute( int cursor);
      void execute( int cursor, Object[] parms);
      int getStatus( int cursor);
      void readNext( int cursor);
      void close( int cursor);
      void dynParam( int cursor, Object[] dynConstraints);
      SmartCacheProvider SmartCacheProvider { get; }
   }

   /// <summary>The query cache's invalidation. No query results are cached here (every cursor
   /// reads the database), so a table's update leaves nothing to drop.</summary>
   public class SmartCacheProvider
   {
      public void SetUpdated( string table)
      {
      }
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      readonly IGxContext context;
      readonly IDataStoreHelper helper;
      readonly Object[][] buffers;
      readonly ICursor[] cursors;
      readonly Object[][] dynConstraints;

      public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers)
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
         dynConstraints = new Object[cursors.Length][];
         SmartCacheProvider = new SmartCacheProvider();
      }

      public SmartCacheProvider SmartCacheProvider { get; }

      GxDataStore Store
      {
         get { return (GxDataStore)context.GetDataStore( helper.getDataStoreName()); }
      }

      public void dynParam( int cursor, Object[] dynConstraints)
      {
         this.dynConstraints[cursor] = dynConstraints != null && dynConstraints.Length > 0 ? dynConstraints[0] as Object[] : null;
      }

      public void execute( int cursor)
      {
         execute( cursor, new Object[0]);
      }

      public void execute( int cursor, Object[] parms)
      {
         Cursor c = (Cursor)cursors[cursor];
         string sql = c.Def.Sql;
         short[] skip = null;
         if (dynConstraints[cursor] != null)
         {
            Object[] dynamic = helper.getDynamicStatement( cursor, context, dynConstraints[cursor]);
            if (dynamic != null)
            {
               sql = (string)dynamic[0];
               skip = dynamic.Length > 1 ? dynamic[1] as short[] : null;
            }
         }
         GxDataStore store = Store;
         List<string> names = new List<string>();
         using (SqliteCommand cmd = store.Connection.CreateCommand())
         {
            cmd.CommandText = GxDataStore.Rewrite( sql, names);
            helper.setParameters( cursor, new FieldSetter( cmd, names, c.Def.Parameters, skip), parms);
            if (c is ForEachCursor reader)
            {
               reader.Rows = new List<object[]>();
               using (SqliteDataReader r = cmd.ExecuteReader())
               {
                  while (r.Read())
                  {
                     object[] row = new object[r.FieldCount];
                     for (int i = 0; i < row.Length; i++)
                        row[i] = r.IsDBNull( i) ? null : r.GetValue( i);
                     reader.Rows.Add( row);
                  }
               }
               reader.Position = -1;
               readNext( cursor);
            }
            else
            {
               store.BeginWrite();
               try
               {
                  // A write that touches no row reports 101, as the callers test after an
                  // UPDATE that stands for "the row exists".
                  c.Status = cmd.ExecuteNonQuery() == 0 ? 101 : 0;
               }
               catch (SqliteException e) when (IsDuplicate( e))
               {
                  c.Status = 1;
               }
            }
         }
      }

      static bool IsDuplicate( SqliteException e)
      {
         return e.ErrorCode == SQLiteErrorCode.Constraint
            && (e.Message.IndexOf( "UNIQUE", StringComparison.OrdinalIgnoreCase) >= 0 || e.Message.IndexOf( "PRIMARY KEY", StringComparison.OrdinalIgnoreCase) >= 0);
      }

      public int getStatus( int cursor)
      {
         return ((Cursor)cursors[cursor]).Status;
      }

      public void readNext( int cursor)
      {
         ForEachCursor c = cursors[cursor] as ForEachCursor;
         if (c == null || c.Rows == null)
            return;
         c.Position++;
         if (c.Position < c.Rows.Count)
         {
            helper.getResults( cursor, new FieldGetter( c.Rows[c.Position]), buffers[cursor]);
            c.Status = 0;
         }
         else
            c.Status = 101;
      }

      public void close( int cursor)
      {
         if (cursors[cursor] is ForEachCursor c)
            c.Rows = null;
      }
   }

   public static class DataStoreUtil
   {
      /// <summary>Gives the context its data store; its first statement opens the database (and creates
      /// the file from gam.sql when it is missing).</summary>
      public static void LoadDataStores( IGxContext context)
      {
         context.GetDataStore( "Default");
      }
   }
}
