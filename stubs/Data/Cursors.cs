// Stand-in for the runtime library's cursors: the
// definition of one statement of a data helper (CursorDef) and the two kinds of cursor that run
// it, a reading one (ForEachCursor) and a writing one (UpdateCursor).
using System;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Data.NTier
{
   public interface ICursor
   {
   }
}

namespace GeneXus.Data.NTier.ADO
{
   /// <summary>One statement of a data helper: its name, SQL (the placeholder "scmdbuf" when the
   /// helper builds it at run time) and parameter definitions.</summary>
   public class CursorDef
   {
      public CursorDef( string name, string sql, bool generic, GxErrorMask mask, bool hold, DataStoreHelperBase parent, Object[] parms, int blockSize, GxCacheFrequency cacheFrequency, bool b1, bool b2)
         : this( name, sql, mask, parms)
      {
      }

      public CursorDef( string name, string sql, bool generic, GxErrorMask mask, bool hold, DataStoreHelperBase parent, int blockSize, bool b1)
         : this( name, sql, mask, null)
      {
      }

      public CursorDef( string name, string sql, bool generic, GxErrorMask mask, bool hold, bool updateBuffering)
         : this( name, sql, mask, null)
      {
      }

      public CursorDef( string name, string sql, GxErrorMask mask, GxCacheFrequency cacheFrequency, bool updateBuffering)
         : this( name, sql, mask, null)
      {
      }

      public CursorDef( string name, string sql, GxErrorMask mask, bool updateBuffering)
         : this( name, sql, mask, null)
      {
      }

      public CursorDef( string name, string sql, GxErrorMask mask, Object[] parms)
      {
         Name = name;
         Sql = sql;
         ErrorMask = mask;
         Parameters = parms ?? new Object[0];
      }

      public string Name { get; }
      public string Sql { get; }
      public GxErrorMask ErrorMask { get; }
      public Object[] Parameters { get; }
   }

   /// <summary>A statement of a helper bound to its definition; the provider runs it.</summary>
   public abstract class Cursor : ICursor
   {
      protected Cursor( CursorDef def)
      {
         Def = def;
      }

      internal CursorDef Def { get; }
      internal int Status { get; set; } = 101;
   }

   /// <summary>A SELECT: its rows are read at execute and handed out one by one.</summary>
   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def) : base( def)
      {
      }

      internal System.Collections.Generic.List<object[]> Rows;
      internal int Position;
   }

   /// <summary>An INSERT, UPDATE or DELETE: it runs inside the context's transaction.</summary>
   public class UpdateCursor : Cursor
   {
      public UpdateCursor( CursorDef def) : base( def)
      {
      }
   }
}
