/*
 * One user attribute made of an id, a single value string, a multivalue flag and a collection of
 * SdtGAMWS_v20LoginOutUserAttMVSDT entries. InitFields sets the strings to "" and creates the
 * empty collection, and the flag starts false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   public class SdtGAMWS_v20LoginOutUserAttSDT : GxUserType
   {
      public SdtGAMWS_v20LoginOutUserAttSDT( ) : base()
      {
         InitFields( );
      }

      public SdtGAMWS_v20LoginOutUserAttSDT( IGxContext context ) : base(context)
      {
         InitFields( );
      }

      private void InitFields( )
      {
         gxTpr_Id = "";
         gxTpr_Value = "";
         gxTpr_Multivalues = new GXBaseCollection<SdtGAMWS_v20LoginOutUserAttMVSDT>( context, "GAMWS_v20LoginOutUserAttMVSDT", "genexus.security");
      }

      public string gxTpr_Id { get; set; }
      public string gxTpr_Value { get; set; }
      /// <summary>
      /// Nothing here ties this flag to whether gxTpr_Multivalues has items; the two are set
      /// independently.
      /// </summary>
      public bool gxTpr_Ismultivalue { get; set; }
      public GXBaseCollection<SdtGAMWS_v20LoginOutUserAttMVSDT> gxTpr_Multivalues { get; set; }
   }
}
