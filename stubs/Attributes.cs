// Stand-ins for the runtime library's attributes that the program's classes carry: GxApiAttribute
// with its security level, GXProcedureAttribute, GX_EXTERN_WA and the assembly's xpgmname. They
// only mark the classes.
using System;

namespace GeneXus.Application
{
   public enum GxApiSecurityLevel
   {
      Optional
   }

   /// <summary>Marks a procedure that is also an API entry, with the security level it asks for.</summary>
   [AttributeUsage( AttributeTargets.Class)]
   public class GxApiAttribute : Attribute
   {
      public GxApiAttribute( GxApiSecurityLevel securityLevel)
      {
      }
   }

   /// <summary>Marks a class of the program as a procedure.</summary>
   [AttributeUsage( AttributeTargets.Class)]
   public class GXProcedureAttribute : Attribute
   {
   }
}

namespace GeneXus.Attributes
{
   /// <summary>Marks a data helper that reaches tables of another data store.</summary>
   [AttributeUsage( AttributeTargets.Class)]
   public class GX_EXTERN_WA : Attribute
   {
   }
}

namespace GeneXus.Program
{
   /// <summary>Names, for the assembly, the class that a program name runs (name, class, and an
   /// optional third part).</summary>
   [System.AttributeUsage( System.AttributeTargets.Assembly, AllowMultiple = true)]
   public class xpgmname : System.Attribute
   {
      public xpgmname( string name, string className, string extra)
      {
      }
   }
}
