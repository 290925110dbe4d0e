// Stand-in for the runtime library's structured-type base (GxUserType): JSON and XML
// by reflection over the gxTpr_ properties of the type. The JSON key and XML element of a property
// are its name less "gxTpr_", or the Name of its [DataMember] ([XmlElement] for XML only); the
// type's element is its [XmlRoot]/[XmlType]/[DataContract] name, else the class name less "Sdt".
// Reading ignores the case of keys and skips unknown ones. Auto-implemented gxTpr_ properties left
// null start as "" (text) or as a new instance (structured types and collections).
using System;
using GeneXus.Application;
using Newtonsoft.Json.Linq;

namespace GeneXus.Utils
{
   public partial class GxUserType
   {
      public GxUserType( )
      {
         GxTypeSerializer.InitDefaults( this, null);
      }

      public GxUserType( IGxContext context)
      {
         this.context = context;
         GxTypeSerializer.InitDefaults( this, context);
      }

      protected IGxContext context;

      /// <summary>The JSON object of the gxTpr_ properties. State (Mode, Initialized, _Z and _N
      /// twins) only with includeState; without includeNonInitialized, empty values are left out.</summary>
      public virtual string ToJSonString( bool includeState, bool includeNonInitialized)
      {
         return GxTypeSerializer.ToJson( w => GxTypeSerializer.WriteObject( w, this, includeState, includeNonInitialized));
      }

      /// <summary>Sets the properties named by a JSON object's keys. False (and a message) when the
      /// text is not a JSON object.</summary>
      public virtual bool FromJSonString( string json, GXBaseCollection<SdtMessages_Message> messages)
      {
         JToken tok;
         try
         {
            tok = GxTypeSerializer.Parse( json);
         }
         catch ( Exception e)
         {
            messages?.Add( GxTypeSerializer.Message( e.Message), 0);
            return false;
         }
         if ( !( tok is JObject))
         {
            messages?.Add( GxTypeSerializer.Message( "The JSON text is not an object."), 0);
            return false;
         }
         GxTypeSerializer.FromJObject( this, (JObject)tok, context);
         return true;
      }

      public virtual bool FromJSonString( string json)
      {
         return FromJSonString( json, null);
      }

      /// <summary>The XML element of the type (named by name, or by the type when name is empty).</summary>
      public virtual string ToXml( bool includeHeader, bool includeState, string name, string ns)
      {
         var xns = System.Xml.Linq.XNamespace.Get( ns ?? "");
         string root = String.IsNullOrEmpty( name) ? GxTypeSerializer.TypeXmlName( GetType()) : name;
         return GxTypeSerializer.ToXml( GxTypeSerializer.ObjectToXml( this, xns + System.Xml.XmlConvert.EncodeLocalName( root), xns, includeState), includeHeader);
      }

      /// <summary>Sets the properties named by the child elements (any case, any namespace). False
      /// (and a message) when the text is not XML.</summary>
      public virtual bool FromXml( string xml, GXBaseCollection<SdtMessages_Message> messages, string name, string ns)
      {
         try
         {
            GxTypeSerializer.FromXElement( this, GxTypeSerializer.ParseXml( xml, name), context);
            return true;
         }
         catch ( System.Xml.XmlException e)
         {
            messages?.Add( GxTypeSerializer.Message( e.Message), 0);
            return false;
         }
      }

      /// <summary>Takes the values of every gxTpr_ property of source that this type has (by name);
      /// nested structured types and collections are copied, not shared.</summary>
      public virtual void Copy( GxUserType source)
      {
         if ( source == null)
            return;
         foreach ( GxProp p in GxTypeSerializer.Props( GetType()))
         {
            if ( !p.Info.CanWrite)
               continue;
            System.Reflection.PropertyInfo from = source.GetType().GetProperty( p.Info.Name);
            if ( from == null || !from.CanRead || from.GetIndexParameters().Length > 0)
               continue;
            object v = from.GetValue( source);
            if ( v == null || p.Info.PropertyType.IsInstanceOfType( v))
               p.Info.SetValue( this, GxTypeSerializer.CloneValue( v));
         }
      }

      /// <summary>A deep copy: nested structured types and collections are copied too.</summary>
      public virtual object Clone( )
      {
         var copy = (GxUserType)MemberwiseClone();
         foreach ( GxProp p in GxTypeSerializer.Props( GetType()))
         {
            if ( !p.Info.CanRead || !p.Info.CanWrite)
               continue;
            object v = p.Info.GetValue( this);
            if ( v is GxUserType || v is IGxItems)
               p.Info.SetValue( copy, GxTypeSerializer.CloneValue( v));
         }
         return copy;
      }
   }
}
