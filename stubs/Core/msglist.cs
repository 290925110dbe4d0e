// Stand-in for the runtime library's message list (msglist): the messages
// that a business component or procedure adds while it checks and saves, read back by id, text
// and type (0 information, 1 error).
using System.Collections.Generic;

namespace GeneXus.Application
{
   public class msglist
   {
      public class Item
      {
         public string Id = "";
         public string Text = "";
         public int Type;
         public string Attribute = "";
      }

      readonly List<Item> items = new List<Item>();

      public void addItem( string text, string id, int type, string attribute)
      {
         items.Add( new Item { Id = id ?? "", Text = text ?? "", Type = type, Attribute = attribute ?? ""});
      }

      public void addItem( string text, string id, int type, string attribute, bool gxMsg)
      {
         addItem( text, id, type, attribute);
      }

      public void addItem( string text, int type, string attribute)
      {
         addItem( text, "", type, attribute);
      }

      public void addItem( string text)
      {
         addItem( text, "", 0, "");
      }

      public void removeAllItems( )
      {
         items.Clear();
      }

      public int ItemCount
      {
         get { return items.Count; }
      }

      /// <summary>The id of the item at a 1-based position, or "" past the end.</summary>
      public string getItemValue( int index)
      {
         return (index >= 1 && index <= items.Count) ? items[index - 1].Id : "";
      }

      /// <summary>The text of the item at a 1-based position, or "" past the end.</summary>
      public string getItemText( int index)
      {
         return (index >= 1 && index <= items.Count) ? items[index - 1].Text : "";
      }

      /// <summary>The type of the item at a 1-based position (0 information, 1 error).</summary>
      public int getItemType( int index)
      {
         return (index >= 1 && index <= items.Count) ? items[index - 1].Type : 0;
      }
   }
}
