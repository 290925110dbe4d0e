// Stand-in for the runtime library's data store (IGxDataStore): the program's one
// database, here SQLite through Mono.Data.Sqlite. The file named by the "DatabaseFile" setting is
// attached as schema "gam" (so gam.[User] reads as written) and is created from gam.sql when it is
// missing. The SQL of src/ runs as written but for the forms SQLite can't read, rewritten here.
// Writes open a transaction that the context's Commit / Rollback ends.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using GeneXus.Configuration;
using Mono.Data.Sqlite;

namespace GeneXus.Data
{
   public interface IGxDataStore
   {
   }

   internal class GxDataStore : IGxDataStore
   {
      internal const string FileSetting = "DatabaseFile";
      static readonly object createLock = new object();
      SqliteConnection connection;
      bool inTransaction;

      /// <summary>The database file: the setting, relative to the program's folder.</summary>
      internal static string FilePath( )
      {
         string file = Config.GetValueOf( FileSetting);
         if (string.IsNullOrEmpty( file))
            file = "gam.db";
         return Path.GetFullPath( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, file));
      }

      /// <summary>Creates the database file from gam.sql (beside the program) when it is missing.</summary>
      internal static void EnsureDatabase( )
      {
         string path = FilePath();
         lock (createLock)
         {
            if (File.Exists( path))
               return;
            string schema = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "gam.sql");
            if (!File.Exists( schema))
               throw new FileNotFoundException( "The database schema is missing", schema);
            string dir = Path.GetDirectoryName( path);
            if (!string.IsNullOrEmpty( dir))
               Directory.CreateDirectory( dir);
            using (SqliteConnection c = new SqliteConnection( "Data Source=" + path))
            {
               c.Open();
               using (SqliteCommand cmd = c.CreateCommand())
               {
                  cmd.CommandText = File.ReadAllText( schema);
                  cmd.ExecuteNonQuery();
               }
            }
         }
      }

      internal SqliteConnection Connection
      {
         get
         {
            if (connection == null)
            {
               EnsureDatabase();
               connection = new SqliteConnection( "Data Source=:memory:");
               connection.Open();
               Run( "ATTACH DATABASE @file AS gam", FilePath());
               Run( "PRAGMA busy_timeout = 10000", null);
            }
            return connection;
         }
      }

      void Run( string sql, string file)
      {
         using (SqliteCommand cmd = connection.CreateCommand())
         {
            cmd.CommandText = sql;
            if (file != null)
               cmd.Parameters.AddWithValue( "@file", file);
            cmd.ExecuteNonQuery();
         }
      }

      /// <summary>A write starts the transaction that Commit or Rollback ends.</summary>
      internal void BeginWrite( )
      {
         if (!inTransaction)
         {
            SqliteConnection c = Connection;
            Run( "BEGIN", null);
            inTransaction = true;
         }
      }

      internal void Commit( )
      {
         if (inTransaction)
         {
            inTransaction = false;
            Run( "COMMIT", null);
         }
      }

      internal void Rollback( )
      {
         if (inTransaction)
         {
            inTransaction = false;
            Run( "ROLLBACK", null);
         }
      }

      /// <summary>Closing drops what was not committed, as closing a connection does.</summary>
      internal void Close( )
      {
         if (connection != null)
         {
            Rollback();
            connection.Close();
            connection = null;
         }
      }

      static readonly Regex hints = new Regex( @"\s+WITH\s*\(\s*(NOLOCK|UPDLOCK)\s*\)", RegexOptions.IgnoreCase);
      static readonly Regex top = new Regex( @"^(\s*SELECT\s+)TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
      static readonly Regex convertValue = new Regex( @"CONVERT\(\s*(BIT|INT)\s*,\s*([-\d]+)\s*\)", RegexOptions.IgnoreCase);
      static readonly Regex convertDate = new Regex( @"CONVERT\(\s*DATETIME\s*,\s*'(\d{4})(\d\d)(\d\d)'\s*,\s*112\s*\)", RegexOptions.IgnoreCase);
      static readonly Regex convertBinary = new Regex( @"CONVERT\(\s*varbinary\(\d+\)\s*,\s*''\s*\)", RegexOptions.IgnoreCase);
      static readonly Regex forUpdate = new Regex( @"\s+FOR\s+UPDATE(\s+OF\s+[\w\.\[\]]+(\s*,\s*[\w\.\[\]]+)*)?", RegexOptions.IgnoreCase);
      static readonly Regex option = new Regex( @"\s+OPTION\s*\(\s*FAST\s+\d+\s*\)", RegexOptions.IgnoreCase);
      static readonly Regex offset = new Regex( @"\s+OFFSET\s+(\d+)\s+ROWS\s+FETCH\s+NEXT\s+(\d+)\s+ROWS\s+ONLY", RegexOptions.IgnoreCase);
      // A part between literals that starts or ends with '+' stands beside a text literal.
      static readonly Regex concat = new Regex( @"^(\s*)\+|\+(\s*)$");

      /// <summary>Rewrites, outside string literals, what SQLite can't read: table hints, TOP n,
      /// CONVERT of constants, FOR UPDATE OF, OPTION (FAST n), OFFSET/FETCH, a '+' beside a text
      /// literal (as '||'), and ":name" and "?" parameters (as "@name" and "@gxp1".."@gxpN").
      /// Gives the parameter names in order.</summary>
      internal static string Rewrite( string sql, List<string> names)
      {
         StringBuilder outSql = new StringBuilder();
         foreach (string statement in SplitStatements( sql))
         {
            string s = statement;
            string limit = null;
            Match m = top.Match( s);
            if (m.Success)
            {
               limit = m.Groups[2].Value;
               s = m.Groups[1].Value + s.Substring( m.Length);
            }
            s = MapOutsideLiterals( s, part =>
            {
               part = hints.Replace( part, "");
               part = convertValue.Replace( part, "$2");
               part = forUpdate.Replace( part, "");
               part = option.Replace( part, "");
               part = concat.Replace( part, "$1||$2");
               return offset.Replace( part, " LIMIT $2 OFFSET $1");
            });
            s = convertDate.Replace( s, "'$1-$2-$3 00:00:00.000'");
            s = convertBinary.Replace( s, "X''");
            if (limit != null)
            {
               s = s.TrimEnd();
               bool semicolon = s.EndsWith( ";");
               s = s.TrimEnd( ';').TrimEnd() + " LIMIT " + limit + (semicolon ? ";" : "");
            }
            outSql.Append( s);
         }
         return Parameters( outSql.ToString(), names);
      }

      /// <summary>Splits on ';' outside literals, keeping each ';' with its statement.</summary>
      static IEnumerable<string> SplitStatements( string sql)
      {
         bool quoted = false;
         int start = 0;
         for (int i = 0; i < sql.Length; i++)
         {
            if (sql[i] == '\'')
               quoted = !quoted;
            else if (sql[i] == ';' && !quoted)
            {
               yield return sql.Substring( start, i + 1 - start);
               start = i + 1;
            }
         }
         if (start < sql.Length)
            yield return sql.Substring( start);
      }

      static string MapOutsideLiterals( string sql, Func<string, string> map)
      {
         StringBuilder sb = new StringBuilder();
         int i = 0;
         while (i < sql.Length)
         {
            int q = sql.IndexOf( '\'', i);
            if (q < 0)
               q = sql.Length;
            sb.Append( map( sql.Substring( i, q - i)));
            if (q >= sql.Length)
               break;
            int end = q + 1;
            while (end < sql.Length && !(sql[end] == '\'' && (end + 1 >= sql.Length || sql[end + 1] != '\'')))
               end += sql[end] == '\'' ? 2 : 1;
            end = Math.Min( end + 1, sql.Length);
            sb.Append( sql, q, end - q);
            i = end;
         }
         return sb.ToString();
      }

      static string Parameters( string sql, List<string> names)
      {
         StringBuilder sb = new StringBuilder();
         bool quoted = false;
         int unnamed = 0;
         for (int i = 0; i < sql.Length; i++)
         {
            char c = sql[i];
            if (c == '\'')
               quoted = !quoted;
            if (!quoted && c == '?')
            {
               string name = "@gxp" + (++unnamed);
               names.Add( name);
               sb.Append( name);
            }
            else if (!quoted && (c == '@' || c == ':') && i + 1 < sql.Length && (char.IsLetter( sql[i + 1]) || sql[i + 1] == '_')
                     && (i == 0 || !(char.IsLetterOrDigit( sql[i - 1]) || sql[i - 1] == ':')))
            {
               int end = i + 1;
               while (end < sql.Length && (char.IsLetterOrDigit( sql[end]) || sql[end] == '_'))
                  end++;
               string name = "@" + sql.Substring( i + 1, end - i - 1);
               if (!names.Exists( n => string.Equals( n, name, StringComparison.OrdinalIgnoreCase)))
                  names.Add( name);
               sb.Append( name);
               i = end - 1;
            }
            else
               sb.Append( c);
         }
         return sb.ToString();
      }
   }
}
