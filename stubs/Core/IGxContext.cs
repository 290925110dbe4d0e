// Stand-in for the runtime library's application context, which is not
// served by any registry here. It holds what the procedures of src/ call: messages, the message
// list, the error fields, formatting and the physical path. The data stores, and the web session
// and cookies, are added in the data layer's and the web's parts of this partial interface.
using System;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public partial interface IGxContext
   {
      string GetMessage( string text, string lang);
      string GetMessage( string text, object[] args);
      void StatusMessage( string message);
      msglist GX_msglist { get; set; }
      int Gx_err { get; set; }
      string wjLoc { get; set; }
      short wjLocDisableFrm { get; set; }
      short nUserReturn { get; set; }
      LocalUtil localUtil { get; }
      void SetDefaultTheme( string theme);
      void SetDefaultTheme( string theme, bool isDefault);
      void SetSubmitInitialConfig( IGxContext from);
      IGxContext UtlClone( );
      string GetPhysicalPath( );
      string GetLanguageProperty( string property);
   }
}
