/*
 * Holds the row-level persistence steps for two child levels of the caes data area, one keyed by
 * CAEEmpresaInstalacionId and CAEInstalacionDNumero and one keyed by CAEUtilizadoFecha and
 * CAEUtilizadoNro, both under the EmpresaId, RucE, TCFE, Serie and DNro parent key. Insert, Update
 * and Delete each run a fixed chain of validation, concurrency check, hook calls and one
 * positional pr_default cursor call, and each step runs only while the shared AnyError flag is
 * still 0. The Z fields keep the values last read, so the concurrency check can compare them with
 * a fresh read. Gx_mode (INS, DSP, DLT) decides which checks run and which controls are editable.
 * Scan methods walk the child rows of the current parent, and AddRow03112 names the grid controls
 * for each new row.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Reorganization;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
	public partial class caes : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// In INS mode nothing runs; otherwise cursor 2 re-reads the row by its seven key fields
		/// and compares the Z values of HNumero, UAS and Sincronizado with the fresh buffer. Status
		/// 103 is reported as a locked record, and status 101 (no row) or any differing field as a
		/// changed record; either sets AnyError, so the calling Insert or Update stops. Cursor 2
		/// stays open here and is closed by EndLevel03112.
		/// </summary>
		protected void CheckOptimisticConcurrency03112( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.execute(2, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A388CAEEmpresaInstalacionId, A389CAEInstalacionDNumero});
				if ( pr_default.getStatus(2) == 103 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"CAESCAESAsign"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( ( pr_default.getStatus(2) == 101 ) || ( Z390CAEInstalacionHNumero != T00034_A390CAEInstalacionHNumero[0] ) || ( Z402CAEInstalacionUAS != T00034_A402CAEInstalacionUAS[0] ) || ( Z412CAEInstalacionSincronizado != T00034_A412CAEInstalacionSincronizado[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"CAESCAESAsign"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Each stage runs only while AnyError is 0, so the first failure skips every later write
		/// step, but CloseExtendedTableCursors03112 still runs at the end.
		/// </summary>
		protected void Insert03112( )
		{
			BeforeValidate03112( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable03112( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM03112( 0) ;
				CheckOptimisticConcurrency03112( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm03112( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert03112( ) ;
						if ( AnyError == 0 )
						{
							// Parameters are positional: the seven key fields first, then the
							// non-key values, with the null flag n412 sent just before its value
							// A412.
							pr_default.execute(19, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A388CAEEmpresaInstalacionId, A389CAEInstalacionDNumero, A390CAEInstalacionHNumero, A402CAEInstalacionUAS, n412CAEInstalacionSincronizado, A412CAEInstalacionSincronizado});
							pr_default.close(19);
							// The cache for CAESCAESAsign is marked updated right after the cursor
							// call and before its status is read, so this happens even when the
							// insert is rejected.
							dsDefault.SmartCacheProvider.SetUpdated("CAESCAESAsign");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( pr_default.getStatus(19) == 1 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// Load03112 runs instead of the insert when the concurrency check has set
					// AnyError.
					Load03112( ) ;
				}
				EndLevel03112( ) ;
			}
			CloseExtendedTableCursors03112( ) ;
		}

		protected void Update03112( )
		{
			BeforeValidate03112( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable03112( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency03112( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm03112( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate03112( ) ;
						if ( AnyError == 0 )
						{
							// Non-key values come first and the seven key fields last, the reverse
							// of the insert order; the array must match the cursor's positional
							// parameters.
							pr_default.execute(20, new Object[] {A390CAEInstalacionHNumero, A402CAEInstalacionUAS, n412CAEInstalacionSincronizado, A412CAEInstalacionSincronizado, A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A388CAEEmpresaInstalacionId, A389CAEInstalacionDNumero});
							pr_default.close(20);
							dsDefault.SmartCacheProvider.SetUpdated("CAESCAESAsign");
							// Only status 103 is checked here; it sets AnyError, so the branch
							// below also adds the unexpected-error message and the row is not
							// re-read.
							if ( pr_default.getStatus(20) == 103 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"CAESCAESAsign"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate03112( ) ;
							if ( AnyError == 0 )
							{
								getByPrimaryKey03112( ) ;
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel03112( ) ;
			}
			CloseExtendedTableCursors03112( ) ;
		}

		protected void DeferredUpdate03112( )
		{
		}

		/// <summary>
		/// Forces DLT mode and sends it to the client before any check, so OnDeleteControls03112
		/// and EndLevel03112 see a delete. Unlike insert and update, no extended-table validation
		/// runs.
		/// </summary>
		protected void Delete03112( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate03112( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency03112( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls03112( ) ;
				AfterConfirm03112( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete03112( ) ;
					if ( AnyError == 0 )
					{
						// Deletes by the seven key fields only; the cursor status is not examined
						// afterwards.
						pr_default.execute(21, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A388CAEEmpresaInstalacionId, A389CAEInstalacionDNumero});
						pr_default.close(21);
						dsDefault.SmartCacheProvider.SetUpdated("CAESCAESAsign");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// The mode is saved, forced to DLT for EndLevel03112 and then restored, with each
			// change sent to the client. Because it was already set to DLT at the start, the
			// restored value is DLT unless a step in between changed it.
			sMode112 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel03112( ) ;
			Gx_mode = sMode112;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls03112( )
		{
			standaloneModal03112( ) ;
		}

		/// <summary>
		/// Closes cursor 2 only outside INS mode, which is the only case in which
		/// CheckOptimisticConcurrency03112 opens it. When an error has been recorded, context.wjLoc
		/// is emptied and nUserReturn set to 0.
		/// </summary>
		protected void EndLevel03112( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(2);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Starts a walk through cursor 22 over the rows under the current parent key, loading only
		/// the two child key fields of the first row. RcdFound112 ends as 1 on a hit and 0 on
		/// status 101. Callers continue with ScanNext03112 while RcdFound112 is 1 and finish with
		/// ScanEnd03112 to close the cursor.
		/// </summary>
		public void ScanStart03112( )
		{
			pr_default.execute(22, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
			RcdFound112 = 0;
			if ( pr_default.getStatus(22) != 101 )
			{
				RcdFound112 = 1;
				A388CAEEmpresaInstalacionId = T000324_A388CAEEmpresaInstalacionId[0];
				A389CAEInstalacionDNumero = T000324_A389CAEInstalacionDNumero[0];
			}
		}

		/// <summary>
		/// Needs ScanStart03112 to have executed cursor 22 first; each call moves one row and
		/// resets RcdFound112 before testing the status.
		/// </summary>
		protected void ScanNext03112( )
		{
			pr_default.readNext(22);
			RcdFound112 = 0;
			if ( pr_default.getStatus(22) != 101 )
			{
				RcdFound112 = 1;
				A388CAEEmpresaInstalacionId = T000324_A388CAEEmpresaInstalacionId[0];
				A389CAEInstalacionDNumero = T000324_A389CAEInstalacionDNumero[0];
			}
		}

		protected void ScanEnd03112( )
		{
			pr_default.close(22);
		}

		protected void AfterConfirm03112( )
		{
		}

		protected void BeforeInsert03112( )
		{
		}

		protected void BeforeUpdate03112( )
		{
		}

		protected void BeforeDelete03112( )
		{
		}

		protected void BeforeComplete03112( )
		{
		}

		protected void BeforeValidate03112( )
		{
		}

		protected void DisableAttributes03112( )
		{
			edtCAEEmpresaInstalacionId_Enabled = 0;
			edtCAEInstalacionDNumero_Enabled = 0;
			edtCAEInstalacionHNumero_Enabled = 0;
			edtCAEInstalacionUAS_Enabled = 0;
			chkCAEInstalacionSincronizado.Enabled = 0;
		}

		/// <summary>
		/// Maintains the Z snapshot that CheckOptimisticConcurrency0339 compares against. With
		/// GX_JID 23 or 0 it copies the three non-key fields, from the cursor 1 buffer (T00033)
		/// outside INS mode or from the current A values in INS mode. With -23 it copies the whole
		/// row, keys included, from the A values. getByPrimaryKey0339 calls it with 23 before
		/// overwriting the A fields, Load0339 with -23 after filling them, and Insert0339 with 0.
		/// </summary>
		protected void ZM0339( short GX_JID )
		{
			if ( ( GX_JID == 23 ) || ( GX_JID == 0 ) )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z153CAEUtilizadoEstado = T00033_A153CAEUtilizadoEstado[0];
					Z413CAEUtilizadoSincronizado = T00033_A413CAEUtilizadoSincronizado[0];
					Z541CAEUtilizadoTerminal = T00033_A541CAEUtilizadoTerminal[0];
				}
				else
				{
					Z153CAEUtilizadoEstado = A153CAEUtilizadoEstado;
					Z413CAEUtilizadoSincronizado = A413CAEUtilizadoSincronizado;
					Z541CAEUtilizadoTerminal = A541CAEUtilizadoTerminal;
				}
			}
			if ( GX_JID == -23 )
			{
				Z1EmpresaId = A1EmpresaId;
				Z141CAERucE = A141CAERucE;
				Z142CAETCFE = A142CAETCFE;
				Z143CAESerie = A143CAESerie;
				Z144CAEDNro = A144CAEDNro;
				Z151CAEUtilizadoFecha = A151CAEUtilizadoFecha;
				Z152CAEUtilizadoNro = A152CAEUtilizadoNro;
				Z153CAEUtilizadoEstado = A153CAEUtilizadoEstado;
				Z413CAEUtilizadoSincronizado = A413CAEUtilizadoSincronizado;
				Z541CAEUtilizadoTerminal = A541CAEUtilizadoTerminal;
			}
		}

		protected void standaloneNotModal0339( )
		{
		}

		/// <summary>
		/// The key fields date and number are editable only in INS mode, so the key of an existing
		/// row cannot be changed on screen.
		/// </summary>
		protected void standaloneModal0339( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtCAEUtilizadoFecha_Enabled = 0;
			}
			else
			{
				edtCAEUtilizadoFecha_Enabled = 1;
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtCAEUtilizadoNro_Enabled = 0;
			}
			else
			{
				edtCAEUtilizadoNro_Enabled = 1;
			}
		}

		/// <summary>
		/// Reads the non-key fields and their null flags through cursor 23 by the full key, then
		/// snapshots them with ZM0339(-23). RcdFound39 is set to 1 on a hit but left unchanged on
		/// status 101.
		/// </summary>
		protected void Load0339( )
		{
			pr_default.execute(23, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A151CAEUtilizadoFecha, A152CAEUtilizadoNro});
			if ( pr_default.getStatus(23) != 101 )
			{
				RcdFound39 = 1;
				A153CAEUtilizadoEstado = T000325_A153CAEUtilizadoEstado[0];
				A413CAEUtilizadoSincronizado = T000325_A413CAEUtilizadoSincronizado[0];
				n413CAEUtilizadoSincronizado = T000325_n413CAEUtilizadoSincronizado[0];
				A541CAEUtilizadoTerminal = T000325_A541CAEUtilizadoTerminal[0];
				n541CAEUtilizadoTerminal = T000325_n541CAEUtilizadoTerminal[0];
				ZM0339( -23) ;
			}
			pr_default.close(23);
			OnLoadActions0339( ) ;
		}

		protected void OnLoadActions0339( )
		{
		}

		protected void CheckExtendedTable0339( )
		{
			Gx_BScreen = 1;
			standaloneModal0339( ) ;
			// A date passes if it is the empty DateTime.MinValue or falls on or after 1753-01-01.
			// For example, 1700-06-30 is rejected and focus moves to the date field, while an
			// unset date is accepted.
			if ( ! ( ( DateTime.MinValue == A151CAEUtilizadoFecha ) || ( A151CAEUtilizadoFecha >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Fecha Utilizado (Fecha de Firma) fuera de rango", "OutOfRange", 1, "CAEUTILIZADOFECHA");
				AnyError = 1;
				GX_FocusControl = edtCAEUtilizadoFecha_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void CloseExtendedTableCursors0339( )
		{
		}

		protected void enableDisable0339( )
		{
		}

		/// <summary>
		/// Only tests whether a row with the full key exists through cursor 24, setting RcdFound39
		/// to 1 or 0 without changing any field value.
		/// </summary>
		protected void GetKey0339( )
		{
			pr_default.execute(24, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A151CAEUtilizadoFecha, A152CAEUtilizadoNro});
			if ( pr_default.getStatus(24) != 101 )
			{
				RcdFound39 = 1;
			}
			else
			{
				RcdFound39 = 0;
			}
			pr_default.close(24);
		}

		/// <summary>
		/// On a hit, the non-key fields are first snapshotted from the buffer, then the buffer is
		/// copied into the A fields, the keys are copied into Z, and Load0339 runs. On a miss,
		/// non-key values are cleared and the control rules are applied. In both cases the caller's
		/// mode is restored afterwards, and a DSP or DLT mode then locks every control of this
		/// level.
		/// </summary>
		protected void getByPrimaryKey0339( )
		{
			pr_default.execute(1, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A151CAEUtilizadoFecha, A152CAEUtilizadoNro});
			if ( pr_default.getStatus(1) != 101 )
			{
				ZM0339( 23) ;
				RcdFound39 = 1;
				InitializeNonKey0339( ) ;
				A151CAEUtilizadoFecha = T00033_A151CAEUtilizadoFecha[0];
				A152CAEUtilizadoNro = T00033_A152CAEUtilizadoNro[0];
				A153CAEUtilizadoEstado = T00033_A153CAEUtilizadoEstado[0];
				A413CAEUtilizadoSincronizado = T00033_A413CAEUtilizadoSincronizado[0];
				n413CAEUtilizadoSincronizado = T00033_n413CAEUtilizadoSincronizado[0];
				A541CAEUtilizadoTerminal = T00033_A541CAEUtilizadoTerminal[0];
				n541CAEUtilizadoTerminal = T00033_n541CAEUtilizadoTerminal[0];
				Z1EmpresaId = A1EmpresaId;
				Z141CAERucE = A141CAERucE;
				Z142CAETCFE = A142CAETCFE;
				Z143CAESerie = A143CAESerie;
				Z144CAEDNro = A144CAEDNro;
				Z151CAEUtilizadoFecha = A151CAEUtilizadoFecha;
				Z152CAEUtilizadoNro = A152CAEUtilizadoNro;
				// The mode is switched to DSP for the load and restored after it; each switch is
				// also sent to the client, so the response ends with the caller's mode.
				sMode39 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				Load0339( ) ;
				Gx_mode = sMode39;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound39 = 0;
				InitializeNonKey0339( ) ;
				sMode39 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal0339( ) ;
				Gx_mode = sMode39;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				DisableAttributes0339( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Follows the same rule as the other level, using cursor 0. Status 103 means locked, while
		/// status 101, or any difference in Estado, Sincronizado or Terminal from the Z snapshot,
		/// means changed. The two string fields are compared with StringUtil.StrCmp and the flag
		/// with !=.
		/// </summary>
		protected void CheckOptimisticConcurrency0339( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.execute(0, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A151CAEUtilizadoFecha, A152CAEUtilizadoNro});
				if ( pr_default.getStatus(0) == 103 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"CAESCAESUtilizados"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( ( pr_default.getStatus(0) == 101 ) || ( StringUtil.StrCmp(Z153CAEUtilizadoEstado, T00032_A153CAEUtilizadoEstado[0]) != 0 ) || ( Z413CAEUtilizadoSincronizado != T00032_A413CAEUtilizadoSincronizado[0] ) || ( StringUtil.StrCmp(Z541CAEUtilizadoTerminal, T00032_A541CAEUtilizadoTerminal[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"CAESCAESUtilizados"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		protected void Insert0339( )
		{
			BeforeValidate0339( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0339( ) ;
			}
			if ( AnyError == 0 )
			{
				// In INS mode ZM0339(0) copies the current A values into Z, because in that mode
				// it reads the A fields rather than the cursor buffer.
				ZM0339( 0) ;
				CheckOptimisticConcurrency0339( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0339( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0339( ) ;
						if ( AnyError == 0 )
						{
							// Each nullable field is sent as its null flag followed by its value:
							// n413 before A413 and n541 before A541.
							pr_default.execute(25, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A151CAEUtilizadoFecha, A152CAEUtilizadoNro, A153CAEUtilizadoEstado, n413CAEUtilizadoSincronizado, A413CAEUtilizadoSincronizado, n541CAEUtilizadoTerminal, A541CAEUtilizadoTerminal});
							pr_default.close(25);
							dsDefault.SmartCacheProvider.SetUpdated("CAESCAESUtilizados");
							if ( pr_default.getStatus(25) == 1 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load0339( ) ;
				}
				EndLevel0339( ) ;
			}
			CloseExtendedTableCursors0339( ) ;
		}

		protected void Update0339( )
		{
			BeforeValidate0339( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0339( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0339( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0339( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0339( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(26, new Object[] {A153CAEUtilizadoEstado, n413CAEUtilizadoSincronizado, A413CAEUtilizadoSincronizado, n541CAEUtilizadoTerminal, A541CAEUtilizadoTerminal, A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A151CAEUtilizadoFecha, A152CAEUtilizadoNro});
							pr_default.close(26);
							dsDefault.SmartCacheProvider.SetUpdated("CAESCAESUtilizados");
							if ( pr_default.getStatus(26) == 103 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"CAESCAESUtilizados"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0339( ) ;
							if ( AnyError == 0 )
							{
								// Re-reading by key refreshes the A fields and rebuilds the Z
								// snapshot through ZM0339(23), so a later concurrency check
								// compares against the values just written.
								getByPrimaryKey0339( ) ;
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0339( ) ;
			}
			CloseExtendedTableCursors0339( ) ;
		}

		protected void DeferredUpdate0339( )
		{
		}

		protected void Delete0339( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0339( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0339( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0339( ) ;
				AfterConfirm0339( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0339( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(27, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A151CAEUtilizadoFecha, A152CAEUtilizadoNro});
						pr_default.close(27);
						dsDefault.SmartCacheProvider.SetUpdated("CAESCAESUtilizados");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode39 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel0339( ) ;
			Gx_mode = sMode39;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls0339( )
		{
			standaloneModal0339( ) ;
		}

		protected void EndLevel0339( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Uses the same scan protocol as ScanStart03112, here over cursor 28, yielding the used
		/// date and number of each child row under the current parent key.
		/// </summary>
		public void ScanStart0339( )
		{
			pr_default.execute(28, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
			RcdFound39 = 0;
			if ( pr_default.getStatus(28) != 101 )
			{
				RcdFound39 = 1;
				A151CAEUtilizadoFecha = T000330_A151CAEUtilizadoFecha[0];
				A152CAEUtilizadoNro = T000330_A152CAEUtilizadoNro[0];
			}
		}

		protected void ScanNext0339( )
		{
			pr_default.readNext(28);
			RcdFound39 = 0;
			if ( pr_default.getStatus(28) != 101 )
			{
				RcdFound39 = 1;
				A151CAEUtilizadoFecha = T000330_A151CAEUtilizadoFecha[0];
				A152CAEUtilizadoNro = T000330_A152CAEUtilizadoNro[0];
			}
		}

		protected void ScanEnd0339( )
		{
			pr_default.close(28);
		}

		protected void AfterConfirm0339( )
		{
		}

		protected void BeforeInsert0339( )
		{
		}

		protected void BeforeUpdate0339( )
		{
		}

		protected void BeforeDelete0339( )
		{
		}

		protected void BeforeComplete0339( )
		{
		}

		protected void BeforeValidate0339( )
		{
		}

		protected void DisableAttributes0339( )
		{
			edtCAEUtilizadoFecha_Enabled = 0;
			edtCAEUtilizadoNro_Enabled = 0;
			edtCAEUtilizadoEstado_Enabled = 0;
			chkCAEUtilizadoSincronizado.Enabled = 0;
			edtCAEUtilizadoTerminal_Enabled = 0;
		}

		/// <summary>
		/// Increments the grid row counter and builds a four-character zero-padded suffix; for
		/// example, index 6 becomes "0006", and the first control is named
		/// CAEEMPRESAINSTALACIONID_0006. The names must be set before SendRow03112 emits the row.
		/// </summary>
		protected void AddRow03112( )
		{
			nGXsfl_131_idx = (short)(nGXsfl_131_idx+1);
			sGXsfl_131_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( nGXsfl_131_idx, 4, 0)), 4, "0");
			edtCAEEmpresaInstalacionId_Internalname = "CAEEMPRESAINSTALACIONID_" + sGXsfl_131_idx;
			edtCAEInstalacionDNumero_Internalname = "CAEINSTALACIONDNUMERO_" + sGXsfl_131_idx;
			edtCAEInstalacionHNumero_Internalname = "CAEINSTALACIONHNUMERO_" + sGXsfl_131_idx;
			edtCAEInstalacionUAS_Internalname = "CAEINSTALACIONUAS_" + sGXsfl_131_idx;
			chkCAEInstalacionSincronizado_Internalname = "CAEINSTALACIONSINCRONIZADO_" + sGXsfl_131_idx;
			SendRow03112( ) ;
		}
	}
}
