/*
 * Serves the page. webExecute settles the range key, from the query string or by scanning the
 * ranges, saves a posted form, then writes the HTML with the two grids that Draw03112 and Draw0339
 * build. The key is echoed into the form's action URL, and each Draw method writes a hidden line
 * count, so the next POST carries back both the range and how many lines each grid posted.
 */
using System.Web;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class caes : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Handles a request for caes.aspx?MODE,EmpresaId,CAERucE,CAETCFE,CAESerie,CAEDNro. With no
		/// key, or with the First or Last button, it opens the first or the last range. A POST in UPD
		/// mode saves both grids as one transaction and reopens the range; on error the posted rows
		/// are drawn again with the messages.
		/// </summary>
		protected override void webExecute( )
		{
			initialize( ) ;
			// Parts are comma separated, so the serie travels URL-encoded: a serie A,B goes out as
			// A%2cB and stays one part. An empty query splits into one empty part, giving UPD and
			// navigation.
			string[] parms = context.HttpContext.Request.Url.Query.TrimStart('?').Split(',');
			Gx_mode = ((StringUtil.StrCmp(parms[0], "")==0) ? "UPD" : parms[0]);
			bool navigate = ( parms.Length < 6 ) || ( StringUtil.StrCmp(cgiGet( "BTN_FIRST"), "") != 0 ) || ( StringUtil.StrCmp(cgiGet( "BTN_LAST"), "") != 0 );
			if ( navigate )
			{
				ScanStart0318( ) ;
				// With Last pressed the scan reads on until it reports no more rows; otherwise the
				// loop never runs and the first range stays.
				while ( ( RcdFound18 != 0 ) && ( StringUtil.StrCmp(cgiGet( "BTN_LAST"), "") != 0 ) )
				{
					ScanNext0318( ) ;
				}
				ScanEnd0318( ) ;
			}
			else
			{
				A1EmpresaId = (long)(context.localUtil.CToN( parms[1], ",", "."));
				A141CAERucE = (long)(context.localUtil.CToN( parms[2], ",", "."));
				A142CAETCFE = (short)(context.localUtil.CToN( parms[3], ",", "."));
				A143CAESerie = HttpUtility.UrlDecode( parms[4]);
				A144CAEDNro = (int)(context.localUtil.CToN( parms[5], ",", "."));
			}
			AV7EmpresaId = A1EmpresaId;
			AV8CAERucE = A141CAERucE;
			AV9CAETCFE = A142CAETCFE;
			AV10CAESerie = A143CAESerie;
			AV11CAEDNro = A144CAEDNro;
			string url = "caes.aspx?" + Gx_mode + "," + A1EmpresaId + "," + A141CAERucE + "," + A142CAETCFE + "," + HttpUtility.UrlEncode( StringUtil.RTrim( A143CAESerie)) + "," + A144CAEDNro;
			// Only a POST that names a range in the URL saves; a First or Last click posts too but
			// never saves, and DSP never saves.
			bool posted = !navigate && ( StringUtil.StrCmp(context.HttpContext.Request.HttpMethod, "POST") == 0 ) && ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 );
			if ( posted )
			{
				nRC_Gridcaes_caesasignados = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_131"), ",", "."));
				nRC_Gridcaes_caesutilizados = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_143"), ",", "."));
				// Set before processing; the request is redirected only if it is still set
				// afterwards, otherwise it falls through and redraws the posted lines.
				context.wjLoc = url;
				ProcessLevel0318( ) ;
				EndLevel0318( ) ;
				if ( StringUtil.StrCmp(context.wjLoc, "") != 0 )
				{
					// Redirect with false does not end the request, so the return keeps the page
					// from being written as well.
					context.HttpContext.Response.Redirect(context.wjLoc, false);
					return;
				}
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				DisableAttributes0318( ) ;
			}
			context.WriteHtmlText( "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>CAE</title><script src=\"gx.js\"></script></head><body><form method=\"post\" action=\""+HttpUtility.HtmlAttributeEncode( url)+"\">") ;
			context.WriteHtmlText( "<h1>CAE: empresa "+A1EmpresaId+", RUC "+A141CAERucE+", tipo de CFE "+A142CAETCFE+", serie "+HttpUtility.HtmlEncode( A143CAESerie)+", desde el número "+A144CAEDNro+"</h1><ul>") ;
			foreach ( string message in GX_msglist.Items )
			{
				context.WriteHtmlText( "<li>"+HttpUtility.HtmlEncode( message)+"</li>") ;
			}
			context.WriteHtmlText( "</ul><h2>Instalaciones</h2>") ;
			Draw03112( posted) ;
			context.WriteHtmlText( "<h2>Números utilizados</h2>") ;
			Draw0339( posted) ;
			if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
			{
				context.WriteHtmlText( "<input type=\"submit\" name=\"BTN_ENTER\" value=\"Confirmar\"/>") ;
			}
			context.WriteHtmlText( "<input type=\"submit\" name=\"BTN_FIRST\" value=\"Primero\"/><input type=\"submit\" name=\"BTN_LAST\" value=\"Último\"/></form>") ;
			if ( StringUtil.StrCmp(GX_FocusControl, "") != 0 )
			{
				context.WriteHtmlText( "<script>document.getElementById('"+GX_FocusControl+"').focus();</script>") ;
			}
			context.WriteHtmlText( "</body></html>") ;
		}

		/// <summary>
		/// Draws the installation-block grid: the posted rows again, or the stored rows and, in UPD
		/// mode, blank lines for new rows with the default enabled states.
		/// </summary>
		protected void Draw03112( bool posted )
		{
			nGXsfl_131_idx = 0;
			if ( posted )
			{
				// The index is not advanced in this loop, so ReadRow03112 or SendRow03112 must
				// move nGXsfl_131_idx up to the posted count for the loop to end.
				while ( nGXsfl_131_idx < nRC_Gridcaes_caesasignados )
				{
					ReadRow03112( ) ;
					SendRow03112( ) ;
				}
			}
			else
			{
				ScanStart03112( ) ;
				while ( RcdFound112 != 0 )
				{
					nRcdExists_112 = 1;
					nIsMod_112 = 0;
					nRcdDeleted_112 = 0;
					getByPrimaryKey03112( ) ;
					standaloneModal03112( ) ;
					AddRow03112( ) ;
					ScanNext03112( ) ;
				}
				ScanEnd03112( ) ;
				// Mode is INS only while the five blank lines are added and is restored after; DSP
				// and INS pages get no blank lines.
				if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
				{
					Gx_mode = "INS";
					for ( int line = 0; line < 5; line++ )
					{
						InitAll03112( ) ;
						nRcdExists_112 = 0;
						edtCAEEmpresaInstalacionId_Enabled = defedtCAEEmpresaInstalacionId_Enabled;
						edtCAEInstalacionDNumero_Enabled = defedtCAEInstalacionDNumero_Enabled;
						AddRow03112( ) ;
					}
					Gx_mode = "UPD";
				}
			}
			context.WriteHtmlText( Gridcaes_caesasignadosContainer.ToHtml( )) ;
			// The next POST reads this as nRC_Gridcaes_caesasignados.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_131", StringUtil.LTrimStr( nGXsfl_131_idx, 4, 0));
		}

		/// <summary>
		/// Does for the used-number grid what Draw03112 does for the block grid, with Fecha and Nro
		/// as the key cells reset for blank lines.
		/// </summary>
		protected void Draw0339( bool posted )
		{
			nGXsfl_143_idx = 0;
			if ( posted )
			{
				while ( nGXsfl_143_idx < nRC_Gridcaes_caesutilizados )
				{
					ReadRow0339( ) ;
					SendRow0339( ) ;
				}
			}
			else
			{
				ScanStart0339( ) ;
				while ( RcdFound39 != 0 )
				{
					nRcdExists_39 = 1;
					nIsMod_39 = 0;
					nRcdDeleted_39 = 0;
					getByPrimaryKey0339( ) ;
					standaloneModal0339( ) ;
					AddRow0339( ) ;
					ScanNext0339( ) ;
				}
				ScanEnd0339( ) ;
				if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
				{
					Gx_mode = "INS";
					for ( int line = 0; line < 5; line++ )
					{
						InitAll0339( ) ;
						nRcdExists_39 = 0;
						edtCAEUtilizadoFecha_Enabled = defedtCAEUtilizadoFecha_Enabled;
						edtCAEUtilizadoNro_Enabled = defedtCAEUtilizadoNro_Enabled;
						AddRow0339( ) ;
					}
					Gx_mode = "UPD";
				}
			}
			context.WriteHtmlText( Gridcaes_caesutilizadosContainer.ToHtml( )) ;
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_143", StringUtil.LTrimStr( nGXsfl_143_idx, 4, 0));
		}
	}
}
