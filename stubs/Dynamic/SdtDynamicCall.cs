// Stand-in for the runtime library's dynamic call (SdtDynamicCall): calls a method
// of a class named at run time, by reflection. The class is looked for in the program (the entry
// assembly) and in every loaded assembly; when none has it and the file name names an assembly in
// the program's folder, that assembly is loaded. An instance is made with the caller's context
// when the class takes one, else with no arguments. The method takes the input text (after the
// event name for an event handler) and an out text; when it returns a bool, that is the result.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public class SdtDynamicCall
   {
      readonly IGxContext context;

      public SdtDynamicCall( IGxContext context)
      {
         this.context = context;
      }

      /// <summary>Calls method(input, out output); false when the class or method can't be found or the call throws.</summary>
      public bool execute( string fileName, string className, bool isStatic, string methodName, string input, out string output)
      {
         return Call( fileName, className, isStatic, methodName, new object[] { input, null }, out output);
      }

      /// <summary>Calls method(eventName, input, out output), as execute does.</summary>
      public bool executeeventhandler( string fileName, string className, bool isStatic, string methodName, string eventName, string input, out string output)
      {
         return Call( fileName, className, isStatic, methodName, new object[] { eventName, input, null }, out output);
      }

      bool Call( string fileName, string className, bool isStatic, string methodName, object[] args, out string output)
      {
         output = "";
         Type type = FindType( fileName, className);
         if (type == null)
            return false;
         BindingFlags flags = BindingFlags.Public | BindingFlags.IgnoreCase | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
         MethodInfo method = type.GetMethods( flags).FirstOrDefault( m => string.Equals( m.Name, methodName, StringComparison.OrdinalIgnoreCase) && Fits( m.GetParameters(), args.Length));
         if (method == null)
            return false;
         try
         {
            object target = null;
            if (!isStatic)
            {
               ConstructorInfo withContext = type.GetConstructor( new[] { typeof( IGxContext) });
               target = withContext != null ? withContext.Invoke( new object[] { context }) : Activator.CreateInstance( type);
            }
            object result = method.Invoke( target, args);
            output = (string)args[args.Length - 1] ?? "";
            return method.ReturnType != typeof( bool) || (bool)result;
         }
         catch (TargetInvocationException)
         {
            return false;
         }
      }

      static bool Fits( ParameterInfo[] parameters, int count)
      {
         return parameters.Length == count
            && parameters.Take( count - 1).All( p => p.ParameterType == typeof( string))
            && parameters[count - 1].ParameterType == typeof( string).MakeByRefType();
      }

      Type FindType( string fileName, string className)
      {
         Assembly entry = Assembly.GetEntryAssembly();
         foreach (Assembly assembly in new[] { entry }.Concat( AppDomain.CurrentDomain.GetAssemblies()))
         {
            Type type = assembly == null ? null : assembly.GetType( className, false, true);
            if (type != null)
               return type;
         }
         string path = string.IsNullOrEmpty( fileName) ? "" : Path.Combine( context.GetPhysicalPath(), fileName);
         if (path.Length == 0 || !File.Exists( path))
            return null;
         try
         {
            return Assembly.LoadFrom( path).GetType( className, false, true);
         }
         catch (Exception e) when (e is BadImageFormatException || e is IOException)
         {
            return null;
         }
      }
   }
}
