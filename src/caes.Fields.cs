/*
 * Holds the page's state and builds its data access. initialize binds every cursor number of
 * caes__default to one-element arrays, the T0003… fields, which DataStoreProvider fills at [0]
 * with each row it reads. Working fields follow one pattern: A is the current value, Z the
 * original it is compared against, n a null indicator that is true for NULL, and AV the range key
 * taken when the request starts. The InitAll and InitializeNonKey methods blank one grid line
 * before a new line is drawn, and ConfirmValues030 rewrites the posted originals of both grids.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class caes : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets up the cursors with the buffers their rows are read into, and the cells' initial
		/// enabled states, which assign_properties_default keeps as the defaults for new lines.
		/// </summary>
		protected void initialize( )
		{
			// Holds a SmartCacheProvider, which records when each table was last written.
			dsDefault = new GxDataStore();
			// The outer array's positions must match the cursor numbers in caes__default, and each
			// inner row must list its buffers in the cursor's column order, since readNext fills
			// them by position. A null flag adds a buffer: cursor 1 reads five columns into seven
			// arrays because its flags 4 and 6 put T00033_n413 after the Sincronizado value and
			// T00033_n541 after the Terminal value. Empty rows get no buffers, so the SELECT 1
			// checks at 18 and 24 report only through getStatus whether a row was found.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.caes__default(),
				new Object[][] {
					new Object[] {T00032_A153CAEUtilizadoEstado, T00032_A413CAEUtilizadoSincronizado, T00032_A541CAEUtilizadoTerminal}
					, new Object[] {T00033_A151CAEUtilizadoFecha, T00033_A152CAEUtilizadoNro, T00033_A153CAEUtilizadoEstado, T00033_A413CAEUtilizadoSincronizado, T00033_n413CAEUtilizadoSincronizado, T00033_A541CAEUtilizadoTerminal, T00033_n541CAEUtilizadoTerminal}
					, new Object[] {T00034_A390CAEInstalacionHNumero, T00034_A402CAEInstalacionUAS, T00034_A412CAEInstalacionSincronizado}
					, new Object[] {T00035_A388CAEEmpresaInstalacionId, T00035_A389CAEInstalacionDNumero, T00035_A390CAEInstalacionHNumero, T00035_A402CAEInstalacionUAS, T00035_A412CAEInstalacionSincronizado, T00035_n412CAEInstalacionSincronizado}
					, new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}
					, new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}
					, new Object[] {T000318_A1EmpresaId, T000318_A141CAERucE, T000318_A142CAETCFE, T000318_A143CAESerie, T000318_A144CAEDNro}
					, new Object[] {T000319_A390CAEInstalacionHNumero, T000319_A402CAEInstalacionUAS, T000319_A412CAEInstalacionSincronizado, T000319_n412CAEInstalacionSincronizado}
					, new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}
					, new Object[] {T000324_A388CAEEmpresaInstalacionId, T000324_A389CAEInstalacionDNumero}
					, new Object[] {T000325_A153CAEUtilizadoEstado, T000325_A413CAEUtilizadoSincronizado, T000325_n413CAEUtilizadoSincronizado, T000325_A541CAEUtilizadoTerminal, T000325_n541CAEUtilizadoTerminal}
					, new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}
					, new Object[] {T000330_A151CAEUtilizadoFecha, T000330_A152CAEUtilizadoNro}
				}
			);
			edtCAEEmpresaInstalacionId_Enabled = 1;
			edtCAEInstalacionDNumero_Enabled = 1;
			edtCAEInstalacionHNumero_Enabled = 1;
			edtCAEInstalacionUAS_Enabled = 1;
			edtCAEUtilizadoFecha_Enabled = 1;
			edtCAEUtilizadoNro_Enabled = 1;
			edtCAEUtilizadoEstado_Enabled = 1;
			edtCAEUtilizadoTerminal_Enabled = 1;
			// Runs after the eight assignments, so the states it keeps as defaults are the enabled
			// ones just set.
			assign_properties_default( ) ;
		}

		/// <summary>
		/// Blanks the non-key block columns to zero and false; clearing n412 marks Sincronizado as
		/// a value rather than NULL.
		/// </summary>
		protected void InitializeNonKey03112( )
		{
			A390CAEInstalacionHNumero = 0;
			A402CAEInstalacionUAS = 0;
			A412CAEInstalacionSincronizado = false;
			n412CAEInstalacionSincronizado = false;
		}

		/// <summary>
		/// Clears a block line, keys and originals included, so a new line or the next grid does not
		/// start from the last row.
		/// </summary>
		protected void InitAll03112( )
		{
			A388CAEEmpresaInstalacionId = "";
			A389CAEInstalacionDNumero = 0;
			InitializeNonKey03112( ) ;
			Z388CAEEmpresaInstalacionId = "";
			Z389CAEInstalacionDNumero = 0;
			Z390CAEInstalacionHNumero = 0;
			Z402CAEInstalacionUAS = 0;
			Z412CAEInstalacionSincronizado = false;
		}

		/// <summary>
		/// Blanks the non-key columns of a used-number line; Estado and Terminal become the same
		/// empty string that FromDb yields for a NULL text column, so only n413 and n541 tell a
		/// NULL apart from a blank.
		/// </summary>
		protected void InitializeNonKey0339( )
		{
			A153CAEUtilizadoEstado = "";
			A413CAEUtilizadoSincronizado = false;
			n413CAEUtilizadoSincronizado = false;
			A541CAEUtilizadoTerminal = "";
			n541CAEUtilizadoTerminal = false;
		}

		/// <summary>
		/// Blanks a used-number line including its key, Fecha as DateTime.MinValue and Nro as 0,
		/// and all its originals, so a blank line added by Draw0339 carries nothing from the last
		/// stored row.
		/// </summary>
		protected void InitAll0339( )
		{
			A151CAEUtilizadoFecha = DateTime.MinValue;
			A152CAEUtilizadoNro = 0;
			InitializeNonKey0339( ) ;
			Z151CAEUtilizadoFecha = DateTime.MinValue;
			Z152CAEUtilizadoNro = 0;
			Z153CAEUtilizadoEstado = "";
			Z413CAEUtilizadoSincronizado = false;
			Z541CAEUtilizadoTerminal = "";
		}

		/// <summary>
		/// After a clean commit, the originals that ProcessNestedLevel posted under ZT_ names become
		/// every row's originals, so a form drawn from the posted rows compares against what is stored.
		/// </summary>
		protected void ConfirmValues030( )
		{
			nGXsfl_131_idx = 0;
			while ( nGXsfl_131_idx < nRC_Gridcaes_caesasignados )
			{
				nGXsfl_131_idx = (short)(nGXsfl_131_idx+1);
				sGXsfl_131_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_131_idx, 4, 0), 4, "0");
				// ChangePostValue overwrites the request's own copy of the form, so every later
				// cgiGet of the Z name returns the ZT_ value; a ZT_ name that was not posted gives
				// an empty string.
				ChangePostValue( "Z388CAEEmpresaInstalacionId_"+sGXsfl_131_idx, cgiGet( "ZT_Z388CAEEmpresaInstalacionId_"+sGXsfl_131_idx)) ;
				ChangePostValue( "Z389CAEInstalacionDNumero_"+sGXsfl_131_idx, cgiGet( "ZT_Z389CAEInstalacionDNumero_"+sGXsfl_131_idx)) ;
				ChangePostValue( "Z390CAEInstalacionHNumero_"+sGXsfl_131_idx, cgiGet( "ZT_Z390CAEInstalacionHNumero_"+sGXsfl_131_idx)) ;
				ChangePostValue( "Z402CAEInstalacionUAS_"+sGXsfl_131_idx, cgiGet( "ZT_Z402CAEInstalacionUAS_"+sGXsfl_131_idx)) ;
				ChangePostValue( "Z412CAEInstalacionSincronizado_"+sGXsfl_131_idx, cgiGet( "ZT_Z412CAEInstalacionSincronizado_"+sGXsfl_131_idx)) ;
			}
			// The second grid has its own counter and posted count, since the two grids can hold
			// different numbers of lines.
			nGXsfl_143_idx = 0;
			while ( nGXsfl_143_idx < nRC_Gridcaes_caesutilizados )
			{
				nGXsfl_143_idx = (short)(nGXsfl_143_idx+1);
				sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_143_idx, 4, 0), 4, "0");
				ChangePostValue( "Z151CAEUtilizadoFecha_"+sGXsfl_143_idx, cgiGet( "ZT_Z151CAEUtilizadoFecha_"+sGXsfl_143_idx)) ;
				ChangePostValue( "Z152CAEUtilizadoNro_"+sGXsfl_143_idx, cgiGet( "ZT_Z152CAEUtilizadoNro_"+sGXsfl_143_idx)) ;
				ChangePostValue( "Z153CAEUtilizadoEstado_"+sGXsfl_143_idx, cgiGet( "ZT_Z153CAEUtilizadoEstado_"+sGXsfl_143_idx)) ;
				ChangePostValue( "Z413CAEUtilizadoSincronizado_"+sGXsfl_143_idx, cgiGet( "ZT_Z413CAEUtilizadoSincronizado_"+sGXsfl_143_idx)) ;
				ChangePostValue( "Z541CAEUtilizadoTerminal_"+sGXsfl_143_idx, cgiGet( "ZT_Z541CAEUtilizadoTerminal_"+sGXsfl_143_idx)) ;
			}
		}

		/// <summary>
		/// Runs every cursor by its number inside the request's one transaction; what a query reads
		/// lands in the T0003… arrays.
		/// </summary>
		private DataStoreProvider pr_default ;
		private GxDataStore dsDefault ;
		/// <summary>
		/// UPD when the query string gives no mode; DSP draws a read-only page that never saves;
		/// Draw03112 and Draw0339 switch it to INS only while adding blank lines.
		/// </summary>
		private string Gx_mode = "" ;
		private short AnyError ;
		private bool wbErr ;
		private short Gx_BScreen ;
		private short trnEnded ;
		private short IsModified ;
		private string GX_FocusControl = "" ;
		private string GXCCtl = "" ;
		private string TempTags = "" ;
		private string ClassString = "" ;
		private string StyleString = "" ;
		private string ROClassString = "" ;
		private string sMode18 = "" ;
		private string sMode112 = "" ;
		private string sMode39 = "" ;
		/// <summary>
		/// Nonzero while the matching scan has a current row; the scan loops in webExecute and the
		/// Draw methods stop on zero.
		/// </summary>
		private short RcdFound18 ;
		private short RcdFound112 ;
		private short RcdFound39 ;
		/// <summary>
		/// A copy of the range key taken from A1 to A144 once webExecute has parsed it or navigated
		/// to it.
		/// </summary>
		private long AV7EmpresaId ;
		private long AV8CAERucE ;
		private short AV9CAETCFE ;
		private string AV10CAESerie = "" ;
		private int AV11CAEDNro ;
		/// <summary>
		/// The current range key, in the column order of RangeKey; it is parsed from the query
		/// string or left by the range scan, and it builds the URL the form posts back to.
		/// </summary>
		private long A1EmpresaId ;
		private long A141CAERucE ;
		private short A142CAETCFE ;
		private string A143CAESerie = "" ;
		private int A144CAEDNro ;
		/// <summary>
		/// Originals of the range key, kept for comparison with the A values.
		/// </summary>
		private long Z1EmpresaId ;
		private long Z141CAERucE ;
		private short Z142CAETCFE ;
		private string Z143CAESerie = "" ;
		private int Z144CAEDNro ;
		/// <summary>
		/// The current block line; CAEEmpresaInstalacionId and CAEInstalacionDNumero form its key
		/// within the range, as BlockKey shows.
		/// </summary>
		private string A388CAEEmpresaInstalacionId = "" ;
		private int A389CAEInstalacionDNumero ;
		private int A390CAEInstalacionHNumero ;
		private int A402CAEInstalacionUAS ;
		private bool A412CAEInstalacionSincronizado ;
		/// <summary>
		/// True when Sincronizado is NULL; readNext sets it from the column read, and a statement's
		/// null flag stores NULL when it is true.
		/// </summary>
		private bool n412CAEInstalacionSincronizado ;
		private string Z388CAEEmpresaInstalacionId = "" ;
		private int Z389CAEInstalacionDNumero ;
		private int Z390CAEInstalacionHNumero ;
		private int Z402CAEInstalacionUAS ;
		private bool Z412CAEInstalacionSincronizado ;
		/// <summary>
		/// The current used-number line, keyed by CAEUtilizadoFecha and CAEUtilizadoNro; Fecha goes
		/// to the database as yyyy-MM-dd text, so any time of day is dropped from the key.
		/// </summary>
		private DateTime A151CAEUtilizadoFecha ;
		private int A152CAEUtilizadoNro ;
		private string A153CAEUtilizadoEstado = "" ;
		private bool A413CAEUtilizadoSincronizado ;
		private bool n413CAEUtilizadoSincronizado ;
		private string A541CAEUtilizadoTerminal = "" ;
		private bool n541CAEUtilizadoTerminal ;
		private DateTime Z151CAEUtilizadoFecha ;
		private int Z152CAEUtilizadoNro ;
		private string Z153CAEUtilizadoEstado = "" ;
		private bool Z413CAEUtilizadoSincronizado ;
		private string Z541CAEUtilizadoTerminal = "" ;
		/// <summary>
		/// Per-line state of each grid: the Draw methods mark a stored row as existing, unmodified
		/// and not deleted, and a blank line as not existing.
		/// </summary>
		private short nRcdExists_112 ;
		private short nIsMod_112 ;
		private short nRcdDeleted_112 ;
		private short nRcdExists_39 ;
		private short nIsMod_39 ;
		private short nRcdDeleted_39 ;
		/// <summary>
		/// The line number of each grid, a short counted from 1 as in ConfirmValues030; after
		/// drawing, its value is written as the hidden nRC_GXsfl_131 or nRC_GXsfl_143 count.
		/// </summary>
		private short nGXsfl_131_idx ;
		private short nGXsfl_143_idx ;
		private string sGXsfl_131_idx = "" ;
		private string sGXsfl_143_idx = "" ;
		/// <summary>
		/// The line counts posted back in those hidden fields, read only when the request saves;
		/// they bound the loops that read the posted lines.
		/// </summary>
		private int nRC_Gridcaes_caesasignados ;
		private int nRC_Gridcaes_caesutilizados ;
		private int subGridcaes_caesasignados_Backcolorstyle ;
		private int subGridcaes_caesasignados_Backstyle ;
		private int subGridcaes_caesasignados_Backcolor ;
		private int subGridcaes_caesasignados_Allbackcolor ;
		private string subGridcaes_caesasignados_Class = "" ;
		private string subGridcaes_caesasignados_Linesclass = "" ;
		private int subGridcaes_caesutilizados_Backcolorstyle ;
		private int subGridcaes_caesutilizados_Backstyle ;
		private int subGridcaes_caesutilizados_Backcolor ;
		private int subGridcaes_caesutilizados_Allbackcolor ;
		private string subGridcaes_caesutilizados_Class = "" ;
		private string subGridcaes_caesutilizados_Linesclass = "" ;
		private GXWebRow Gridcaes_caesasignadosRow ;
		private GXWebRow Gridcaes_caesutilizadosRow ;
		/// <summary>
		/// The grids' HTML containers with their column headers; Draw03112 and Draw0339 write them
		/// through ToHtml.
		/// </summary>
		private GXWebGrid Gridcaes_caesasignadosContainer = new GXWebGrid("Instalación", "Desde", "Hasta", "UAS", "Sincronizado") ;
		private GXWebGrid Gridcaes_caesutilizadosContainer = new GXWebGrid("Fecha", "Número", "Estado", "Sincronizado", "Terminal") ;
		private string edtCAEEmpresaInstalacionId_Internalname = "" ;
		private string edtCAEInstalacionDNumero_Internalname = "" ;
		private string edtCAEInstalacionHNumero_Internalname = "" ;
		private string edtCAEInstalacionUAS_Internalname = "" ;
		private string chkCAEInstalacionSincronizado_Internalname = "" ;
		private string edtCAEUtilizadoFecha_Internalname = "" ;
		private string edtCAEUtilizadoNro_Internalname = "" ;
		private string edtCAEUtilizadoEstado_Internalname = "" ;
		private string chkCAEUtilizadoSincronizado_Internalname = "" ;
		private string edtCAEUtilizadoTerminal_Internalname = "" ;
		private int edtCAEEmpresaInstalacionId_Enabled ;
		private int edtCAEInstalacionDNumero_Enabled ;
		private int edtCAEInstalacionHNumero_Enabled ;
		private int edtCAEInstalacionUAS_Enabled ;
		private int edtCAEUtilizadoFecha_Enabled ;
		private int edtCAEUtilizadoNro_Enabled ;
		private int edtCAEUtilizadoEstado_Enabled ;
		private int edtCAEUtilizadoTerminal_Enabled ;
		/// <summary>
		/// Default enabled states of the key cells; for each blank line the Draw methods restore
		/// the key cells from these, so the state left by the last stored row does not carry over.
		/// </summary>
		private int defedtCAEEmpresaInstalacionId_Enabled ;
		private int defedtCAEInstalacionDNumero_Enabled ;
		private int defedtCAEUtilizadoFecha_Enabled ;
		private int defedtCAEUtilizadoNro_Enabled ;
		private string edtCAEEmpresaInstalacionId_Jsonclick = "" ;
		private string edtCAEInstalacionDNumero_Jsonclick = "" ;
		private string edtCAEInstalacionHNumero_Jsonclick = "" ;
		private string edtCAEInstalacionUAS_Jsonclick = "" ;
		private string edtCAEUtilizadoFecha_Jsonclick = "" ;
		private string edtCAEUtilizadoNro_Jsonclick = "" ;
		private string edtCAEUtilizadoEstado_Jsonclick = "" ;
		private string edtCAEUtilizadoTerminal_Jsonclick = "" ;
		private GXCheckbox chkCAEInstalacionSincronizado = new GXCheckbox() ;
		private GXCheckbox chkCAEUtilizadoSincronizado = new GXCheckbox() ;
		private GXCheckbox chkCAESincronizado = new GXCheckbox() ;
		private GXCombobox cmbCAETCFE = new GXCombobox() ;
		private GXCombobox cmbCAEFmaPago = new GXCombobox() ;
		private int edtEmpresaId_Enabled ;
		private int edtCAERucE_Enabled ;
		private int edtCAESerie_Enabled ;
		private int edtCAEDNro_Enabled ;
		private int edtCAEHNro_Enabled ;
		private int edtCAENA_Enabled ;
		private int edtCAEFA_Enabled ;
		private int edtCAEFVD_Enabled ;
		private int edtCAEUAS_Enabled ;
		private int edtCAEEstado_Enabled ;
		private int edtCAEAvisoVencido_Enabled ;
		private int edtCAEProximoVencimiento_Enabled ;
		private int edtCAEFinalizandoNumerador_Enabled ;
		private int edtCAESCAEEspecial_Enabled ;
		private int edtCAESCausalCAEEsp_Enabled ;
		private string edtEmpresaId_Internalname = "EMPRESAID" ;
		private string edtCAERucE_Internalname = "CAERUCE" ;
		private string cmbCAETCFE_Internalname = "CAETCFE" ;
		private string edtCAESerie_Internalname = "CAESERIE" ;
		private string edtCAEDNro_Internalname = "CAEDNRO" ;
		private string edtCAEHNro_Internalname = "CAEHNRO" ;
		private string edtCAENA_Internalname = "CAENA" ;
		private string edtCAEFA_Internalname = "CAEFA" ;
		private string edtCAEFVD_Internalname = "CAEFVD" ;
		private string edtCAEUAS_Internalname = "CAEUAS" ;
		private string edtCAEEstado_Internalname = "CAEESTADO" ;
		private string edtCAEAvisoVencido_Internalname = "CAEAVISOVENCIDO" ;
		private string edtCAEProximoVencimiento_Internalname = "CAEPROXIMOVENCIMIENTO" ;
		private string edtCAEFinalizandoNumerador_Internalname = "CAEFINALIZANDONUMERADOR" ;
		private string chkCAESincronizado_Internalname = "CAESINCRONIZADO" ;
		private string edtCAESCAEEspecial_Internalname = "CAESCAEESPECIAL" ;
		private string edtCAESCausalCAEEsp_Internalname = "CAESCAUSALCAEESP" ;
		private string cmbCAEFmaPago_Internalname = "CAEFMAPAGO" ;
		/// <summary>
		/// One-element buffers filled by readNext at [0]. A read past the last row sets status 101
		/// and leaves them unchanged, and a NULL column arrives as an empty string, false, 0 or
		/// DateTime.MinValue.
		/// </summary>
		private string[] T00032_A153CAEUtilizadoEstado = new string[] {""} ;
		private bool[] T00032_A413CAEUtilizadoSincronizado = new bool[1] ;
		private string[] T00032_A541CAEUtilizadoTerminal = new string[] {""} ;
		private DateTime[] T00033_A151CAEUtilizadoFecha = new DateTime[] {DateTime.MinValue} ;
		private int[] T00033_A152CAEUtilizadoNro = new int[1] ;
		private string[] T00033_A153CAEUtilizadoEstado = new string[] {""} ;
		private bool[] T00033_A413CAEUtilizadoSincronizado = new bool[1] ;
		private bool[] T00033_n413CAEUtilizadoSincronizado = new bool[1] ;
		private string[] T00033_A541CAEUtilizadoTerminal = new string[] {""} ;
		private bool[] T00033_n541CAEUtilizadoTerminal = new bool[1] ;
		private int[] T00034_A390CAEInstalacionHNumero = new int[1] ;
		private int[] T00034_A402CAEInstalacionUAS = new int[1] ;
		private bool[] T00034_A412CAEInstalacionSincronizado = new bool[1] ;
		private string[] T00035_A388CAEEmpresaInstalacionId = new string[] {""} ;
		private int[] T00035_A389CAEInstalacionDNumero = new int[1] ;
		private int[] T00035_A390CAEInstalacionHNumero = new int[1] ;
		private int[] T00035_A402CAEInstalacionUAS = new int[1] ;
		private bool[] T00035_A412CAEInstalacionSincronizado = new bool[1] ;
		private bool[] T00035_n412CAEInstalacionSincronizado = new bool[1] ;
		private long[] T000318_A1EmpresaId = new long[1] ;
		private long[] T000318_A141CAERucE = new long[1] ;
		private short[] T000318_A142CAETCFE = new short[1] ;
		private string[] T000318_A143CAESerie = new string[] {""} ;
		private int[] T000318_A144CAEDNro = new int[1] ;
		private int[] T000319_A390CAEInstalacionHNumero = new int[1] ;
		private int[] T000319_A402CAEInstalacionUAS = new int[1] ;
		private bool[] T000319_A412CAEInstalacionSincronizado = new bool[1] ;
		private bool[] T000319_n412CAEInstalacionSincronizado = new bool[1] ;
		private string[] T000324_A388CAEEmpresaInstalacionId = new string[] {""} ;
		private int[] T000324_A389CAEInstalacionDNumero = new int[1] ;
		private string[] T000325_A153CAEUtilizadoEstado = new string[] {""} ;
		private bool[] T000325_A413CAEUtilizadoSincronizado = new bool[1] ;
		private bool[] T000325_n413CAEUtilizadoSincronizado = new bool[1] ;
		private string[] T000325_A541CAEUtilizadoTerminal = new string[] {""} ;
		private bool[] T000325_n541CAEUtilizadoTerminal = new bool[1] ;
		private DateTime[] T000330_A151CAEUtilizadoFecha = new DateTime[] {DateTime.MinValue} ;
		private int[] T000330_A152CAEUtilizadoNro = new int[1] ;
	}
}
