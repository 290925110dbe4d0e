// Stand-in for the runtime library's collection of structured types
// (GXBaseCollection<T>): 1-based items, JSON and XML through the item type. The
// item element of the XML is the type name given to the constructor, else the item type's name.
using System;
using System.Collections.Generic;
using System.Linq;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public partial class GXBaseCollection<T> : GxSimpleCollection<T> where T : GxUserType, new()
   {
      protected IGxContext context;
      readonly string type = "";
      readonly string ns = "";

      public GXBaseCollection( )
      {
      }

      public GXBaseCollection( IGxContext context, string type, string ns)
      {
         this.context = context;
         this.type = type ?? "";
         this.ns = ns ?? "";
      }

      /// <summary>Orders the items by the named fields (comma-separated, ascending, case of the
      /// name ignored); items with equal fields keep their order.</summary>
      public void Sort( string fields)
      {
         Comparison<object> cmp = GxTypeSerializer.FieldComparer( typeof( T), fields);
         List<T> sorted = this.OrderBy( i => (object)i, Comparer<object>.Create( cmp)).ToList();
         Clear();
         AddRange( sorted);
      }

      /// <summary>The collection as one element (named by name, else the item name plus
      /// "Collection") holding an element per item.</summary>
      public string ToXml( bool includeHeader, bool includeState, string name, string ns)
      {
         var xns = System.Xml.Linq.XNamespace.Get( ns ?? "");
         string root = String.IsNullOrEmpty( name) ? ItemName + "Collection" : name;
         return GxTypeSerializer.ToXml( GxTypeSerializer.ItemsToXml( this, xns + System.Xml.XmlConvert.EncodeLocalName( root), xns, includeState), includeHeader);
      }

      /// <summary>Replaces the items with one per child element of the collection element. False
      /// (and a message) when the text is not XML.</summary>
      public bool FromXml( string xml, GXBaseCollection<SdtMessages_Message> messages, string name, string ns)
      {
         try
         {
            GxTypeSerializer.FillItems( this, GxTypeSerializer.ParseXml( xml, name));
            return true;
         }
         catch ( System.Xml.XmlException e)
         {
            messages?.Add( GxTypeSerializer.Message( e.Message), 0);
            return false;
         }
      }

      internal override string ItemName
      {
         get { return type.Length > 0 ? type : GxTypeSerializer.TypeXmlName( typeof( T)); }
      }

      internal override IGxContext ItemContext
      {
         get { return context; }
      }

      internal override GxSimpleCollection<T> NewEmpty( )
      {
         System.Reflection.ConstructorInfo c = GetType().GetConstructor( new[] { typeof( IGxContext), typeof( string), typeof( string) });
         return c != null ? (GxSimpleCollection<T>)c.Invoke( new object[] { context, type, ns }) : base.NewEmpty();
      }
   }
}
