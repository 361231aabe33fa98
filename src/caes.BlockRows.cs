/*
 * Renders and reads back the rows of grid 131 and starts new rows of grid 143. SendRow03112 turns
 * the current A-prefixed values into a web row. It picks the row's line class and background, adds
 * five cells, and writes hidden fields for the Z-prefixed values, row status flags, mode and AV
 * variables. ReadRow03112 first advances the row index, then reads those same names back from the
 * posted form. Both methods suffix every control name with the four-digit row index, so the names
 * written by one must match the names read by the other.
 */
using System;
using System.Data.Common;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Webpanels;
using GeneXus.Http;
using System.Web.SessionState;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.HttpHandlerFactory;
using GeneXus.XML;
using GeneXus.Search;
using System.Web;
using System.Web.UI;
using System.Diagnostics.CodeAnalysis;
using System.Security;
namespace GeneXus.Programs
{
   public partial class caes : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Does not change nGXsfl_131_idx or sGXsfl_131_idx, so the caller must set them to the row
      /// being rendered before calling. Every control and hidden-field name below is built from
      /// sGXsfl_131_idx.
      /// </summary>
      protected void SendRow03112( )
      {
         // A fresh row object is built on each call and is only added to
         // Gridcaes_caesasignadosContainer at the end, after all its cells and hidden fields have
         // been written.
         Gridcaes_caesasignadosRow = GXWebRow.GetNew(context);
         // Backcolorstyle values 0 to 3 each set Backstyle, and most set Backcolor too. Any other
         // value leaves Backstyle, Backcolor and Linesclass as the previous row left them.
         if ( subGridcaes_caesasignados_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridcaes_caesasignados_Backstyle = 0;
            // Linesclass is only assigned when Class is non-empty; with an empty Class it keeps
            // its earlier value. For example, Class "Grid" gives "GridOdd".
            if ( StringUtil.StrCmp(subGridcaes_caesasignados_Class, "") != 0 )
            {
               subGridcaes_caesasignados_Linesclass = subGridcaes_caesasignados_Class+"Odd";
            }
         }
         else if ( subGridcaes_caesasignados_Backcolorstyle == 1 )
         {
            /* Uniform style */
            subGridcaes_caesasignados_Backstyle = 0;
            // In uniform style every row gets the same Allbackcolor, whatever its index.
            subGridcaes_caesasignados_Backcolor = subGridcaes_caesasignados_Allbackcolor;
            if ( StringUtil.StrCmp(subGridcaes_caesasignados_Class, "") != 0 )
            {
               subGridcaes_caesasignados_Linesclass = subGridcaes_caesasignados_Class+"Uniform";
            }
         }
         else if ( subGridcaes_caesasignados_Backcolorstyle == 2 )
         {
            /* Header style */
            subGridcaes_caesasignados_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridcaes_caesasignados_Class, "") != 0 )
            {
               subGridcaes_caesasignados_Linesclass = subGridcaes_caesasignados_Class+"Odd";
            }
            // Header style fixes one constant background for all rows, whatever their index.
            subGridcaes_caesasignados_Backcolor = 0xFFFFFF;
         }
         else if ( subGridcaes_caesasignados_Backcolorstyle == 3 )
         {
            /* Report style */
            subGridcaes_caesasignados_Backstyle = 1;
            // Report style alternates on the numeric index. Row 2 gives the Even class and 0x0,
            // and row 3 gives the Odd class and 0xFFFFFF.
            if ( ( nGXsfl_131_idx % 2 ) == 0 )
            {
               subGridcaes_caesasignados_Backcolor = 0x0;
               if ( StringUtil.StrCmp(subGridcaes_caesasignados_Class, "") != 0 )
               {
                  subGridcaes_caesasignados_Linesclass = subGridcaes_caesasignados_Class+"Even";
               }
            }
            else
            {
               subGridcaes_caesasignados_Backcolor = 0xFFFFFF;
               if ( StringUtil.StrCmp(subGridcaes_caesasignados_Class, "") != 0 )
               {
                  subGridcaes_caesasignados_Linesclass = subGridcaes_caesasignados_Class+"Odd";
               }
            }
         }
         // The client attributes do two things when the cell changes. They set this row's
         // nIsMod_112 hidden field to 1, the same field written below and read back by
         // ReadRow03112. They also report focus with control number 132 and grid 131.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_131_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 132,'',false,'" + sGXsfl_131_idx + "',131)\"";
         ClassString = "Attribute";
         StyleString = "";
         // The read-only rendering reuses the editable class, so a disabled cell keeps the same
         // style.
         ROClassString = ClassString;
         /* Subfile cell */
         Gridcaes_caesasignadosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtCAEEmpresaInstalacionId_Internalname,StringUtil.RTrim( A388CAEEmpresaInstalacionId),"",TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(132);\"","","","","",edtCAEEmpresaInstalacionId_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEEmpresaInstalacionId_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)200,(short)0,(short)0,(short)131,(short)1,(short)-1,(short)-1,true,"","left"});
         // The next cell sends two values: the raw number as up to 7 digits with no decimals, and
         // the "ZZZZZZ9" formatted text for display. On blur it checks for an integer before
         // raising the blur event.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_131_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 133,'',false,'" + sGXsfl_131_idx + "',131)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         Gridcaes_caesasignadosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtCAEInstalacionDNumero_Internalname,StringUtil.LTrim( StringUtil.NToC( A389CAEInstalacionDNumero, 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( A389CAEInstalacionDNumero, "ZZZZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(133);\"","","","","",edtCAEInstalacionDNumero_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEInstalacionDNumero_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)131,(short)1,(short)-1,(short)0,true,"","right"});
         // The display text is left-trimmed only while the cell is enabled. A disabled cell keeps
         // the padded "ZZZZZZ9" formatting.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_131_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 134,'',false,'" + sGXsfl_131_idx + "',131)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         Gridcaes_caesasignadosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtCAEInstalacionHNumero_Internalname,StringUtil.LTrim( StringUtil.NToC( A390CAEInstalacionHNumero, 7, 0, ",", "")),((edtCAEInstalacionHNumero_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A390CAEInstalacionHNumero, "ZZZZZZ9")) : context.localUtil.Format( A390CAEInstalacionHNumero, "ZZZZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(134);\"","","","","",edtCAEInstalacionHNumero_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEInstalacionHNumero_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)131,(short)1,(short)-1,(short)0,true,"","right"});
         // Same value, display and validation pattern as the previous cell, applied to
         // A402CAEInstalacionUAS with control number 135.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_131_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 135,'',false,'" + sGXsfl_131_idx + "',131)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         Gridcaes_caesasignadosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtCAEInstalacionUAS_Internalname,StringUtil.LTrim( StringUtil.NToC( A402CAEInstalacionUAS, 7, 0, ",", "")),((edtCAEInstalacionUAS_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A402CAEInstalacionUAS, "ZZZZZZ9")) : context.localUtil.Format( A402CAEInstalacionUAS, "ZZZZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(135);\"","","","","",edtCAEInstalacionUAS_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEInstalacionUAS_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)131,(short)1,(short)-1,(short)0,true,"","right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_131_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 136,'',false,'" + sGXsfl_131_idx + "',131)\"";
         ClassString = "Attribute";
         StyleString = "";
         // The checkbox value is the string form of the boolean, with "true" and "false" as its
         // checked and unchecked values. A click toggles it and then fires the change event.
         Gridcaes_caesasignadosRow.AddColumnProperties("checkbox", 1, this.isAjaxCallMode( ), new Object[] {chkCAEInstalacionSincronizado_Internalname,StringUtil.BoolToStr( A412CAEInstalacionSincronizado),"",(short)-1,chkCAEInstalacionSincronizado.Enabled,"true","",StyleString,ClassString,TempTags+" onclick=\"gx.fn.checkboxClick(136, this, 'true', 'false');gx.evt.onchange(this);\" "+" onblur=\""+";gx.evt.onblur(136);\""});
         // Hidden fields written between this call and the call with null further down are emitted
         // while this row is the current Ajax grid row.
         context.httpAjaxContext.ajax_sending_grid_row(Gridcaes_caesasignadosRow);
         // The Z values go out as hidden fields, and ReadRow03112 reads them back under the same
         // names. Row 3, for example, writes "Z388CAEEmpresaInstalacionId_0003".
         GXCCtl = "Z388CAEEmpresaInstalacionId_" + sGXsfl_131_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z388CAEEmpresaInstalacionId));
         GXCCtl = "Z389CAEInstalacionDNumero_" + sGXsfl_131_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z389CAEInstalacionDNumero, 7, 0, ",", "")));
         GXCCtl = "Z390CAEInstalacionHNumero_" + sGXsfl_131_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z390CAEInstalacionHNumero, 7, 0, ",", "")));
         GXCCtl = "Z402CAEInstalacionUAS_" + sGXsfl_131_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z402CAEInstalacionUAS, 7, 0, ",", "")));
         GXCCtl = "Z412CAEInstalacionSincronizado_" + sGXsfl_131_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.BoolToStr( Z412CAEInstalacionSincronizado));
         // Row status flags are written as plain integers of up to 4 digits. ReadRow03112 restores
         // them from these same names.
         GXCCtl = "nRcdDeleted_112_" + sGXsfl_131_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( nRcdDeleted_112, 4, 0, ",", "")));
         GXCCtl = "nRcdExists_112_" + sGXsfl_131_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( nRcdExists_112, 4, 0, ",", "")));
         GXCCtl = "nIsMod_112_" + sGXsfl_131_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( nIsMod_112, 4, 0, ",", "")));
         // The mode and the AV values are repeated in every row. ReadRow03112 restores the AV
         // values per row, but it does not read back vMODE.
         GXCCtl = "vMODE_" + sGXsfl_131_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vEMPRESAID_" + sGXsfl_131_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( AV7EmpresaId, 18, 0, ",", "")));
         GXCCtl = "vCAERUCE_" + sGXsfl_131_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( AV8CAERucE, 12, 0, ",", "")));
         GXCCtl = "vCAETCFE_" + sGXsfl_131_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( AV9CAETCFE, 3, 0, ",", "")));
         GXCCtl = "vCAESERIE_" + sGXsfl_131_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10CAESerie));
         GXCCtl = "vCAEDNRO_" + sGXsfl_131_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( AV11CAEDNro, 7, 0, ",", "")));
         // The enabled state of each cell is written per row, so that ReadRow03112 can restore it
         // before parsing the row's inputs.
         GxWebStd.gx_hidden_field( context, "CAEEMPRESAINSTALACIONID_"+sGXsfl_131_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEEmpresaInstalacionId_Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEINSTALACIONDNUMERO_"+sGXsfl_131_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEInstalacionDNumero_Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEINSTALACIONHNUMERO_"+sGXsfl_131_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEInstalacionHNumero_Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEINSTALACIONUAS_"+sGXsfl_131_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEInstalacionUAS_Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEINSTALACIONSINCRONIZADO_"+sGXsfl_131_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( chkCAEInstalacionSincronizado.Enabled, 5, 0, ".", "")));
         // Clears the current Ajax grid row, so later output is no longer tied to this row.
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Gridcaes_caesasignadosContainer.AddRow(Gridcaes_caesasignadosRow);
      }

      /// <summary>
      /// Increments the index before building names, so the caller must leave nGXsfl_131_idx on the
      /// previous row. Starting from 0, the first call reads the row suffixed "0001". All values
      /// read here overwrite shared fields, so after the last row they hold that row's data.
      /// </summary>
      protected void ReadRow03112( )
      {
         nGXsfl_131_idx = (short)(nGXsfl_131_idx+1);
         // The index is left-padded with zeros to four characters, so 7 becomes "0007", matching
         // the suffix SendRow03112 used.
         sGXsfl_131_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_131_idx, 4, 0), 4, "0");
         // The internal names are rebuilt for this row, so the cgiGet calls below read this row's
         // inputs and a later SendRow03112 writes under the same names.
         edtCAEEmpresaInstalacionId_Internalname = "CAEEMPRESAINSTALACIONID_"+sGXsfl_131_idx;
         edtCAEInstalacionDNumero_Internalname = "CAEINSTALACIONDNUMERO_"+sGXsfl_131_idx;
         edtCAEInstalacionHNumero_Internalname = "CAEINSTALACIONHNUMERO_"+sGXsfl_131_idx;
         edtCAEInstalacionUAS_Internalname = "CAEINSTALACIONUAS_"+sGXsfl_131_idx;
         chkCAEInstalacionSincronizado_Internalname = "CAEINSTALACIONSINCRONIZADO_"+sGXsfl_131_idx;
         // The enabled flags are restored from the hidden fields SendRow03112 wrote, with empty or
         // non-numeric text taken through CToN.
         edtCAEEmpresaInstalacionId_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEEMPRESAINSTALACIONID_"+sGXsfl_131_idx+"Enabled"), ",", "."));
         edtCAEInstalacionDNumero_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEINSTALACIONDNUMERO_"+sGXsfl_131_idx+"Enabled"), ",", "."));
         edtCAEInstalacionHNumero_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEINSTALACIONHNUMERO_"+sGXsfl_131_idx+"Enabled"), ",", "."));
         edtCAEInstalacionUAS_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEINSTALACIONUAS_"+sGXsfl_131_idx+"Enabled"), ",", "."));
         chkCAEInstalacionSincronizado.Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEINSTALACIONSINCRONIZADO_"+sGXsfl_131_idx+"Enabled"), ",", "."));
         A388CAEEmpresaInstalacionId = cgiGet( edtCAEEmpresaInstalacionId_Internalname);
         // Accepts only values from 0 to 9999999, the seven digits the cell renders. Out-of-range
         // input adds a GXM_badnum message, sets AnyError and wbErr, moves focus to the cell and
         // stores 0. For example, 12345678 fails and becomes 0.
         if ( ( context.localUtil.CToN( cgiGet( edtCAEInstalacionDNumero_Internalname), ",", ".") < 0) || ( context.localUtil.CToN( cgiGet( edtCAEInstalacionDNumero_Internalname), ",", ".") > 9999999) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEINSTALACIONDNUMERO");
            AnyError = 1;
            GX_FocusControl = edtCAEInstalacionDNumero_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A389CAEInstalacionDNumero = 0;
         }
         else
         {
            A389CAEInstalacionDNumero = (int)(context.localUtil.CToN( cgiGet( edtCAEInstalacionDNumero_Internalname), ",", "."));
         }
         // Same range check and error handling as the previous number, applied to the cell of
         // A390CAEInstalacionHNumero.
         if ( ( context.localUtil.CToN( cgiGet( edtCAEInstalacionHNumero_Internalname), ",", ".") < 0) || ( context.localUtil.CToN( cgiGet( edtCAEInstalacionHNumero_Internalname), ",", ".") > 9999999) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEINSTALACIONHNUMERO");
            AnyError = 1;
            GX_FocusControl = edtCAEInstalacionHNumero_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A390CAEInstalacionHNumero = 0;
         }
         else
         {
            A390CAEInstalacionHNumero = (int)(context.localUtil.CToN( cgiGet( edtCAEInstalacionHNumero_Internalname), ",", "."));
         }
         // Same range check and error handling again, applied to A402CAEInstalacionUAS.
         if ( ( context.localUtil.CToN( cgiGet( edtCAEInstalacionUAS_Internalname), ",", ".") < 0) || ( context.localUtil.CToN( cgiGet( edtCAEInstalacionUAS_Internalname), ",", ".") > 9999999) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEINSTALACIONUAS");
            AnyError = 1;
            GX_FocusControl = edtCAEInstalacionUAS_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A402CAEInstalacionUAS = 0;
         }
         else
         {
            A402CAEInstalacionUAS = (int)(context.localUtil.CToN( cgiGet( edtCAEInstalacionUAS_Internalname), ",", "."));
         }
         A412CAEInstalacionSincronizado = StringUtil.StrToBool( cgiGet( chkCAEInstalacionSincronizado_Internalname));
         // The n-flag is true exactly when the checkbox is unchecked, so an unchecked box is
         // marked the same way as an absent value.
         n412CAEInstalacionSincronizado = !A412CAEInstalacionSincronizado;
         // The Z values come back from the hidden fields as they were last sent, not from the
         // edited inputs.
         GXCCtl = "Z388CAEEmpresaInstalacionId_" + sGXsfl_131_idx;
         Z388CAEEmpresaInstalacionId = cgiGet( GXCCtl);
         GXCCtl = "Z389CAEInstalacionDNumero_" + sGXsfl_131_idx;
         Z389CAEInstalacionDNumero = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z390CAEInstalacionHNumero_" + sGXsfl_131_idx;
         Z390CAEInstalacionHNumero = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z402CAEInstalacionUAS_" + sGXsfl_131_idx;
         Z402CAEInstalacionUAS = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z412CAEInstalacionSincronizado_" + sGXsfl_131_idx;
         Z412CAEInstalacionSincronizado = StringUtil.StrToBool( cgiGet( GXCCtl));
         // Recomputed from the A value, not from the Z value just read, so it ends the same as it
         // was after the checkbox was parsed.
         n412CAEInstalacionSincronizado = !A412CAEInstalacionSincronizado;
         // The deleted, exists and modified flags are restored. nIsMod_112 becomes 1 whenever the
         // client-side change handler fired for this row.
         GXCCtl = "nRcdDeleted_112_" + sGXsfl_131_idx;
         nRcdDeleted_112 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_112_" + sGXsfl_131_idx;
         nRcdExists_112 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_112_" + sGXsfl_131_idx;
         nIsMod_112 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // The AV values are read from each row's hidden fields into shared fields, so each row
         // read replaces the values from the previous row.
         GXCCtl = "vEMPRESAID_" + sGXsfl_131_idx;
         AV7EmpresaId = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "vCAERUCE_" + sGXsfl_131_idx;
         AV8CAERucE = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "vCAETCFE_" + sGXsfl_131_idx;
         AV9CAETCFE = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "vCAESERIE_" + sGXsfl_131_idx;
         AV10CAESerie = cgiGet( GXCCtl);
         GXCCtl = "vCAEDNRO_" + sGXsfl_131_idx;
         AV11CAEDNro = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Prepares the next row of grid 143. It advances that grid's own index and renames its five
      /// controls with the new four-digit suffix, then renders the row with SendRow0339. The
      /// renaming must come first, or the row would be emitted under the previous row's names.
      /// </summary>
      protected void AddRow0339( )
      {
         nGXsfl_143_idx = (short)(nGXsfl_143_idx+1);
         sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_143_idx, 4, 0), 4, "0");
         edtCAEUtilizadoFecha_Internalname = "CAEUTILIZADOFECHA_"+sGXsfl_143_idx;
         edtCAEUtilizadoNro_Internalname = "CAEUTILIZADONRO_"+sGXsfl_143_idx;
         edtCAEUtilizadoEstado_Internalname = "CAEUTILIZADOESTADO_"+sGXsfl_143_idx;
         chkCAEUtilizadoSincronizado_Internalname = "CAEUTILIZADOSINCRONIZADO_"+sGXsfl_143_idx;
         edtCAEUtilizadoTerminal_Internalname = "CAEUTILIZADOTERMINAL_"+sGXsfl_143_idx;
         SendRow0339( ) ;
      }
   }
}
