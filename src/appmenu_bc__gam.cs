/*
 * Supplies a data store helper for the store named GAM that declares no cursors. getCursors first
 * sets up an empty, shared definition array once, then returns an empty cursor array. Reading
 * results does nothing, and parameter binding is handed unchanged to the base helper.
 */
using GeneXus.Search;
using System;
using System.Xml.Serialization;
using System.Web.UI;
using GeneXus.Reorg;
using System.Data.SqlClient;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.IntegrationAuth.OIDC;
using GeneXus.Http.Server;
using GeneXus.Mail;
using System.Web.Services;
using System.Web.Services.Description;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security.API;
using GeneXus.Security.OpenIDConnect;
using GeneXus.Storage;
using GeneXus.Transactions;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Security;
using System.Runtime.CompilerServices;
using Jayrock.Json;

namespace GeneXus.Security.API
{
	public class appmenu_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances; null until the first getCursors call, after which it holds a
		/// zero-length array.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			// Zero-length, so iterating the returned cursors yields nothing.
			GeneXus.Data.NTier.ICursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[0];
			return cursors;
		}

		private void cursorDefinitions()
		{
			// The null check runs the setup once; later calls keep the existing array.
			if ( def == null )
			 {
				def = new GeneXus.Data.NTier.ADO.CursorDef[0];
			 }
		}

		/// <summary>
		/// Leaves rslt and buf untouched for any cursor index.
		/// </summary>
		public void getResults( int cursor ,
                               GeneXus.Data.NTier.IFieldGetter rslt ,
                               Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit interface implementation, reachable only through an IDataStoreHelper reference;
		/// all three arguments go to the base class as given.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                               GeneXus.Data.NTier.IFieldSetter rslt ,
                                                               Object[] parms )
		{
			base.setParameters( cursor ,
                               rslt ,
                               parms );
		}

	}

}
