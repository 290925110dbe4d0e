/*
 * Carries an event string, a GUID string, an input JSON string and an only-check flag; both
 * constructors call initialize, so the three strings start as "" rather than null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class SdtExecuteEventSubscriptions_IN : GxUserType
   {
      public SdtExecuteEventSubscriptions_IN( ) : base()
      {
         initialize( );
      }

      public SdtExecuteEventSubscriptions_IN( IGxContext context ) : base(context)
      {
         initialize( );
      }

      private void initialize( )
      {
         gxTpr_Event = "";
         gxTpr_Guid = "";
         gxTpr_Input_json = "";
      }

      public string gxTpr_Event { get; set; }
      public string gxTpr_Guid { get; set; }
      public string gxTpr_Input_json { get; set; }
      /// <summary>
      /// initialize does not set this flag, so it starts false.
      /// </summary>
      public bool gxTpr_Onlycheck { get; set; }
   }
}
