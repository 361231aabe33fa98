// Stand-in for the framework runtime's request context: messages, the page's output, the message list,
// and the SQLite connection with one transaction per request, committed or rolled back by the page.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Web;
using GeneXus.Utils;
using GeneXus.WebControls;
using Mono.Data.Sqlite;

namespace GeneXus.Application
{
	public class GxContext
	{
		static readonly Dictionary<string, string> Messages = new Dictionary<string, string> {
			{"GXM_lock", "El registro de {0} está bloqueado por otro usuario"},
			{"GXM_waschg", "El registro de {0} fue modificado por otro usuario"},
			{"GXM_noupdate", "Ya existe un registro con esa clave"},
			{"GXM_unexp", "Error inesperado"},
			{"GXM_recdeleted", "El registro fue eliminado por otro usuario"},
			{"GXM_badnum", "Número no válido"},
			{"GXM_faildate", "Fecha no válida en {0}"},
		};

		/// <summary>The database file, from the DatabasePath setting (relative to the web root).</summary>
		public static string DatabasePath = ConfigurationManager.AppSettings["DatabasePath"];

		public readonly HttpContext HttpContext;
		public GXHttpAjaxContext httpAjaxContext = new GXHttpAjaxContext();
		public LocalUtil localUtil = new LocalUtil();
		public string wjLoc = "";
		public short nUserReturn;
		private SqliteConnection connection;
		private SqliteTransaction transaction;

		public GxContext( HttpContext httpContext )
		{
			HttpContext = httpContext;
		}

		public void WriteHtmlText( string text )
		{
			HttpContext.Response.Write(text);
		}

		public string GetMessage( string key, string arg )
		{
			return GetMessage(key, new object[] {arg});
		}

		public string GetMessage( string key, object[] args )
		{
			return String.Format(Messages[key], args);
		}

		/// <summary>The open transaction, begun at the first statement of the request.</summary>
		public SqliteTransaction Transaction( )
		{
			if ( connection == null )
			{
				connection = new SqliteConnection("Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DatabasePath));
				connection.Open();
			}
			if ( transaction == null )
			{
				transaction = connection.BeginTransaction();
			}
			return transaction;
		}

		public void CommitDataStores( string name )
		{
			transaction?.Commit();
			transaction = null;
		}

		public void RollbackDataStores( string name )
		{
			transaction?.Rollback();
			transaction = null;
		}

		public void CloseDataStores( )
		{
			RollbackDataStores("");
			connection?.Dispose();
			connection = null;
		}
	}

	/// <summary>The AJAX side of the response; the page runs as full post-backs, so nothing goes out here.</summary>
	public class GXHttpAjaxContext
	{
		public void ajax_rsp_assign_attri( string cmpCtx, bool sendAjax, string name, string value )
		{
		}

		public void ajax_rsp_assign_prop( string cmpCtx, bool sendAjax, string control, string property, string value )
		{
		}

		public void ajax_sending_grid_row( GXWebRow row )
		{
		}
	}

	/// <summary>The messages raised while a request runs, shown by the page.</summary>
	public class msglist
	{
		public readonly List<string> Items = new List<string>();

		public void addItem( string text, int type, string control )
		{
			Items.Add(text);
		}

		public void addItem( string text, string id, int type, string control )
		{
			Items.Add(text);
		}
	}
}
