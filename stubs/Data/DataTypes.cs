// Stand-in for the runtime library's data-type declarations:
// the parameter types, error masks and cache frequencies that the data helpers of src/ name in
// their cursor definitions, and the parameter definition (ParDef) itself.
using System;

namespace GeneXus.Data
{
   /// <summary>The database type of a cursor parameter.</summary>
   public enum GXType
   {
      Boolean, Char, Date, DateTime, DateTime2, DateTimeMs, Decimal, Int16, Int32, Int64,
      LongVarChar, NChar, NVarChar, Number, VarChar
   }

   /// <summary>Which database errors a cursor lets through to its status instead of raising.</summary>
   [Flags]
   public enum GxErrorMask
   {
      GX_NOMASK = 0,
      GX_MASKLOOPLOCK = 1,
      GX_MASKFOREIGNKEY = 2,
      GX_MASKNOUPDATE = 4,
      GX_NODTYPCHK = 8
   }

   /// <summary>How long a cursor's results may be kept in the query cache.</summary>
   public enum GxCacheFrequency
   {
      OFF, HARDLY_EVER, TIME_TO_TIME
   }
}

namespace GeneXus.Data.ADO
{
   /// <summary>One parameter of a cursor: its name in the SQL, type and size. A nullable one takes
   /// two slots in the values handed to execute: the null flag, then the value.</summary>
   public class ParDef
   {
      public ParDef( string name, GXType type, int size, int scale)
      {
         Name = name;
         Type = type;
         Size = size;
         Scale = scale;
      }

      public string Name { get; }
      public GXType Type { get; }
      public int Size { get; }
      public int Scale { get; }
      public bool Nullable { get; set; }
   }
}
