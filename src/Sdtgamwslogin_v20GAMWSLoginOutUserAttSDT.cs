/*
 * Holds one attribute entry: an id, a single value string, a flag and a collection of
 * Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT id and value pairs. Both constructors run InitFields,
 * which empties the two strings and creates the collection from this object's context, while
 * gxTpr_Ismultivalue keeps the bool default of false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT : GxUserType
   {
      public Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT( ) : base()
      {
         InitFields( );
      }

      public Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Id = "";
         gxTpr_Value = "";
         gxTpr_Multivalues = new GXBaseCollection<Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT>( context, "gamwslogin_v20GAMWSLoginOutUserAttMVSDT", "genexus.security");
      }

      public string gxTpr_Id { get; set; }
      public string gxTpr_Value { get; set; }
      public bool gxTpr_Ismultivalue { get; set; }
      public GXBaseCollection<Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT> gxTpr_Multivalues { get; set; }
   }
}
