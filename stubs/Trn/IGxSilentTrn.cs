// Stand-in for the runtime library's business-component interface:
// what a structured business-component type and its callers ask of the component class that
// loads and saves its rows.
using GeneXus.Application;

namespace GeneXus.Utils
{
   public interface IGxSilentTrn
   {
      void initialize( );
      void SetSDT( GxSilentTrnSdt sdt, short sdtToBc);
      void LoadKey( object[] key);
      void Save( );
      bool Insert( );
      bool InsertOrUpdate( );
      int Errors( );
      msglist GetMessages( );
      string GetMode( );
      void SetMode( string mode);
   }
}
