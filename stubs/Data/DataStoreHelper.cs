// Stand-in for the runtime library's data-helper contract: the interface that
// the *__default and *__gam classes of src/ implement, their base class (parameter binding from
// the cursor's ParDefs, dynamic statements, WHERE building), and the field getter and setter that
// a helper's getResults and setParameters receive.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Data.NTier
{
   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );
      void getResults( int cursor, IFieldGetter rslt, Object[] buf);
      void setParameters( int cursor, IFieldSetter stmt, Object[] parms);
      string getDataStoreName( );
      Object[] getDynamicStatement( int cursor, IGxContext context, Object[] dynConstraints);
   }

   public class DataStoreHelperBase
   {
      /// <summary>The cursors of a helper that builds its definitions (a private
      /// cursorDefinitions filling the static def array) but hands on no cursors of its own: one
      /// reading cursor for each SELECT, one writing cursor for each other statement.</summary>
      public virtual ICursor[] getCursors( )
      {
         Type type = GetType();
         System.Reflection.BindingFlags all = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
         System.Reflection.MethodInfo define = type.GetMethod( "cursorDefinitions", all, null, Type.EmptyTypes, null);
         System.Reflection.FieldInfo field = type.GetField( "def", all);
         if (define == null || field == null)
            return new ICursor[0];
         define.Invoke( define.IsStatic ? null : this, null);
         CursorDef[] defs = (CursorDef[])field.GetValue( this) ?? new CursorDef[0];
         ICursor[] cursors = new ICursor[defs.Length];
         for (int i = 0; i < defs.Length; i++)
         {
            string sql = (defs[i].Sql ?? "").TrimStart();
            if (sql.StartsWith( "SELECT", StringComparison.OrdinalIgnoreCase) || sql == "scmdbuf")
               cursors[i] = new ForEachCursor( defs[i]);
            else
               cursors[i] = new UpdateCursor( defs[i]);
         }
         return cursors;
      }

      public virtual void getResults( int cursor, IFieldGetter rslt, Object[] buf)
      {
      }

      /// <summary>Binds the values given to execute through the cursor's ParDefs: a nullable
      /// definition takes a null flag and then the value where the caller passes flags (an
      /// attribute; a variable comes alone); a definition that the dynamic statement marked as
      /// dropped is skipped.</summary>
      public virtual void setParameters( int cursor, IFieldSetter stmt, Object[] parms)
      {
         FieldSetter setter = stmt as FieldSetter;
         if (setter == null || parms == null)
            return;
         Object[] defs = setter.Defs;
         List<KeyValuePair<ParDef, object>> values = new List<KeyValuePair<ParDef, object>>();
         int p = 0;
         int flags = parms.Length - defs.Length;
         for (int i = 0; i < defs.Length && p < parms.Length; i++)
         {
            ParDef def = (ParDef)defs[i];
            bool isNull = false;
            if (def.Nullable && flags > 0 && parms[p] is bool)
            {
               isNull = (bool)parms[p++];
               flags--;
            }
            object value = p < parms.Length ? parms[p++] : null;
            if (setter.Skip != null && i < setter.Skip.Length && setter.Skip[i] == 1)
               continue;
            values.Add( new KeyValuePair<ParDef, object>( def, isNull ? null : value));
         }
         setter.BindByName( values);
      }

      public virtual string getDataStoreName( )
      {
         return "Default";
      }

      /// <summary>A helper returns { sql, short[] skip flags } for its run-time statements.</summary>
      public virtual Object[] getDynamicStatement( int cursor, IGxContext context, Object[] dynConstraints)
      {
         return null;
      }

      /// <summary>Appends a condition, opening the WHERE clause with the first one.</summary>
      protected void AddWhere( StringBuilder where, string condition)
      {
         where.Append( where.Length == 0 ? " WHERE " : " and ");
         where.Append( condition);
      }

      protected bool UpdateBufferingAllowed( int cursor)
      {
         return false;
      }
   }

   /// <summary>Reads the columns of the current row, numbered from 1.</summary>
   public interface IFieldGetter
   {
      string getString( int col, int length);
      string getVarchar( int col);
      string getLongVarchar( int col);
      bool getBool( int col);
      short getShort( int col);
      int getInt( int col);
      long getLong( int col);
      DateTime getGXDate( int col);
      DateTime getGXDateTime( int col);
      DateTime getGXDateTime( int col, bool hasMilliseconds, bool b);
      bool wasNull( );
      bool wasNull( int col);
   }

   /// <summary>Binds parameters by position (1-based, in the order they appear in the SQL).</summary>
   public interface IFieldSetter
   {
      void SetParameter( int index, object value);
      void setNull( int index, SqlDbType type);
   }

   internal class FieldGetter : IFieldGetter
   {
      // The empty date of the SQL that src/ was written for; it reads back as the empty date.
      static readonly DateTime EmptyDate = new DateTime( 1753, 1, 1);
      readonly object[] row;
      bool lastNull;

      internal FieldGetter( object[] row)
      {
         this.row = row;
      }

      object Value( int col)
      {
         object v = row[col - 1];
         lastNull = v == null || v is DBNull;
         return lastNull ? null : v;
      }

      public string getString( int col, int length)
      {
         string s = getVarchar( col);
         return s.Length < length ? s.PadRight( length) : s;
      }

      public string getVarchar( int col)
      {
         object v = Value( col);
         return v == null ? "" : Convert.ToString( v, CultureInfo.InvariantCulture);
      }

      public string getLongVarchar( int col)
      {
         return getVarchar( col);
      }

      public bool getBool( int col)
      {
         object v = Value( col);
         if (v == null)
            return false;
         if (v is string s)
            return s == "1" || s.Equals( "true", StringComparison.OrdinalIgnoreCase);
         return Convert.ToInt64( v, CultureInfo.InvariantCulture) != 0;
      }

      public short getShort( int col)
      {
         return (short)getLong( col);
      }

      public int getInt( int col)
      {
         return (int)getLong( col);
      }

      public long getLong( int col)
      {
         object v = Value( col);
         if (v == null)
            return 0;
         if (v is string s)
            return (long)decimal.Parse( s.Trim().Length == 0 ? "0" : s, NumberStyles.Float, CultureInfo.InvariantCulture);
         return Convert.ToInt64( v, CultureInfo.InvariantCulture);
      }

      public DateTime getGXDate( int col)
      {
         return getGXDateTime( col).Date;
      }

      public DateTime getGXDateTime( int col, bool hasMilliseconds, bool b)
      {
         return getGXDateTime( col);
      }

      public DateTime getGXDateTime( int col)
      {
         object v = Value( col);
         DateTime d;
         if (v == null)
            return DateTime.MinValue;
         if (v is DateTime)
            d = (DateTime)v;
         else if (!DateTime.TryParse( Convert.ToString( v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
            return DateTime.MinValue;
         return d <= EmptyDate ? DateTime.MinValue : d;
      }

      public bool wasNull( )
      {
         return lastNull;
      }

      public bool wasNull( int col)
      {
         return row[col - 1] == null || row[col - 1] is DBNull;
      }
   }

   internal class FieldSetter : IFieldSetter
   {
      readonly IDbCommand command;
      readonly List<string> sqlNames;
      internal readonly Object[] Defs;
      internal readonly short[] Skip;

      internal FieldSetter( IDbCommand command, List<string> sqlNames, Object[] defs, short[] skip)
      {
         this.command = command;
         this.sqlNames = sqlNames;
         Defs = defs ?? new Object[0];
         Skip = skip;
      }

      public void SetParameter( int index, object value)
      {
         if (index >= 1 && index <= sqlNames.Count)
            Bind( sqlNames[index - 1], value, null);
      }

      public void setNull( int index, SqlDbType type)
      {
         SetParameter( index, null);
      }

      /// <summary>Each name of the SQL takes the value of the definition of that name; a name that
      /// no definition holds takes the value at its position.</summary>
      internal void BindByName( List<KeyValuePair<ParDef, object>> values)
      {
         for (int k = 0; k < sqlNames.Count; k++)
         {
            int found = values.FindIndex( v => string.Equals( v.Key.Name, sqlNames[k], StringComparison.OrdinalIgnoreCase));
            if (found < 0 && k < values.Count)
               found = k;
            if (found >= 0)
               Bind( sqlNames[k], values[found].Value, values[found].Key);
         }
      }

      void Bind( string name, object value, ParDef def)
      {
         IDbDataParameter p;
         if (command.Parameters.Contains( name))
            p = (IDbDataParameter)command.Parameters[name];
         else
         {
            p = command.CreateParameter();
            p.ParameterName = name;
            command.Parameters.Add( p);
         }
         p.Value = ToDb( value, def);
      }

      /// <summary>The value as stored: booleans as 1/0, dates as sortable text, text without its
      /// trailing blanks (they don't count in comparisons of the SQL's own dialect, and the
      /// program pads fixed-length values that it passes on to other columns).</summary>
      internal static object ToDb( object value, ParDef def)
      {
         switch (value)
         {
            case null:
               return DBNull.Value;
            case string s:
               return s.TrimEnd( ' ');
            case bool b:
               return b ? 1L : 0L;
            case DateTime d:
               if (def != null && def.Type == GXType.Date)
                  d = d.Date;
               return (d < new DateTime( 1753, 1, 1) ? new DateTime( 1753, 1, 1) : d).ToString( "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            case decimal m:
               if (m == Math.Truncate( m) && m >= long.MinValue && m <= long.MaxValue)
                  return (long)m;
               return (double)m;
            case short _:
            case int _:
            case byte _:
               return Convert.ToInt64( value);
            case Guid g:
               return g.ToString();
            default:
               return value;
         }
      }
   }
}
