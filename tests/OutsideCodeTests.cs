/*
 * Writes a connection file through one procedure and reads its key back through another, in the
 * context's physical folder.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Security.API;
using GeneXus.Utils;
using Xunit;

namespace Security.Tests
{
   // [P5] Procedures that stand on the outside code: the connection file on disk.
   public class OutsideCodeTests
   {
      readonly IGxContext context = new GxContext();

      [Fact]
      public void ConnectionFileWrittenBySaveIsReadBackForItsKey()
      {
         // The save procedure is given this folder, and connection.gam is where the file is
         // expected.
         string path = Path.Combine( context.GetPhysicalPath(), "connection.gam");
         try
         {
            GXBaseCollection<SdtErrorSDT> errors;
            // The XML holds one connection whose key is "K3Y-42".
            new gamsaveconnectiongamtofile( context).execute( context.GetPhysicalPath(), "<?xml version=\"1.0\"?>\n<Connections><Connection><key>K3Y-42</key><name>main</name></Connection></Connections>", out errors);
            Assert.Equal( 0, errors.Count);
            // getfileconnectionkey reads that key back from the file.
            Assert.Equal( "K3Y-42", new getfileconnectionkey( context).executeUdp());
         }
         finally
         {
            // The finally block removes the file even when an assertion fails.
            File.Delete( path);
         }
      }
   }
}
