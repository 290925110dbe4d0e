/*
 * Holds a list of Sdtgamwslogin_v20GAMWSLoginCusParSDT entries as a GxUserType, and both
 * constructors run InitFields so that gxTpr_Items starts out as a new collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters : GxUserType
   {
      public Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters( ) : base()
      {
         InitFields( );
      }

      public Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         // The collection is built with this object's context and given the item type's name and
         // namespace strings; the public setter can still replace it later.
         gxTpr_Items = new GXBaseCollection<Sdtgamwslogin_v20GAMWSLoginCusParSDT>( context, "gamwslogin_v20GAMWSLoginCusParSDT", "genexus.security");
      }

      public GXBaseCollection<Sdtgamwslogin_v20GAMWSLoginCusParSDT> gxTpr_Items { get; set; }
   }
}
