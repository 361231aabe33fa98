/*
 * Checks how caes.aspx draws a range. In update mode, stored rows of both grids show with their
 * original values and row states ahead of blank lines. It also covers opening without a key,
 * moving with the first and last buttons, and display mode. The constructor stores one block row
 * and one used-number row but draws nothing, so each test picks its own URL.
 */
using Xunit;

public class DrawTests
{
	private readonly Page page = new Page();

	public DrawTests( )
	{
		// The id and the date are bound as parameters; the used-number row has NULL sincronizado
		// and terminal.
		Page.Sql("INSERT INTO CAESCAESAsign VALUES (1, 211111110019, 101, 'A', 1, ?, 1, 100, 50, 1)", "CAJA1");
		Page.Sql("INSERT INTO CAESCAESUtilizados VALUES (1, 211111110019, 101, 'A', 1, ?, 7, 'U', NULL, NULL)", "2026-01-05");
	}

	[Fact]
	public void RangeShowsStoredRowsWithOriginalsAndStatesThenBlankLines( )
	{
		page.Get(Page.Range);
		Assert.Equal("CAJA1", page.Form["CAEEMPRESAINSTALACIONID_0001"]);
		Assert.Equal("100", page.Form["CAEINSTALACIONHNUMERO_0001"]);
		Assert.Equal("true", page.Form["CAEINSTALACIONSINCRONIZADO_0001"]);
		// Z390 carries the drawn upper number as the row's original value.
		Assert.Equal("100", page.Form["Z390CAEInstalacionHNumero_0001"]);
		Assert.Equal("1", page.Form["nRcdExists_112_0001"]);
		Assert.Equal("0", page.Form["nIsMod_112_0001"]);
		Assert.True(page.ReadOnly("CAEEMPRESAINSTALACIONID_0001") && page.ReadOnly("CAEINSTALACIONDNUMERO_0001"));
		Assert.False(page.ReadOnly("CAEINSTALACIONHNUMERO_0001"));
		// The date cell shows dd/mm/yy while its original field keeps dd/mm/yyyy, so 2026-01-05
		// appears as 05/01/26 and 05/01/2026.
		Assert.Equal("05/01/26", page.Form["CAEUTILIZADOFECHA_0001"]);
		Assert.Equal("05/01/2026", page.Form["Z151CAEUtilizadoFecha_0001"]);
		// A NULL sincronizado draws an unchecked box, which Form leaves out.
		Assert.False(page.Form.ContainsKey("CAEUTILIZADOSINCRONIZADO_0001"));
		Assert.True(page.ReadOnly("CAEUTILIZADONRO_0001"));
		Assert.False(page.ReadOnly("CAEUTILIZADOESTADO_0001"));
		Assert.Equal("", page.Form["CAEEMPRESAINSTALACIONID_0002"]);
		Assert.Equal("0", page.Form["nRcdExists_112_0002"]);
		Assert.False(page.ReadOnly("CAEEMPRESAINSTALACIONID_0002") || page.ReadOnly("CAEUTILIZADOFECHA_0002"));
		// In update mode each grid has its one stored row plus five blank lines, six in all.
		Assert.Equal("6", page.Form["nRC_GXsfl_131"]);
		Assert.Equal("6", page.Form["nRC_GXsfl_143"]);
	}

	[Fact]
	public void NoKeyOpensTheFirstRangeAndFirstAndLastMoveBetweenRanges( )
	{
		// A second range, 111 B 500, with no stored blocks.
		Page.Sql("INSERT INTO CAES VALUES (1, 211111110019, 111, 'B', 500)");
		// With an empty query the page opens the first range and puts its key in the form action.
		page.Get("");
		Assert.Equal("caes.aspx?UPD,1,211111110019,101,A,1", page.Doc.DocumentNode.SelectSingleNode("//form").GetAttributeValue("action", ""));
		Assert.Equal("CAJA1", page.Form["CAEEMPRESAINSTALACIONID_0001"]);
		page.Post("BTN_LAST");
		Assert.Equal("caes.aspx?UPD,1,211111110019,111,B,500", page.Doc.DocumentNode.SelectSingleNode("//form").GetAttributeValue("action", ""));
		// The last range has no blocks, so its first line is blank.
		Assert.Equal("", page.Form["CAEEMPRESAINSTALACIONID_0001"]);
		page.Post("BTN_FIRST");
		Assert.Equal("CAJA1", page.Form["CAEEMPRESAINSTALACIONID_0001"]);
	}

	[Fact]
	public void DisplayModeDrawsEveryCellReadOnlyWithNoBlankLines( )
	{
		page.Get("DSP,1,211111110019,101,A,1");
		// Display mode draws only the stored row in each grid, with no blank lines.
		Assert.Equal("1", page.Form["nRC_GXsfl_131"]);
		Assert.Equal("1", page.Form["nRC_GXsfl_143"]);
		foreach ( string cell in new[] {"CAEEMPRESAINSTALACIONID", "CAEINSTALACIONDNUMERO", "CAEINSTALACIONHNUMERO", "CAEINSTALACIONUAS", "CAEINSTALACIONSINCRONIZADO", "CAEUTILIZADOFECHA", "CAEUTILIZADONRO", "CAEUTILIZADOESTADO", "CAEUTILIZADOSINCRONIZADO", "CAEUTILIZADOTERMINAL"} )
		{
			Assert.True(page.ReadOnly(cell + "_0001"), cell);
		}
		Assert.Null(page.Doc.DocumentNode.SelectSingleNode("//input[@name='BTN_ENTER']"));
	}
}
