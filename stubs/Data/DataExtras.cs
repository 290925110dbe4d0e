// Stand-in for the runtime library's data-layer helpers: the SQL Server dialect
// object (GxSqlServer), the value-list writer of dynamic statements (GxDbmsUtils) and the type
// codes of dynamic-statement constraints (TypeConstants).
using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace GeneXus.Data
{
   /// <summary>The SQL Server dialect that a dynamic statement is written for.</summary>
   public class GxSqlServer
   {
   }

   public class GxDbmsUtils
   {
      public GxDbmsUtils( GxSqlServer dbms)
      {
      }

      /// <summary>The values written out as SQL literals, comma separated, between prefix and
      /// suffix: numbers in invariant form, texts quoted with inner quotes doubled.</summary>
      public string ValueList( IEnumerable values, string prefix, string suffix)
      {
         StringBuilder list = new StringBuilder( prefix);
         bool first = true;
         foreach ( object value in values)
         {
            if ( !first)
               list.Append( ", ");
            first = false;
            if ( value is string)
               list.Append( "'").Append( ( (string)value).Replace( "'", "''")).Append( "'");
            else
               list.Append( Convert.ToString( value, CultureInfo.InvariantCulture));
         }
         return list.Append( suffix).ToString( );
      }
   }

   /// <summary>Type codes of the values that a dynamic statement's constraints hold.</summary>
   public static class TypeConstants
   {
      public const int BOOLEAN = 5;
   }
}
