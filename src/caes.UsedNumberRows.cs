/*
 * Renders and reads back the rows of an editable grid whose rows hold a date, a number, a status,
 * a checkbox flag and a terminal text. SendRow0339 builds one row for the current index: it picks
 * the row's CSS class and background, adds five cells with client event hooks, then writes hidden
 * fields holding the row's loaded (Z) values, its status flags, the mode and key variables, and
 * each column's enabled state. ReadRow0339 advances the shared row index and reads the posted
 * values back under the same index-suffixed names, validating the date and number as it goes. Both
 * methods must build identical field names and index formats. assign_properties_default keeps the
 * current enabled states in separate default fields.
 */
using System;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Web.SessionState;
using System.Security.Principal;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Controls.WebControlsExtended;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Http;
using GeneXus.WebControls;
using GxEncryptionCtl;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.XML;
using HtmlAgilityPack;
namespace GeneXus.Programs {
	public partial class caes : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Uses nGXsfl_143_idx and sGXsfl_143_idx as already set for the row being sent, and the A
		/// and Z fields as already loaded; it never advances the index itself, so the caller must
		/// do that before each row.
		/// </summary>
		protected void SendRow0339( )
		{
			Gridcaes_caesutilizadosRow = GXWebRow.GetNew(context);
			// Back color style 0 sets no back color and uses the Odd class; 1 applies Allbackcolor
			// with the Uniform class; 2 uses a fixed 0xFFFFFF and the Odd class; 3 alternates by
			// row parity. A class suffix is appended only when Class is non-empty.
			if ( subGridcaes_caesutilizados_Backcolorstyle == 0 )
			{
				subGridcaes_caesutilizados_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridcaes_caesutilizados_Class, "") != 0 )
				{
					subGridcaes_caesutilizados_Linesclass = subGridcaes_caesutilizados_Class+"Odd";
				}
			}
			else if ( subGridcaes_caesutilizados_Backcolorstyle == 1 )
			{
				subGridcaes_caesutilizados_Backstyle = 0;
				subGridcaes_caesutilizados_Backcolor = subGridcaes_caesutilizados_Allbackcolor;
				if ( StringUtil.StrCmp(subGridcaes_caesutilizados_Class, "") != 0 )
				{
					subGridcaes_caesutilizados_Linesclass = subGridcaes_caesutilizados_Class+"Uniform";
				}
			}
			else if ( subGridcaes_caesutilizados_Backcolorstyle == 2 )
			{
				subGridcaes_caesutilizados_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridcaes_caesutilizados_Class, "") != 0 )
				{
					subGridcaes_caesutilizados_Linesclass = subGridcaes_caesutilizados_Class+"Odd";
				}
				subGridcaes_caesutilizados_Backcolor = 0xFFFFFF;
			}
			else if ( subGridcaes_caesutilizados_Backcolorstyle == 3 )
			{
				subGridcaes_caesutilizados_Backstyle = 1;
				// Parity of the row index drives the alternation: index 4 gets Backcolor 0x0 and
				// class suffix Even, while index 5 gets 0xFFFFFF and Odd.
				if ( ( nGXsfl_143_idx % 2 ) == 0 )
				{
					subGridcaes_caesutilizados_Backcolor = 0x0;
					if ( StringUtil.StrCmp(subGridcaes_caesutilizados_Class, "") != 0 )
					{
						subGridcaes_caesutilizados_Linesclass = subGridcaes_caesutilizados_Class+"Even";
					}
				}
				else
				{
					subGridcaes_caesutilizados_Backcolor = 0xFFFFFF;
					if ( StringUtil.StrCmp(subGridcaes_caesutilizados_Class, "") != 0 )
					{
						subGridcaes_caesutilizados_Linesclass = subGridcaes_caesutilizados_Class+"Odd";
					}
				}
			}
			// Each cell's script sets this row's nIsMod_39 hidden field to 1 when the value
			// changes, and its focus handler passes the cell's number (144 here, 145 to 148 for
			// the later cells), the row index and 143.
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_39_" + sGXsfl_143_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 144,'',false,'" + sGXsfl_143_idx + "',143)\"";
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The date is formatted with the mask 99/99/99 for both value and display, and the
			// blur handler checks it on the client as a DMY date before the blur event fires.
			Gridcaes_caesutilizadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCAEUtilizadoFecha_Internalname,context.localUtil.Format(A151CAEUtilizadoFecha, "99/99/99"),context.localUtil.Format( A151CAEUtilizadoFecha, "99/99/99"),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(144);\"","","","","","",edtCAEUtilizadoFecha_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEUtilizadoFecha_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)143,(short)1,(short)-1,(short)0,true,"","right"});
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_39_" + sGXsfl_143_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 145,'',false,'" + sGXsfl_143_idx + "',143)\"";
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The number is written at width 7 with the mask ZZZZZZ9, which matches the 0 to
			// 9999999 range that ReadRow0339 accepts back.
			Gridcaes_caesutilizadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCAEUtilizadoNro_Internalname,StringUtil.LTrim( StringUtil.NToC( A152CAEUtilizadoNro, 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( A152CAEUtilizadoNro, "ZZZZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(145);\"","","","","","",edtCAEUtilizadoNro_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEUtilizadoNro_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)143,(short)1,(short)-1,(short)0,true,"","right"});
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_39_" + sGXsfl_143_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 146,'',false,'" + sGXsfl_143_idx + "',143)\"";
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// Text values are right-trimmed so trailing padding is not sent into the input.
			Gridcaes_caesutilizadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCAEUtilizadoEstado_Internalname,StringUtil.RTrim( A153CAEUtilizadoEstado),"",TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(146);\"","","","","","",edtCAEUtilizadoEstado_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEUtilizadoEstado_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)1,(short)0,(short)0,(short)143,(short)1,(short)-1,(short)-1,true,"","left"});
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_39_" + sGXsfl_143_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 147,'',false,'" + sGXsfl_143_idx + "',143)\"";
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			// The checkbox value is written with BoolToStr, and its click handler switches between
			// the strings 'true' and 'false', which ReadRow0339 parses back with StrToBool.
			Gridcaes_caesutilizadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkCAEUtilizadoSincronizado_Internalname,StringUtil.BoolToStr( A413CAEUtilizadoSincronizado),"",(short)-1,chkCAEUtilizadoSincronizado.Enabled,"true","",StyleString,ClassString,TempTags+" onclick=\"gx.fn.checkboxClick(147, this, 'true', 'false');gx.evt.onchange(this);\" "+" onblur=\";gx.evt.onblur(147);\""});
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_39_" + sGXsfl_143_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 148,'',false,'" + sGXsfl_143_idx + "',143)\"";
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Gridcaes_caesutilizadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCAEUtilizadoTerminal_Internalname,StringUtil.RTrim( A541CAEUtilizadoTerminal),"",TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(148);\"","","","","","",edtCAEUtilizadoTerminal_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEUtilizadoTerminal_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)143,(short)1,(short)-1,(short)-1,true,"","left"});
			// Hidden fields written from here up to the matching call with null are emitted while
			// this row is the current ajax grid row.
			context.httpAjaxContext.ajax_sending_grid_row(Gridcaes_caesutilizadosRow);
			// The Z fields round-trip the values as they were loaded, one copy per row through the
			// index suffix, so ReadRow0339 can restore them next to the edited A values.
			GXCCtl = "Z151CAEUtilizadoFecha_" + sGXsfl_143_idx;
			// The date uses format 0 with a slash separator, and ReadRow0339 parses it with CToD
			// format 0 to match.
			GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z151CAEUtilizadoFecha, 0, "/"));
			GXCCtl = "Z152CAEUtilizadoNro_" + sGXsfl_143_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z152CAEUtilizadoNro, 7, 0, ",", "")));
			GXCCtl = "Z153CAEUtilizadoEstado_" + sGXsfl_143_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z153CAEUtilizadoEstado));
			GXCCtl = "Z413CAEUtilizadoSincronizado_" + sGXsfl_143_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.BoolToStr( Z413CAEUtilizadoSincronizado));
			GXCCtl = "Z541CAEUtilizadoTerminal_" + sGXsfl_143_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z541CAEUtilizadoTerminal));
			// Row status flags go out as plain numbers: the deleted flag, the exists flag and the
			// modified flag, which the client scripts above set to 1.
			GXCCtl = "nRcdDeleted_39_" + sGXsfl_143_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( nRcdDeleted_39, 4, 0, ",", "")));
			GXCCtl = "nRcdExists_39_" + sGXsfl_143_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( nRcdExists_39, 4, 0, ",", "")));
			GXCCtl = "nIsMod_39_" + sGXsfl_143_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( nIsMod_39, 4, 0, ",", "")));
			// The mode and key variables are repeated in every row, so each posted row carries its
			// own copy.
			GXCCtl = "vMODE_" + sGXsfl_143_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
			GXCCtl = "vEMPRESAID_" + sGXsfl_143_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( AV7EmpresaId, 18, 0, ",", "")));
			GXCCtl = "vCAERUCE_" + sGXsfl_143_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( AV8CAERucE, 12, 0, ",", "")));
			GXCCtl = "vCAETCFE_" + sGXsfl_143_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( AV9CAETCFE, 3, 0, ",", "")));
			GXCCtl = "vCAESERIE_" + sGXsfl_143_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10CAESerie));
			GXCCtl = "vCAEDNRO_" + sGXsfl_143_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( AV11CAEDNro, 7, 0, ",", "")));
			// Each column's enabled state is round-tripped per row, so ReadRow0339 can restore it
			// before reading the values.
			GxWebStd.gx_hidden_field( context, "CAEUTILIZADOFECHA_"+sGXsfl_143_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEUtilizadoFecha_Enabled, 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CAEUTILIZADONRO_"+sGXsfl_143_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEUtilizadoNro_Enabled, 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CAEUTILIZADOESTADO_"+sGXsfl_143_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEUtilizadoEstado_Enabled, 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CAEUTILIZADOSINCRONIZADO_"+sGXsfl_143_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( chkCAEUtilizadoSincronizado.Enabled, 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CAEUTILIZADOTERMINAL_"+sGXsfl_143_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEUtilizadoTerminal_Enabled, 5, 0, ".", "")));
			context.httpAjaxContext.ajax_sending_grid_row(null);
			// The row is added to the container only after its hidden fields are written and the
			// ajax row context is cleared.
			Gridcaes_caesutilizadosContainer.AddRow(Gridcaes_caesutilizadosRow);
		}

		/// <summary>
		/// Increments the index before reading, so a caller that starts at 0 reads row 1 first. The
		/// index is zero-padded to four characters, so 7 becomes "0007", matching the suffix that
		/// SendRow0339 used.
		/// </summary>
		protected void ReadRow0339( )
		{
			nGXsfl_143_idx = (short)(nGXsfl_143_idx+1);
			sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_143_idx, 4, 0), 4, "0");
			// Internal names are rebuilt for this row so the cgiGet calls below read this row's
			// posted inputs.
			edtCAEUtilizadoFecha_Internalname = "CAEUTILIZADOFECHA_"+sGXsfl_143_idx;
			edtCAEUtilizadoNro_Internalname = "CAEUTILIZADONRO_"+sGXsfl_143_idx;
			edtCAEUtilizadoEstado_Internalname = "CAEUTILIZADOESTADO_"+sGXsfl_143_idx;
			chkCAEUtilizadoSincronizado_Internalname = "CAEUTILIZADOSINCRONIZADO_"+sGXsfl_143_idx;
			edtCAEUtilizadoTerminal_Internalname = "CAEUTILIZADOTERMINAL_"+sGXsfl_143_idx;
			edtCAEUtilizadoFecha_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEUTILIZADOFECHA_"+sGXsfl_143_idx+"Enabled"), ",", "."));
			edtCAEUtilizadoNro_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEUTILIZADONRO_"+sGXsfl_143_idx+"Enabled"), ",", "."));
			edtCAEUtilizadoEstado_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEUTILIZADOESTADO_"+sGXsfl_143_idx+"Enabled"), ",", "."));
			chkCAEUtilizadoSincronizado.Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEUTILIZADOSINCRONIZADO_"+sGXsfl_143_idx+"Enabled"), ",", "."));
			edtCAEUtilizadoTerminal_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEUTILIZADOTERMINAL_"+sGXsfl_143_idx+"Enabled"), ",", "."));
			// An invalid posted date adds a message, sets AnyError and wbErr, moves focus to the
			// field and stores DateTime.MinValue. Reading continues with the remaining fields, so
			// several errors can be reported for one row.
			if ( context.localUtil.VCDate( cgiGet( edtCAEUtilizadoFecha_Internalname), 2) == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Utilizado (Fecha de Firma)"}), 1, "CAEUTILIZADOFECHA");
				AnyError = 1;
				GX_FocusControl = edtCAEUtilizadoFecha_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A151CAEUtilizadoFecha = DateTime.MinValue;
			}
			else
			{
				A151CAEUtilizadoFecha = context.localUtil.CToD( cgiGet( edtCAEUtilizadoFecha_Internalname), 2);
			}
			// Accepts 0 to 9999999, the 7-digit width of the field. For example -1 or 10000000
			// adds the bad-number message, flags the error, moves focus and stores 0.
			if ( ( context.localUtil.CToN( cgiGet( edtCAEUtilizadoNro_Internalname), ",", ".") < 0) || ( context.localUtil.CToN( cgiGet( edtCAEUtilizadoNro_Internalname), ",", ".") > 9999999) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEUTILIZADONRO");
				AnyError = 1;
				GX_FocusControl = edtCAEUtilizadoNro_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A152CAEUtilizadoNro = 0;
			}
			else
			{
				A152CAEUtilizadoNro = (int)(context.localUtil.CToN( cgiGet( edtCAEUtilizadoNro_Internalname), ",", "."));
			}
			// The status and terminal text are taken as posted, with no validation.
			A153CAEUtilizadoEstado = cgiGet( edtCAEUtilizadoEstado_Internalname);
			A413CAEUtilizadoSincronizado = StringUtil.StrToBool( cgiGet( chkCAEUtilizadoSincronizado_Internalname));
			// The indicator becomes true exactly when the checkbox is false.
			n413CAEUtilizadoSincronizado = !A413CAEUtilizadoSincronizado;
			A541CAEUtilizadoTerminal = cgiGet( edtCAEUtilizadoTerminal_Internalname);
			// The indicator becomes true when the terminal text is empty after trailing spaces are
			// trimmed, so a value of only spaces counts as empty.
			n541CAEUtilizadoTerminal = String.IsNullOrEmpty(StringUtil.RTrim( A541CAEUtilizadoTerminal));
			// Restores the values as loaded, which SendRow0339 wrote to hidden fields, so the
			// edited A values can be told apart from them.
			GXCCtl = "Z151CAEUtilizadoFecha_" + sGXsfl_143_idx;
			Z151CAEUtilizadoFecha = context.localUtil.CToD( cgiGet( GXCCtl), 0);
			GXCCtl = "Z152CAEUtilizadoNro_" + sGXsfl_143_idx;
			Z152CAEUtilizadoNro = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z153CAEUtilizadoEstado_" + sGXsfl_143_idx;
			Z153CAEUtilizadoEstado = cgiGet( GXCCtl);
			GXCCtl = "Z413CAEUtilizadoSincronizado_" + sGXsfl_143_idx;
			Z413CAEUtilizadoSincronizado = StringUtil.StrToBool( cgiGet( GXCCtl));
			n413CAEUtilizadoSincronizado = !A413CAEUtilizadoSincronizado;
			GXCCtl = "Z541CAEUtilizadoTerminal_" + sGXsfl_143_idx;
			Z541CAEUtilizadoTerminal = cgiGet( GXCCtl);
			n541CAEUtilizadoTerminal = String.IsNullOrEmpty(StringUtil.RTrim( A541CAEUtilizadoTerminal));
			// Restores the row status flags. Each row sets nIsMod_39 to 1 on the client once any
			// of its cells changes.
			GXCCtl = "nRcdDeleted_39_" + sGXsfl_143_idx;
			nRcdDeleted_39 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_39_" + sGXsfl_143_idx;
			nRcdExists_39 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_39_" + sGXsfl_143_idx;
			nIsMod_39 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// These key variables are shared fields, so each row read overwrites them and the last
			// row read leaves its values in place.
			GXCCtl = "vEMPRESAID_" + sGXsfl_143_idx;
			AV7EmpresaId = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "vCAERUCE_" + sGXsfl_143_idx;
			AV8CAERucE = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "vCAETCFE_" + sGXsfl_143_idx;
			AV9CAETCFE = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "vCAESERIE_" + sGXsfl_143_idx;
			AV10CAESerie = cgiGet( GXCCtl);
			GXCCtl = "vCAEDNRO_" + sGXsfl_143_idx;
			AV11CAEDNro = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		/// <summary>
		/// Copies the current enabled state of four controls into def-prefixed fields, so their
		/// defaults can be read later without the live values.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedtCAEUtilizadoNro_Enabled = edtCAEUtilizadoNro_Enabled;
			defedtCAEUtilizadoFecha_Enabled = edtCAEUtilizadoFecha_Enabled;
			defedtCAEInstalacionDNumero_Enabled = edtCAEInstalacionDNumero_Enabled;
			defedtCAEEmpresaInstalacionId_Enabled = edtCAEEmpresaInstalacionId_Enabled;
		}

	}
}
