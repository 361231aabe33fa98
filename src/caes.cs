/*
 * Saves a parent record and its two nested grids in one transaction for a web form. The parent is
 * keyed by EmpresaId, CAERucE, CAETCFE, CAESerie and CAEDNro. ProcessLevel0318 walks each grid row
 * and picks insert, delete or update from three per-row flags: nRcdExists, nIsMod and nRcdDeleted.
 * EndLevel0318 then commits or rolls back the "CAES" data stores depending on AnyError. Gx_mode is
 * shared by every level, so the nested routines overwrite it and the parent mode must be saved and
 * restored around them. The level-112 helpers read rows through numbered cursors on pr_default and
 * keep Z copies of the values read next to the A working values.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.WebServices;
using GeneXus.WebSockets;
using GeneXus.Http.Client;
using GeneXus.XML;
namespace GeneXus.Programs {
	public partial class caes : GXDataArea,System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Handles each row of Gridcaes_caesasignados. GetKey03112 supplies RcdFound112, and the
		/// three row flags choose the action. For example, nRcdExists=1, nIsMod=1, nRcdDeleted=0
		/// with RcdFound112=1 gives UPD. nRcdExists=0, nRcdDeleted=0 gives INS whatever the store
		/// holds. nRcdExists=1 with no stored record and no delete flag raises GXM_recdeleted.
		/// </summary>
		protected  void ProcessNestedLevel03112( )
		{
			nGXsfl_131_idx = 0;
			// The loop body does not change nGXsfl_131_idx itself, so the loop ends only when a
			// called routine changes the index or the row count.
			while ( nGXsfl_131_idx < nRC_Gridcaes_caesasignados )
			{
				ReadRow03112( ) ;
				// Rows that neither existed on screen nor were touched are skipped, though their
				// values are still written back below.
				if ( ( nRcdExists_112 != 0 ) || ( nIsMod_112 != 0 ) )
				{
					standaloneNotModal03112( ) ;
					GetKey03112( ) ;
					// A row not marked as existing is inserted unless the user deleted it. A new
					// row that was deleted is simply dropped.
					if ( ( nRcdExists_112 == 0 ) && ( nRcdDeleted_112 == 0 ) )
					{
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						Insert03112( ) ;
					}
					else
					{
						// Deletes and updates are tried only when the keyed record is still in the
						// store.
						if ( RcdFound112 != 0 )
						{
							if ( ( nRcdDeleted_112 != 0 ) && ( nRcdExists_112 != 0 ) )
							{
								Gx_mode = "DLT";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								Delete03112( ) ;
							}
							else
							{
								// An existing row that is neither modified nor deleted falls
								// through here with no database action.
								if ( ( nIsMod_112 != 0 ) && ( nRcdExists_112 != 0 ) )
								{
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									Update03112( ) ;
								}
							}
						}
						else
						{
							// The row was shown as existing but its key is no longer stored. The
							// error is raised unless the user was deleting it anyway, and
							// AnyError=1 makes EndLevel0318 roll back.
							if ( nRcdDeleted_112 == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CAEEMPRESAINSTALACIONID");
								AnyError = 1;
								GX_FocusControl = edtCAEEmpresaInstalacionId_Internalname;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Writes the row's current values, its Z values and its flags back into the posted
				// values under names suffixed with the row index. Numbers use NToC with width 7
				// and no decimals; the flags use width 4.
				ChangePostValue( edtCAEEmpresaInstalacionId_Internalname, StringUtil.RTrim( A388CAEEmpresaInstalacionId)) ;
				ChangePostValue( edtCAEInstalacionDNumero_Internalname, StringUtil.LTrim( StringUtil.NToC( A389CAEInstalacionDNumero, 7, 0, ",", ""))) ;
				ChangePostValue( edtCAEInstalacionHNumero_Internalname, StringUtil.LTrim( StringUtil.NToC( A390CAEInstalacionHNumero, 7, 0, ",", ""))) ;
				ChangePostValue( edtCAEInstalacionUAS_Internalname, StringUtil.LTrim( StringUtil.NToC( A402CAEInstalacionUAS, 7, 0, ",", ""))) ;
				ChangePostValue( chkCAEInstalacionSincronizado_Internalname, StringUtil.BoolToStr( A412CAEInstalacionSincronizado)) ;
				ChangePostValue( "ZT_Z388CAEEmpresaInstalacionId_"+sGXsfl_131_idx, StringUtil.RTrim( Z388CAEEmpresaInstalacionId)) ;
				ChangePostValue( "ZT_Z389CAEInstalacionDNumero_"+sGXsfl_131_idx, StringUtil.LTrim( StringUtil.NToC( Z389CAEInstalacionDNumero, 7, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z390CAEInstalacionHNumero_"+sGXsfl_131_idx, StringUtil.LTrim( StringUtil.NToC( Z390CAEInstalacionHNumero, 7, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z402CAEInstalacionUAS_"+sGXsfl_131_idx, StringUtil.LTrim( StringUtil.NToC( Z402CAEInstalacionUAS, 7, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z412CAEInstalacionSincronizado_"+sGXsfl_131_idx, StringUtil.BoolToStr( Z412CAEInstalacionSincronizado)) ;
				ChangePostValue( "nRcdDeleted_112_"+sGXsfl_131_idx, StringUtil.LTrim( StringUtil.NToC( nRcdDeleted_112, 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_112_"+sGXsfl_131_idx, StringUtil.LTrim( StringUtil.NToC( nRcdExists_112, 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_112_"+sGXsfl_131_idx, StringUtil.LTrim( StringUtil.NToC( nIsMod_112, 4, 0, ",", ""))) ;
				// Enabled states are posted only for modified rows, using "." as the separator,
				// unlike the "," used for values.
				if ( nIsMod_112 != 0 )
				{
					ChangePostValue( "CAEEMPRESAINSTALACIONID_"+sGXsfl_131_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEEmpresaInstalacionId_Enabled, 5, 0, ".", ""))) ;
					ChangePostValue( "CAEINSTALACIONDNUMERO_"+sGXsfl_131_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEInstalacionDNumero_Enabled, 5, 0, ".", ""))) ;
					ChangePostValue( "CAEINSTALACIONHNUMERO_"+sGXsfl_131_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEInstalacionHNumero_Enabled, 5, 0, ".", ""))) ;
					ChangePostValue( "CAEINSTALACIONUAS_"+sGXsfl_131_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEInstalacionUAS_Enabled, 5, 0, ".", ""))) ;
					ChangePostValue( "CAEINSTALACIONSINCRONIZADO_"+sGXsfl_131_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( chkCAEInstalacionSincronizado.Enabled, 5, 0, ".", ""))) ;
				}
			}
			// Clears the level-112 fields and zeroes the shared row flags so the last grid row's
			// state does not carry into later processing.
			InitAll03112( ) ;
			nRcdExists_112 = 0;
			nIsMod_112 = 0;
			nRcdDeleted_112 = 0;
		}

		/// <summary>
		/// Does the same insert/delete/update pass for Gridcaes_caesutilizados using the level-39
		/// flags and GetKey0339. The decision table is identical; only the fields and the error
		/// focus control differ.
		/// </summary>
		protected  void ProcessNestedLevel0339( )
		{
			nGXsfl_143_idx = 0;
			while ( nGXsfl_143_idx < nRC_Gridcaes_caesutilizados )
			{
				ReadRow0339( ) ;
				if ( ( nRcdExists_39 != 0 ) || ( nIsMod_39 != 0 ) )
				{
					standaloneNotModal0339( ) ;
					GetKey0339( ) ;
					if ( ( nRcdExists_39 == 0 ) && ( nRcdDeleted_39 == 0 ) )
					{
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						Insert0339( ) ;
					}
					else
					{
						if ( RcdFound39 != 0 )
						{
							if ( ( nRcdDeleted_39 != 0 ) && ( nRcdExists_39 != 0 ) )
							{
								Gx_mode = "DLT";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								Delete0339( ) ;
							}
							else
							{
								if ( ( nIsMod_39 != 0 ) && ( nRcdExists_39 != 0 ) )
								{
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									Update0339( ) ;
								}
							}
						}
						else
						{
							if ( nRcdDeleted_39 == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CAEUTILIZADOFECHA");
								AnyError = 1;
								GX_FocusControl = edtCAEUtilizadoFecha_Internalname;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// The visible date is formatted with the "99/99/99" picture, while the Z copy
				// below uses DToC with "/" as separator.
				ChangePostValue( edtCAEUtilizadoFecha_Internalname, context.localUtil.Format(A151CAEUtilizadoFecha, "99/99/99")) ;
				ChangePostValue( edtCAEUtilizadoNro_Internalname, StringUtil.LTrim( StringUtil.NToC( A152CAEUtilizadoNro, 7, 0, ",", ""))) ;
				ChangePostValue( edtCAEUtilizadoEstado_Internalname, StringUtil.RTrim( A153CAEUtilizadoEstado)) ;
				ChangePostValue( chkCAEUtilizadoSincronizado_Internalname, StringUtil.BoolToStr( A413CAEUtilizadoSincronizado)) ;
				ChangePostValue( edtCAEUtilizadoTerminal_Internalname, StringUtil.RTrim( A541CAEUtilizadoTerminal)) ;
				ChangePostValue( "ZT_Z151CAEUtilizadoFecha_"+sGXsfl_143_idx, context.localUtil.DToC( Z151CAEUtilizadoFecha, 0, "/")) ;
				ChangePostValue( "ZT_Z152CAEUtilizadoNro_"+sGXsfl_143_idx, StringUtil.LTrim( StringUtil.NToC( Z152CAEUtilizadoNro, 7, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z153CAEUtilizadoEstado_"+sGXsfl_143_idx, StringUtil.RTrim( Z153CAEUtilizadoEstado)) ;
				ChangePostValue( "ZT_Z413CAEUtilizadoSincronizado_"+sGXsfl_143_idx, StringUtil.BoolToStr( Z413CAEUtilizadoSincronizado)) ;
				ChangePostValue( "ZT_Z541CAEUtilizadoTerminal_"+sGXsfl_143_idx, StringUtil.RTrim( Z541CAEUtilizadoTerminal)) ;
				ChangePostValue( "nRcdDeleted_39_"+sGXsfl_143_idx, StringUtil.LTrim( StringUtil.NToC( nRcdDeleted_39, 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_39_"+sGXsfl_143_idx, StringUtil.LTrim( StringUtil.NToC( nRcdExists_39, 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_39_"+sGXsfl_143_idx, StringUtil.LTrim( StringUtil.NToC( nIsMod_39, 4, 0, ",", ""))) ;
				if ( nIsMod_39 != 0 )
				{
					ChangePostValue( "CAEUTILIZADOFECHA_"+sGXsfl_143_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEUtilizadoFecha_Enabled, 5, 0, ".", ""))) ;
					ChangePostValue( "CAEUTILIZADONRO_"+sGXsfl_143_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEUtilizadoNro_Enabled, 5, 0, ".", ""))) ;
					ChangePostValue( "CAEUTILIZADOESTADO_"+sGXsfl_143_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEUtilizadoEstado_Enabled, 5, 0, ".", ""))) ;
					ChangePostValue( "CAEUTILIZADOSINCRONIZADO_"+sGXsfl_143_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( chkCAEUtilizadoSincronizado.Enabled, 5, 0, ".", ""))) ;
					ChangePostValue( "CAEUTILIZADOTERMINAL_"+sGXsfl_143_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEUtilizadoTerminal_Enabled, 5, 0, ".", ""))) ;
				}
			}
			// Resets the level-39 flags for the same reason as at the end of the level-112 pass.
			InitAll0339( ) ;
			nRcdExists_39 = 0;
			nIsMod_39 = 0;
			nRcdDeleted_39 = 0;
		}

		/// <summary>
		/// Runs the two grid passes in a fixed order, assigned rows first and then used rows, both
		/// inside the parent's transaction.
		/// </summary>
		protected  void ProcessLevel0318( )
		{
			/* Save parent mode. */
			sMode18 = Gx_mode;
			ProcessNestedLevel03112( ) ;
			ProcessNestedLevel0339( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode18;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Closes the parent level's open cursors and ends the transaction: commit if no error was
		/// flagged, otherwise roll back the "CAES" data stores.
		/// </summary>
		protected  void EndLevel0318( )
		{
			// Cursor 12 is closed only outside INS mode.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(12);
			}
			if ( AnyError == 0 )
			{
				// BeforeComplete0318 has an empty body, so this check has no effect today.
				// AnyError is tested again because a hook could set it.
				BeforeComplete0318( ) ;
			}
			if ( AnyError == 0 )
			{
			  pr_default.close(11); pr_default.close(10);
			  pr_default.close(3); pr_default.close(2);
			  pr_default.close(1); pr_default.close(0);
			  // ConfirmValues030 runs only if the commit left AnyError at 0. trnEnded is set after
			  // a commit whether or not that second check passed.
			  context.CommitDataStores("CAES");
				if ( AnyError == 0 )
				{
					ConfirmValues030( ) ;
				}
				trnEnded = 1;
			}
			else
			{
			  pr_default.close(11); pr_default.close(10);
			  pr_default.close(3); pr_default.close(2);
			  pr_default.close(1); pr_default.close(0);
			  // The rollback path closes the same cursors as the commit path before discarding the
			  // changes.
			  context.RollbackDataStores("CAES");
			}
			IsModified = 0;
			// On failure the pending location and user-return value are cleared.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 16 and loads the first row's five parent key attributes, pushing each to
		/// the Ajax response. A status of 101 is treated as no row and leaves RcdFound18 at 0.
		/// Callers use ScanNext0318 to advance and ScanEnd0318 to close the cursor.
		/// </summary>
		public void ScanStart0318( )
		{
			/* Using cursor T000318 */
			pr_default.execute(16);
			RcdFound18 = 0;
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound18 = 1;
				A1EmpresaId = T000318_A1EmpresaId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( A1EmpresaId, 18, 0)));
				A141CAERucE = T000318_A141CAERucE[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( A141CAERucE, 12, 0)));
				A142CAETCFE = T000318_A142CAETCFE[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( A142CAETCFE, 3, 0)));
				A143CAESerie = T000318_A143CAESerie[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
				A144CAEDNro = T000318_A144CAEDNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( A144CAEDNro, 7, 0)));
			}
		}

		/// <summary>
		/// Advances cursor 16 with the same copy and status rules as ScanStart0318. It must follow
		/// ScanStart0318 on the still-open cursor.
		/// </summary>
		protected  void ScanNext0318( )
		{
			/* Scan next routine */
			pr_default.readNext(16);
			RcdFound18 = 0;
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound18 = 1;
				A1EmpresaId = T000318_A1EmpresaId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( A1EmpresaId, 18, 0)));
				A141CAERucE = T000318_A141CAERucE[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( A141CAERucE, 12, 0)));
				A142CAETCFE = T000318_A142CAETCFE[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( A142CAETCFE, 3, 0)));
				A143CAESerie = T000318_A143CAESerie[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
				A144CAEDNro = T000318_A144CAEDNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( A144CAEDNro, 7, 0)));
			}
		}

		protected  void ScanEnd0318( )
		{
			pr_default.close(16);
		}

		/// <summary>
		/// This hook and the rule hooks after it all have empty bodies, so calling any of them
		/// changes nothing.
		/// </summary>
		protected  void AfterConfirm0318( )
		{
			/* After Confirm Rules */
		}

		protected  void BeforeInsert0318( )
		{
			/* Before Insert Rules */
		}

		protected  void BeforeUpdate0318( )
		{
			/* Before Update Rules */
		}

		protected  void BeforeDelete0318( )
		{
			/* Before Delete Rules */
		}

		protected  void BeforeComplete0318( )
		{
			/* Before Complete Rules */
		}

		protected  void BeforeValidate0318( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Sets every parent header field to read-only both on the server field and in the browser,
		/// through the Ajax property update. Each value is sent as Str with width 5.
		/// </summary>
		protected  void DisableAttributes0318( )
		{
			edtEmpresaId_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmpresaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtEmpresaId_Enabled, 5, 0)));
			edtCAERucE_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAERucE_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtCAERucE_Enabled, 5, 0)));
			cmbCAETCFE.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbCAETCFE_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( cmbCAETCFE.Enabled, 5, 0)));
			edtCAESerie_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAESerie_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtCAESerie_Enabled, 5, 0)));
			edtCAEDNro_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEDNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtCAEDNro_Enabled, 5, 0)));
			edtCAEHNro_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEHNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtCAEHNro_Enabled, 5, 0)));
			edtCAENA_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAENA_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtCAENA_Enabled, 5, 0)));
			edtCAEFA_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEFA_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtCAEFA_Enabled, 5, 0)));
			edtCAEFVD_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEFVD_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtCAEFVD_Enabled, 5, 0)));
			edtCAEUAS_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEUAS_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtCAEUAS_Enabled, 5, 0)));
			edtCAEEstado_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEEstado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtCAEEstado_Enabled, 5, 0)));
			edtCAEAvisoVencido_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEAvisoVencido_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtCAEAvisoVencido_Enabled, 5, 0)));
			edtCAEProximoVencimiento_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEProximoVencimiento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtCAEProximoVencimiento_Enabled, 5, 0)));
			edtCAEFinalizandoNumerador_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEFinalizandoNumerador_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtCAEFinalizandoNumerador_Enabled, 5, 0)));
			chkCAESincronizado.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkCAESincronizado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( chkCAESincronizado.Enabled, 5, 0)));
			edtCAESCAEEspecial_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAESCAEEspecial_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtCAESCAEEspecial_Enabled, 5, 0)));
			edtCAESCausalCAEEsp_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAESCausalCAEEsp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtCAESCausalCAEEsp_Enabled, 5, 0)));
			cmbCAEFmaPago.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbCAEFmaPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( cmbCAEFmaPago.Enabled, 5, 0)));
		}

		/// <summary>
		/// Fills the Z copies for a level-112 row. GX_JID 22 or 0 sets only the non-key Z fields.
		/// Outside INS they come from the cursor 3 (T00035) buffer; in INS they come from the
		/// current A values. GX_JID -22 copies every A field, keys included, into Z. Any other
		/// value does nothing.
		/// </summary>
		protected  void ZM03112( short  GX_JID )
		{
			if ( ( GX_JID == 22 ) || ( GX_JID == 0 ) )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z390CAEInstalacionHNumero = T00035_A390CAEInstalacionHNumero[0];
					Z402CAEInstalacionUAS = T00035_A402CAEInstalacionUAS[0];
					Z412CAEInstalacionSincronizado = T00035_A412CAEInstalacionSincronizado[0];
				}
				else
				{
					Z390CAEInstalacionHNumero = A390CAEInstalacionHNumero;
					Z402CAEInstalacionUAS = A402CAEInstalacionUAS;
					Z412CAEInstalacionSincronizado = A412CAEInstalacionSincronizado;
				}
			}
			if ( GX_JID == -22 )
			{
				Z1EmpresaId = A1EmpresaId;
				Z141CAERucE = A141CAERucE;
				Z142CAETCFE = A142CAETCFE;
				Z143CAESerie = A143CAESerie;
				Z144CAEDNro = A144CAEDNro;
				Z388CAEEmpresaInstalacionId = A388CAEEmpresaInstalacionId;
				Z389CAEInstalacionDNumero = A389CAEInstalacionDNumero;
				Z390CAEInstalacionHNumero = A390CAEInstalacionHNumero;
				Z402CAEInstalacionUAS = A402CAEInstalacionUAS;
				Z412CAEInstalacionSincronizado = A412CAEInstalacionSincronizado;
			}
		}

		protected  void standaloneNotModal03112( )
		{
		}

		/// <summary>
		/// Makes the two row key fields, EmpresaInstalacionId and DNumero, editable only in INS
		/// mode. For example, under DSP both Enabled values become 0.
		/// </summary>
		protected  void standaloneModal03112( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtCAEEmpresaInstalacionId_Enabled = 0;
			}
			else
			{
				edtCAEEmpresaInstalacionId_Enabled = 1;
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtCAEInstalacionDNumero_Enabled = 0;
			}
			else
			{
				edtCAEInstalacionDNumero_Enabled = 1;
			}
		}

		/// <summary>
		/// Reads the row's non-key fields through cursor 17 using the full seven-part key. When a
		/// row is found, it also reads the null indicator for the Sincronizado value and fills Z
		/// with ZM03112(-22). RcdFound112 is not reset when no row is found, and OnLoadActions03112
		/// runs in both cases.
		/// </summary>
		protected  void Load03112( )
		{
			/* Using cursor T000319 */
			pr_default.execute(17, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A388CAEEmpresaInstalacionId, A389CAEInstalacionDNumero});
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound112 = 1;
				A390CAEInstalacionHNumero = T000319_A390CAEInstalacionHNumero[0];
				A402CAEInstalacionUAS = T000319_A402CAEInstalacionUAS[0];
				A412CAEInstalacionSincronizado = T000319_A412CAEInstalacionSincronizado[0];
				n412CAEInstalacionSincronizado = T000319_n412CAEInstalacionSincronizado[0];
				ZM03112( -22) ;
			}
			pr_default.close(17);
			OnLoadActions03112( ) ;
		}

		protected  void OnLoadActions03112( )
		{
		}

		/// <summary>
		/// Sets Gx_BScreen to 1 before applying the mode-dependent enabling.
		/// </summary>
		protected  void CheckExtendedTable03112( )
		{
			Gx_BScreen = 1;
			standaloneModal03112( ) ;
		}

		protected  void CloseExtendedTableCursors03112( )
		{
		}

		protected  void enableDisable03112( )
		{
		}

		/// <summary>
		/// Only checks existence through cursor 18, setting RcdFound112 to 1 or 0 without loading
		/// any field. The nested grid pass depends on this result to choose delete, update or the
		/// deleted-record error.
		/// </summary>
		protected  void GetKey03112( )
		{
			/* Using cursor T000320 */
			pr_default.execute(18, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A388CAEEmpresaInstalacionId, A389CAEInstalacionDNumero});
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound112 = 1;
			}
			else
			{
				RcdFound112 = 0;
			}
			pr_default.close(18);
		}

		/// <summary>
		/// Loads a level-112 row by its seven-part key through cursor 3. ZM03112(22) runs first,
		/// while the cursor buffer holds the stored values and before the A fields are overwritten.
		/// </summary>
		protected  void getByPrimaryKey03112( )
		{
			/* Using cursor T00035 */
			pr_default.execute(3, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A388CAEEmpresaInstalacionId, A389CAEInstalacionDNumero});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM03112( 22) ;
				RcdFound112 = 1;
				InitializeNonKey03112( ) ;
				A388CAEEmpresaInstalacionId = T00035_A388CAEEmpresaInstalacionId[0];
				A389CAEInstalacionDNumero = T00035_A389CAEInstalacionDNumero[0];
				A390CAEInstalacionHNumero = T00035_A390CAEInstalacionHNumero[0];
				A402CAEInstalacionUAS = T00035_A402CAEInstalacionUAS[0];
				A412CAEInstalacionSincronizado = T00035_A412CAEInstalacionSincronizado[0];
				n412CAEInstalacionSincronizado = T00035_n412CAEInstalacionSincronizado[0];
				Z1EmpresaId = A1EmpresaId;
				Z141CAERucE = A141CAERucE;
				Z142CAETCFE = A142CAETCFE;
				Z143CAESerie = A143CAESerie;
				Z144CAEDNro = A144CAEDNro;
				Z388CAEEmpresaInstalacionId = A388CAEEmpresaInstalacionId;
				Z389CAEInstalacionDNumero = A389CAEInstalacionDNumero;
				// Load03112 runs under DSP, and the caller's mode is restored afterwards so the
				// temporary switch is not seen outside this call.
				sMode112 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				Load03112( ) ;
				Gx_mode = sMode112;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When no row is found, the non-key fields are cleared and standaloneModal03112
				// runs under DSP. That leaves both key fields disabled.
				RcdFound112 = 0;
				InitializeNonKey03112( ) ;
				sMode112 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal03112( ) ;
				Gx_mode = sMode112;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			// Display and delete modes lock the row's fields. Cursor 3 is then closed on both
			// paths.
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				DisableAttributes03112( ) ;
			}
			pr_default.close(3);
		}
	}
}
