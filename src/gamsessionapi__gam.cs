/*
 * Describes a data store named GAM that defines no cursors, so the cursor list it hands out is
 * empty and no query results are ever read.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Diagnostics;
using GeneXus.Mail;
using GeneXus.Mail.Core;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Notifications;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.XML.Cryptography;
using System.Xml.Serialization;
            namespace GeneXus.Security.API
            {
               public class gamsessionapi__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
               {
                  public ICursor[] getCursors( )
                  {
                     // Runs first so the shared definition array exists before the cursor list is
                     // built.
                     cursorDefinitions();
                     ICursor[] cursors = new ICursor[0];
                     return cursors ;
                  }

                  private static CursorDef[] def;
                  private void cursorDefinitions( )
                  {
                     // The static array is built on the first call only and then shared by every
                     // instance.
                     if ( def == null )
                     {
                        def = new CursorDef[0];
                     }
                  }

                  /// <summary>
                  /// The body is empty because no cursor index is valid while the cursor list stays
                  /// empty.
                  /// </summary>
                  public void getResults( int cursor ,
                                          IFieldGetter rslt ,
                                          Object[] buf )
                  {
                  }

                  override public string getDataStoreName( )
                  {
                     return "GAM";
                  }

               }

            }
