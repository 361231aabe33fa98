// Stand-in for the framework runtime's web page base class: the host calls the page as an IHttpHandler,
// the posted form is read through cgiGet and changed through ChangePostValue.
using System.Collections.Specialized;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Http
{
	public abstract class GXDataArea : IHttpHandler
	{
		protected GxContext context;
		protected msglist GX_msglist = new msglist();
		private NameValueCollection postValues;

		public bool IsReusable
		{
			get { return false; }
		}

		public void ProcessRequest( HttpContext httpContext )
		{
			context = new GxContext(httpContext);
			postValues = new NameValueCollection(httpContext.Request.Form);
			try
			{
				webExecute( ) ;
			}
			finally
			{
				context.CloseDataStores( ) ;
			}
		}

		protected abstract void webExecute( ) ;

		protected string cgiGet( string name )
		{
			return postValues[name] ?? "";
		}

		protected void ChangePostValue( string name, string value )
		{
			postValues[name] = value;
		}

		/// <summary>The page runs as full post-backs, never as an AJAX call.</summary>
		protected bool isAjaxCallMode( )
		{
			return false;
		}
	}
}
