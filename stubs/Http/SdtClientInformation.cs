// Stand-in for the runtime library's client information
// (SdtClientInformation): the id of the device the program runs on. A
// command-line run's device is this machine and user: the id is a hash of both, the same on every
// run.
using System;
using System.Security.Cryptography;
using System.Text;
using GeneXus.Application;

namespace GeneXus.Core.genexus.client
{
   public class SdtClientInformation
   {
      public SdtClientInformation( IGxContext context)
      {
      }

      public string gxTpr_Id
      {
         get
         {
            using (SHA256 sha = SHA256.Create())
            {
               byte[] hash = sha.ComputeHash( Encoding.UTF8.GetBytes( Environment.MachineName + "\\" + Environment.UserName));
               byte[] id = new byte[16];
               Array.Copy( hash, id, 16);
               return new Guid( id).ToString();
            }
         }
      }
   }
}
