// Stand-in for the runtime library's structured business-component type:
// the row of a business component as a structured type. It
// reaches its component class (the type's name less "Sdt", lower case, plus "_bc", in the same
// namespace and assembly), binds itself to it and hands it the operations; it remembers the
// values it had after the last load or save, so that UpdateDirties applies only what changed and
// a stored row whose key changed is saved as a new one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public abstract class GxSilentTrnSdt : GxUserType
   {
      IGxSilentTrn trn;
      Dictionary<string, object> clean;

      protected GxSilentTrnSdt( )
      {
         MarkClean( );
      }

      protected GxSilentTrnSdt( IGxContext context) : base( context)
      {
         MarkClean( );
      }

      /// <summary>The component class bound to this row, made and initialized at first use;
      /// null for a level type, which has none.</summary>
      public IGxSilentTrn getTransaction( )
      {
         if ( trn == null)
         {
            string name = GetType( ).Name;
            if ( name.StartsWith( "Sdt"))
               name = name.Substring( 3);
            object[] args = context == null ? new object[0] : new object[] { context };
            trn = (IGxSilentTrn)GxClassRetrieving.FindInstance( GetType( ).Assembly, GetType( ).Namespace + "." + name.ToLowerInvariant( ) + "_bc", args);
            if ( trn == null)
               throw new InvalidOperationException( "No business component class for " + GetType( ).Name);
            trn.initialize( );
            trn.SetSDT( this, 0);
         }
         return trn;
      }

      /// <summary>Reads the row of the given key into this object (PrimaryKeyNotFound when
      /// there is none).</summary>
      protected void LoadKey( params object[] key)
      {
         getTransaction( ).LoadKey( key);
         MarkClean( );
      }

      public void Save( )
      {
         MarkSetValues( );
         MarkNewKey( );
         getTransaction( ).Save( );
         MarkClean( );
      }

      public bool Insert( )
      {
         MarkSetValues( );
         bool ok = getTransaction( ).Insert( );
         MarkClean( );
         return ok;
      }

      public bool InsertOrUpdate( )
      {
         MarkSetValues( );
         bool ok = getTransaction( ).InsertOrUpdate( );
         MarkClean( );
         return ok;
      }

      /// <summary>Deletes the row of this object's key.</summary>
      public void Delete( )
      {
         IGxSilentTrn t = getTransaction( );
         t.SetMode( "DLT");
         t.Save( );
         MarkClean( );
      }

      public bool Success( )
      {
         return getTransaction( ).Errors( ) == 0;
      }

      public bool Fail( )
      {
         return getTransaction( ).Errors( ) != 0;
      }

      /// <summary>The messages of the last operation, as Messages items (Id, Type, Description).</summary>
      public GXBaseCollection<SdtMessages_Message> GetMessages( )
      {
         GXBaseCollection<SdtMessages_Message> messages = new GXBaseCollection<SdtMessages_Message>( );
         msglist list = getTransaction( ).GetMessages( );
         for ( int i = 1; i <= list.ItemCount; i++)
         {
            SdtMessages_Message message = new SdtMessages_Message( context);
            message.gxTpr_Id = list.getItemValue( i);
            message.gxTpr_Type = (short)list.getItemType( i);
            message.gxTpr_Description = list.getItemText( i);
            messages.Add( message, 0);
         }
         return messages;
      }

      /// <summary>Takes every gxTpr_ value of another object of this type.</summary>
      public override void Copy( GxUserType source)
      {
         foreach ( PropertyInfo p in Properties( GetType( )))
            p.SetValue( this, p.GetValue( source, null), null);
         MarkClean( );
      }

      /// <summary>Takes the values that another object of this type changed since its last load
      /// or save: plain values with their null flags, and the levels whose rows changed. The
      /// previous values (_Z) and the mode stay this object's.</summary>
      public void UpdateDirties( GxSilentTrnSdt changed)
      {
         foreach ( PropertyInfo p in Properties( GetType( )))
         {
            if ( p.Name.EndsWith( "_Z") || p.Name == "gxTpr_Mode" || p.Name == "gxTpr_Initialized")
               continue;
            if ( changed.IsDirty( p))
               p.SetValue( this, p.GetValue( changed, null), null);
         }
      }

      bool IsDirty( PropertyInfo p)
      {
         object now = p.GetValue( this, null);
         object before;
         clean.TryGetValue( p.Name, out before);
         IEnumerable items = Items( now);
         if ( items == null)
            return !Equals( now, before);
         int count = 0;
         foreach ( object item in items)
         {
            count++;
            GxSilentTrnSdt row = item as GxSilentTrnSdt;
            if ( row != null && row.HasChanged( ))
               return true;
         }
         return !Equals( count, before);
      }

      /// <summary>What setting a value does: a value set since the last load or save is no
      /// longer null (its _N twin goes to 0), and a level row with a value set is marked
      /// modified, so that the component writes it.</summary>
      void MarkSetValues( )
      {
         PropertyInfo modified = GetType( ).GetProperty( "gxTpr_Modified");
         foreach ( PropertyInfo p in Properties( GetType( )))
         {
            if ( p.Name.EndsWith( "_Z") || p.Name.EndsWith( "_N") || p.Name == "gxTpr_Mode" || p.Name == "gxTpr_Initialized" || p == modified)
               continue;
            IEnumerable items = Items( p.GetValue( this, null));
            if ( items != null)
            {
               foreach ( object item in items)
                  ( item as GxSilentTrnSdt)?.MarkSetValues( );
               continue;
            }
            if ( !IsDirty( p))
               continue;
            PropertyInfo nullFlag = GetType( ).GetProperty( p.Name + "_N");
            if ( nullFlag != null)
               nullFlag.SetValue( this, Convert.ChangeType( 0, nullFlag.PropertyType), null);
            if ( modified != null)
               modified.SetValue( this, Convert.ChangeType( 1, modified.PropertyType), null);
         }
      }

      /// <summary>What setting a key value does: a stored row whose key (the values that the type's
      /// Load takes) changed since the last load or save, trailing blanks aside, is a new row, to be
      /// inserted with the rows of its levels.</summary>
      void MarkNewKey( )
      {
         MethodInfo load = GetType( ).GetMethod( "Load");
         if ( load == null || (string)GetType( ).GetProperty( "gxTpr_Mode").GetValue( this, null) != "UPD")
            return;
         foreach ( ParameterInfo key in load.GetParameters( ))
         {
            PropertyInfo p = GetType( ).GetProperty( "gxTpr_" + key.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if ( Convert.ToString( p.GetValue( this, null)).TrimEnd( ) != Convert.ToString( clean[p.Name]).TrimEnd( ))
            {
               MarkInsert( );
               return;
            }
         }
      }

      /// <summary>Marks this row, and the rows of its levels, new and modified.</summary>
      internal void MarkInsert( )
      {
         GetType( ).GetProperty( "gxTpr_Mode").SetValue( this, "INS", null);
         PropertyInfo modified = GetType( ).GetProperty( "gxTpr_Modified");
         if ( modified != null)
            modified.SetValue( this, Convert.ChangeType( 1, modified.PropertyType), null);
         foreach ( PropertyInfo p in Properties( GetType( )))
            ( p.GetValue( this, null) as IGxBCLevel)?.MarkInsert( );
      }

      bool HasChanged( )
      {
         foreach ( PropertyInfo p in Properties( GetType( )))
            if ( !p.Name.EndsWith( "_Z") && IsDirty( p))
               return true;
         return false;
      }

      /// <summary>Remembers the values now held (for a level, its row count) as the unchanged ones.</summary>
      void MarkClean( )
      {
         clean = new Dictionary<string, object>( );
         foreach ( PropertyInfo p in Properties( GetType( )))
         {
            object value = p.GetValue( this, null);
            IEnumerable items = Items( value);
            clean[p.Name] = value;
            if ( items == null)
               continue;
            int count = 0;
            foreach ( object item in items)
            {
               count++;
               ( item as GxSilentTrnSdt)?.MarkClean( );
            }
            clean[p.Name] = count;
         }
      }

      /// <summary>The rows of a level, or null for a plain value.</summary>
      static IEnumerable Items( object value)
      {
         return value is string ? null : value as IEnumerable;
      }

      /// <summary>A deep copy that is bound to no component class yet and has changed what this
      /// object has changed.</summary>
      public override object Clone( )
      {
         GxSilentTrnSdt copy = (GxSilentTrnSdt)base.Clone( );
         copy.trn = null;
         copy.clean = new Dictionary<string, object>( clean);
         return copy;
      }

      static IEnumerable<PropertyInfo> Properties( Type type)
      {
         foreach ( PropertyInfo p in type.GetProperties( BindingFlags.Public | BindingFlags.Instance))
            if ( p.Name.StartsWith( "gxTpr_") && p.CanRead && p.CanWrite && p.GetIndexParameters( ).Length == 0)
               yield return p;
      }
   }
}
