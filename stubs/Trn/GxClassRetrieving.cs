// Stand-in for the runtime library's class finder (GxClassRetrieving): makes an
// object of a class named at run time, by reflection, as a structured business-component type
// does to reach its component class.
using System;
using System.Reflection;

namespace GeneXus.Utils
{
   public static class GxClassRetrieving
   {
      /// <summary>An instance of the named class of the assembly, made with the constructor that
      /// takes the given arguments; null when the assembly holds no such class.</summary>
      public static object FindInstance( Assembly assembly, string fullClassName, object[] args)
      {
         Type type = assembly.GetType( fullClassName, false, true);
         if ( type == null)
            return null;
         return Activator.CreateInstance( type, args);
      }
   }
}
