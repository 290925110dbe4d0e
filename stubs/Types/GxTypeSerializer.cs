// Part of the stand-in for the runtime library's structured types (GxUserType and its
// collections): the reflection over gxTpr_ properties that gives JSON, XML, defaults and deep copies.
// Internal: the public faces are GxUserType, GxSimpleCollection<T> and GXBaseCollection<T>.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using GeneXus.Application;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeneXus.Utils
{
   /// <summary>What the serializer needs of a collection, whatever its item type.</summary>
   internal interface IGxItems
   {
      Type ItemType { get; }
      string ItemName { get; }
      IGxContext ItemContext { get; }
      IEnumerable<object> Objects { get; }
      int ItemCount { get; }
      void ClearItems( );
      void AddObject( object item);
      object CloneItems( );
   }

   /// <summary>One gxTpr_ property: its JSON key, XML name, and whether it is state (Mode and Initialized of a business component, any _Z or _N twin).</summary>
   internal sealed class GxProp
   {
      public PropertyInfo Info;
      public FieldInfo Backing;
      public string Key;
      public string XmlName;
      public bool IsState;
   }

   internal static class GxTypeSerializer
   {
      const string Prefix = "gxTpr_";
      static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
      static readonly ConcurrentDictionary<Type, GxProp[]> props = new ConcurrentDictionary<Type, GxProp[]>();
      [ThreadStatic] static HashSet<Type> building;

      internal static GxProp[] Props( Type t)
      {
         return props.GetOrAdd( t, Load);
      }

      static int Depth( Type t)
      {
         int d = 0;
         for ( ; t != null; t = t.BaseType)
            d++;
         return d;
      }

      static GxProp[] Load( Type t)
      {
         var list = new List<GxProp>();
         var seen = new HashSet<string>();
         IEnumerable<PropertyInfo> all = t.GetProperties( BindingFlags.Public | BindingFlags.Instance)
            .Where( p => p.Name.StartsWith( Prefix, StringComparison.Ordinal) && p.GetIndexParameters().Length == 0)
            .OrderBy( p => Depth( p.DeclaringType)).ThenBy( p => p.MetadataToken);
         foreach ( PropertyInfo p in all.Reverse())
         {
            if ( !seen.Add( p.Name))
               continue;
            string name = p.Name.Substring( Prefix.Length);
            var dm = p.GetCustomAttribute<DataMemberAttribute>( true);
            XmlElementAttribute xe = p.GetCustomAttributes<XmlElementAttribute>( true).FirstOrDefault();
            string key = ( dm != null && !String.IsNullOrEmpty( dm.Name)) ? dm.Name : name;
            list.Add( new GxProp {
               Info = p,
               Backing = p.DeclaringType.GetField( "<" + p.Name + ">k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
               Key = key,
               XmlName = ( xe != null && !String.IsNullOrEmpty( xe.ElementName)) ? xe.ElementName : key,
               IsState = ( ( name == "Mode" || name == "Initialized") && typeof( GxSilentTrnSdt).IsAssignableFrom( t)) || name.EndsWith( "_Z", StringComparison.Ordinal) || name.EndsWith( "_N", StringComparison.Ordinal)
            });
         }
         list.Reverse();
         return list.ToArray();
      }

      static GxProp Find( GxProp[] ps, string name, bool xml)
      {
         foreach ( GxProp p in ps)
            if ( String.Equals( p.Key, name, StringComparison.OrdinalIgnoreCase)
               || ( xml && String.Equals( p.XmlName, name, StringComparison.OrdinalIgnoreCase)))
               return p;
         foreach ( GxProp p in ps)
            if ( String.Equals( p.Info.Name.Substring( Prefix.Length), name, StringComparison.OrdinalIgnoreCase))
               return p;
         return null;
      }

      /// <summary>The element name of a type: its XmlRoot/XmlType/DataContract name, else the class name less "Sdt".</summary>
      internal static string TypeXmlName( Type t)
      {
         var xr = t.GetCustomAttribute<XmlRootAttribute>( false);
         if ( xr != null && !String.IsNullOrEmpty( xr.ElementName))
            return xr.ElementName;
         var xt = t.GetCustomAttribute<XmlTypeAttribute>( false);
         if ( xt != null && !String.IsNullOrEmpty( xt.TypeName))
            return xt.TypeName;
         var dc = t.GetCustomAttribute<DataContractAttribute>( false);
         if ( dc != null && !String.IsNullOrEmpty( dc.Name))
            return dc.Name;
         string n = t.Name;
         int tick = n.IndexOf( '`');
         if ( tick >= 0)
            n = n.Substring( 0, tick);
         return n.StartsWith( "Sdt", StringComparison.Ordinal) && n.Length > 3 ? n.Substring( 3) : n;
      }

      /// <summary>A new structured type or collection, with the context where it takes one.</summary>
      internal static object Create( Type t, IGxContext context)
      {
         if ( typeof( IGxItems).IsAssignableFrom( t))
         {
            ConstructorInfo c3 = t.GetConstructor( new[] { typeof( IGxContext), typeof( string), typeof( string) });
            if ( c3 != null)
            {
               Type item = t.IsGenericType ? t.GetGenericArguments()[0] : typeof( object);
               return c3.Invoke( new object[] { context, TypeXmlName( item), "" });
            }
         }
         ConstructorInfo cc = t.GetConstructor( new[] { typeof( IGxContext) });
         if ( cc != null && context != null)
            return cc.Invoke( new object[] { context });
         ConstructorInfo c0 = t.GetConstructor( Type.EmptyTypes);
         if ( c0 != null)
            return c0.Invoke( null);
         if ( cc != null)
            return cc.Invoke( new object[] { null });
         return Activator.CreateInstance( t);
      }

      /// <summary>Gives auto-implemented gxTpr_ properties left null a value: "" for text, a new
      /// instance for a structured type or collection (never the type being built itself).</summary>
      internal static void InitDefaults( object o, IGxContext context)
      {
         Type t = o.GetType();
         if ( building == null)
            building = new HashSet<Type>();
         if ( !building.Add( t))
            return;
         try
         {
            foreach ( GxProp p in Props( t))
            {
               FieldInfo f = p.Backing;
               if ( f == null || f.GetValue( o) != null)
                  continue;
               Type ft = f.FieldType;
               if ( ft == typeof( string))
                  f.SetValue( o, "");
               else if ( ft.IsAbstract || ft.IsInterface)
                  continue;
               else if ( typeof( IGxItems).IsAssignableFrom( ft))
                  f.SetValue( o, Create( ft, context));
               else if ( typeof( GxUserType).IsAssignableFrom( ft) && !building.Contains( ft))
                  f.SetValue( o, Create( ft, context));
            }
         }
         finally
         {
            building.Remove( t);
         }
      }

      // ---- text forms of single values ----

      internal static string FormatDate( DateTime d)
      {
         if ( d == DateTime.MinValue)
            return "0000-00-00T00:00:00";
         return d.ToString( d.Millisecond != 0 ? "yyyy-MM-dd'T'HH:mm:ss.fff" : "yyyy-MM-dd'T'HH:mm:ss", Inv);
      }

      static bool ParseDate( string s, out DateTime d)
      {
         s = ( s ?? "").Trim();
         d = DateTime.MinValue;
         if ( s.Length == 0 || s.StartsWith( "0000-00-00", StringComparison.Ordinal))
            return true;
         return DateTime.TryParse( s, Inv, DateTimeStyles.RoundtripKind, out d);
      }

      static string FormatDecimal( decimal d)
      {
         return ( d / 1.0000000000000000000000000000m).ToString( Inv);
      }

      static bool IsNumeric( Type t)
      {
         switch ( Type.GetTypeCode( t))
         {
            case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
            case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
            case TypeCode.Decimal: case TypeCode.Double: case TypeCode.Single:
               return !t.IsEnum;
         }
         return false;
      }

      /// <summary>The text of a single value as JSON and XML write it.</summary>
      internal static string FormatText( object v)
      {
         switch ( v)
         {
            case null: return "";
            case string s: return s;
            case bool b: return b ? "true" : "false";
            case DateTime d: return FormatDate( d);
            case decimal m: return FormatDecimal( m);
            case double x: return x.ToString( "R", Inv);
            case float x: return x.ToString( "R", Inv);
            case Enum e: return Convert.ToInt64( e, Inv).ToString( Inv);
         }
         return Convert.ToString( v, Inv);
      }

      static object NumberTo( decimal d, Type t)
      {
         if ( t == typeof( decimal))
            return d;
         if ( t == typeof( double))
            return (double)d;
         if ( t == typeof( float))
            return (float)d;
         return Convert.ChangeType( decimal.Truncate( d), t, Inv);
      }

      /// <summary>Reads text into a value of type t (XML element text, numeric or boolean strings).</summary>
      internal static bool TryText( string s, Type t, out object v)
      {
         v = null;
         Type u = Nullable.GetUnderlyingType( t) ?? t;
         try
         {
            if ( u == typeof( string) || u == typeof( object))
            {
               v = s ?? "";
               return true;
            }
            string x = ( s ?? "").Trim();
            if ( u == typeof( bool))
            {
               decimal n;
               v = x.Equals( "true", StringComparison.OrdinalIgnoreCase)
                  || ( decimal.TryParse( x, NumberStyles.Float, Inv, out n) && n != 0);
               return true;
            }
            if ( u == typeof( DateTime))
            {
               DateTime d;
               if ( !ParseDate( x, out d))
                  return false;
               v = d;
               return true;
            }
            if ( u == typeof( Guid))
            {
               Guid g;
               if ( x.Length == 0)
                  g = Guid.Empty;
               else if ( !Guid.TryParse( x, out g))
                  return false;
               v = g;
               return true;
            }
            if ( IsNumeric( u) || u.IsEnum)
            {
               decimal d = 0;
               if ( x.Length > 0 && !decimal.TryParse( x, NumberStyles.Float, Inv, out d))
               {
                  if ( x.Equals( "true", StringComparison.OrdinalIgnoreCase))
                     d = 1;
                  else if ( !x.Equals( "false", StringComparison.OrdinalIgnoreCase))
                     return false;
               }
               v = u.IsEnum ? Enum.ToObject( u, (long)decimal.Truncate( d)) : NumberTo( d, u);
               return true;
            }
         }
         catch ( Exception)
         {
            return false;
         }
         return false;
      }

      // ---- JSON ----

      internal static JToken Parse( string json)
      {
         using ( var r = new JsonTextReader( new StringReader( json ?? "")))
         {
            r.DateParseHandling = DateParseHandling.None;
            r.FloatParseHandling = FloatParseHandling.Decimal;
            JToken tok = JToken.ReadFrom( r);
            if ( r.Read())
               throw new JsonReaderException( "Unexpected content after the JSON value.");
            return tok;
         }
      }

      internal static string ToJson( Action<JsonWriter> write)
      {
         var sw = new StringWriter( Inv);
         using ( var w = new JsonTextWriter( sw))
         {
            w.Formatting = Newtonsoft.Json.Formatting.None;
            write( w);
         }
         return sw.ToString();
      }

      static bool IsEmpty( object v)
      {
         switch ( v)
         {
            case null: return true;
            case string s: return s.Length == 0;
            case bool b: return !b;
            case DateTime d: return d == DateTime.MinValue;
            case Guid g: return g == Guid.Empty;
            case IGxItems c: return c.ItemCount == 0;
            case GxUserType _: return false;
         }
         return IsNumeric( v.GetType()) && Convert.ToDecimal( v, Inv) == 0;
      }

      internal static void WriteObject( JsonWriter w, object o, bool state, bool nonInit)
      {
         w.WriteStartObject();
         foreach ( GxProp p in Props( o.GetType()))
         {
            if ( ( p.IsState && !state) || !p.Info.CanRead)
               continue;
            object v = p.Info.GetValue( o);
            if ( !nonInit && IsEmpty( v))
               continue;
            w.WritePropertyName( p.Key);
            WriteValue( w, v, p.Info.PropertyType, state, nonInit);
         }
         w.WriteEndObject();
      }

      internal static void WriteItems( JsonWriter w, IGxItems items, bool state, bool nonInit)
      {
         w.WriteStartArray();
         foreach ( object i in items.Objects)
            WriteValue( w, i, items.ItemType, state, nonInit);
         w.WriteEndArray();
      }

      static void WriteValue( JsonWriter w, object v, Type t, bool state, bool nonInit)
      {
         if ( v == null)
         {
            if ( typeof( GxUserType).IsAssignableFrom( t))
            {
               w.WriteStartObject();
               w.WriteEndObject();
            }
            else if ( typeof( IGxItems).IsAssignableFrom( t))
            {
               w.WriteStartArray();
               w.WriteEndArray();
            }
            else if ( t == typeof( string))
               w.WriteValue( "");
            else
               w.WriteNull();
            return;
         }
         switch ( v)
         {
            case GxUserType u: WriteObject( w, u, state, nonInit); return;
            case IGxItems c: WriteItems( w, c, state, nonInit); return;
            case string s: w.WriteValue( s); return;
            case bool b: w.WriteValue( b); return;
            case DateTime d: w.WriteValue( FormatDate( d)); return;
            case Guid g: w.WriteValue( g.ToString()); return;
            case JToken j: j.WriteTo( w); return;
         }
         Type vt = v.GetType();
         if ( IsNumeric( vt) || vt.IsEnum)
         {
            string n = FormatText( v);
            if ( n == "NaN" || n.Contains( "Infinity"))
               n = "0";
            w.WriteRawValue( n);
         }
         else
            w.WriteValue( Convert.ToString( v, Inv));
      }

      /// <summary>Reads a JSON token into a value of type t; false when it does not fit.</summary>
      static bool TryToken( JToken tok, Type t, IGxContext context, out object v)
      {
         v = null;
         if ( typeof( GxUserType).IsAssignableFrom( t))
         {
            if ( !( tok is JObject))
               return false;
            v = Create( t, context);
            FromJObject( v, (JObject)tok, context);
            return true;
         }
         if ( typeof( IGxItems).IsAssignableFrom( t))
         {
            if ( !( tok is JArray))
               return false;
            v = Create( t, context);
            FillItems( (IGxItems)v, (JArray)tok);
            return true;
         }
         var jv = tok as JValue;
         if ( t == typeof( object))
         {
            v = jv != null ? jv.Value : tok.ToString( Newtonsoft.Json.Formatting.None);
            return true;
         }
         if ( t == typeof( string))
         {
            if ( jv == null)
               v = tok.ToString( Newtonsoft.Json.Formatting.None);
            else if ( jv.Type == JTokenType.Null || jv.Type == JTokenType.Undefined)
               v = "";
            else if ( jv.Type == JTokenType.Boolean)
               v = (bool)jv.Value ? "true" : "false";
            else
               v = FormatText( jv.Value);
            return true;
         }
         if ( jv == null)
            return false;
         Type u = Nullable.GetUnderlyingType( t) ?? t;
         if ( jv.Type == JTokenType.Null || jv.Type == JTokenType.Undefined)
         {
            v = u.IsValueType && u == t ? Activator.CreateInstance( u) : null;
            return true;
         }
         if ( jv.Type == JTokenType.Boolean && ( IsNumeric( u) || u.IsEnum))
            return TryText( (bool)jv.Value ? "1" : "0", t, out v);
         return TryText( FormatText( jv.Value), t, out v);
      }

      internal static void FromJObject( object o, JObject jo, IGxContext context)
      {
         GxProp[] ps = Props( o.GetType());
         foreach ( JProperty jp in jo.Properties())
         {
            GxProp p = Find( ps, jp.Name, false);
            if ( p == null)
               continue;
            PropertyInfo pi = p.Info;
            object cur = pi.CanRead ? pi.GetValue( o) : null;
            if ( cur is IGxItems items && jp.Value is JArray arr)
            {
               FillItems( items, arr);
               continue;
            }
            if ( !pi.CanWrite)
            {
               if ( cur is GxUserType && jp.Value is JObject)
                  FromJObject( cur, (JObject)jp.Value, context);
               continue;
            }
            object v;
            if ( TryToken( jp.Value, pi.PropertyType, context, out v))
               pi.SetValue( o, v);
         }
      }

      internal static void FillItems( IGxItems items, JArray arr)
      {
         items.ClearItems();
         foreach ( JToken tok in arr)
         {
            object v;
            if ( TryToken( tok, items.ItemType, items.ItemContext, out v))
               items.AddObject( v);
         }
      }

      // ---- XML ----

      static XName Name( XNamespace ns, string local)
      {
         return ns + XmlConvert.EncodeLocalName( local);
      }

      internal static string ToXml( XElement e, bool includeHeader)
      {
         string s = e.ToString( SaveOptions.DisableFormatting);
         return includeHeader ? "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + s : s;
      }

      internal static XElement ObjectToXml( object o, XName name, XNamespace ns, bool state)
      {
         var e = new XElement( name);
         foreach ( GxProp p in Props( o.GetType()))
         {
            if ( ( p.IsState && !state) || !p.Info.CanRead)
               continue;
            e.Add( ValueToXml( Name( ns, p.XmlName), p.Info.GetValue( o), ns, state));
         }
         return e;
      }

      internal static XElement ItemsToXml( IGxItems items, XName name, XNamespace ns, bool state)
      {
         var e = new XElement( name);
         XName item = Name( ns, items.ItemName);
         foreach ( object i in items.Objects)
            e.Add( ValueToXml( item, i, ns, state));
         return e;
      }

      static XElement ValueToXml( XName name, object v, XNamespace ns, bool state)
      {
         switch ( v)
         {
            case null: return new XElement( name);
            case GxUserType u: return ObjectToXml( u, name, ns, state);
            case IGxItems c: return ItemsToXml( c, name, ns, state);
         }
         return new XElement( name, FormatText( v));
      }

      /// <summary>The element to read: the root, or the first one of the given name below it.</summary>
      internal static XElement ParseXml( string xml, string name)
      {
         XElement root = XDocument.Parse( ( xml ?? "").TrimStart( '\uFEFF', ' ', '\t', '\r', '\n')).Root;
         if ( !String.IsNullOrEmpty( name) && !String.Equals( root.Name.LocalName, name, StringComparison.OrdinalIgnoreCase))
         {
            XElement inner = root.Descendants().FirstOrDefault( d => String.Equals( d.Name.LocalName, name, StringComparison.OrdinalIgnoreCase));
            if ( inner != null)
               return inner;
         }
         return root;
      }

      static bool TryXml( XElement e, Type t, IGxContext context, out object v)
      {
         if ( typeof( GxUserType).IsAssignableFrom( t))
         {
            v = Create( t, context);
            FromXElement( v, e, context);
            return true;
         }
         if ( typeof( IGxItems).IsAssignableFrom( t))
         {
            v = Create( t, context);
            FillItems( (IGxItems)v, e);
            return true;
         }
         return TryText( e.Value, t, out v);
      }

      internal static void FromXElement( object o, XElement e, IGxContext context)
      {
         GxProp[] ps = Props( o.GetType());
         foreach ( XElement c in e.Elements())
         {
            GxProp p = Find( ps, XmlConvert.DecodeName( c.Name.LocalName), true);
            if ( p == null)
               continue;
            PropertyInfo pi = p.Info;
            object cur = pi.CanRead ? pi.GetValue( o) : null;
            if ( cur is IGxItems items)
            {
               FillItems( items, c);
               continue;
            }
            if ( !pi.CanWrite)
            {
               if ( cur is GxUserType)
                  FromXElement( cur, c, context);
               continue;
            }
            object v;
            if ( TryXml( c, pi.PropertyType, context, out v))
               pi.SetValue( o, v);
         }
      }

      internal static void FillItems( IGxItems items, XElement e)
      {
         items.ClearItems();
         foreach ( XElement c in e.Elements())
         {
            object v;
            if ( TryXml( c, items.ItemType, items.ItemContext, out v))
               items.AddObject( v);
         }
      }

      // ---- copies and order ----

      internal static object CloneValue( object v)
      {
         switch ( v)
         {
            case GxUserType u: return u.Clone();
            case IGxItems c: return c.CloneItems();
         }
         return v;
      }

      /// <summary>Compares two structured values field by field (the fields named, comma-separated).</summary>
      internal static Comparison<object> FieldComparer( Type t, string fields)
      {
         GxProp[] ps = Props( t);
         List<GxProp> keys = ( fields ?? "").Split( ',').Select( f => f.Trim()).Where( f => f.Length > 0)
            .Select( f => Find( ps, f, false)).Where( p => p != null).ToList();
         return ( a, b) =>
         {
            foreach ( GxProp p in keys)
            {
               object x = a == null ? null : p.Info.GetValue( a);
               object y = b == null ? null : p.Info.GetValue( b);
               int r = x is string || y is string
                  ? String.CompareOrdinal( x as string ?? "", y as string ?? "")
                  : Comparer<object>.Default.Compare( x, y);
               if ( r != 0)
                  return r;
            }
            return 0;
         };
      }

      internal static SdtMessages_Message Message( string text)
      {
         var m = new SdtMessages_Message();
         m.gxTpr_Id = "ParseError";
         m.gxTpr_Type = 1;
         m.gxTpr_Description = text ?? "";
         return m;
      }
   }
}
