using Xunit;

public class UsedNumberTests
{
	private readonly Page page = new Page();

	public UsedNumberTests( )
	{
		Page.Sql("INSERT INTO CAESCAESUtilizados VALUES (1, 211111110019, 101, 'A', 1, '2026-01-05', 7, 'U', 1, 'T1')");
		page.Get(Page.Range);
	}

	private void TypeLine( string date, string number, string state, string terminal )
	{
		// Fills the first blank line of the used-numbers grid.
		page.Type("CAEUTILIZADOFECHA_0002", date);
		page.Type("CAEUTILIZADONRO_0002", number);
		page.Type("CAEUTILIZADOESTADO_0002", state);
		page.Type("CAEUTILIZADOTERMINAL_0002", terminal);
	}

	[Fact]
	public void FilledBlankLineIsInsertedAndShownWhenTheRangeReopens( )
	{
		TypeLine("06/01/26", "8", "A", "T2");
		page.Type("CAEUTILIZADOSINCRONIZADO_0002", "true");
		page.Post();
		// The typed 06/01/26 is read day first and stored as 2026-01-06; the checked box is stored
		// as 1.
		Assert.Equal(1L, Page.Sql("SELECT COUNT(*) FROM CAESCAESUtilizados WHERE CAEUtilizadoFecha = '2026-01-06' AND CAEUtilizadoNro = 8 AND CAEUtilizadoEstado = 'A' AND CAEUtilizadoSincronizado = 1 AND CAEUtilizadoTerminal = 'T2'"));
		page.Get(page.Location);
		Assert.Equal("06/01/26", page.Form["CAEUTILIZADOFECHA_0002"]);
		Assert.Equal("T2", page.Form["CAEUTILIZADOTERMINAL_0002"]);
		Assert.Equal("1", page.Form["nRcdExists_39_0002"]);
	}

	[Fact]
	public void EditedRowIsUpdated( )
	{
		page.Type("CAEUTILIZADOESTADO_0001", "B");
		page.Type("CAEUTILIZADOTERMINAL_0001", "T9");
		page.Post();
		// Sincronizado stays 1 because only state and terminal were typed.
		Assert.Equal("B T9 1", Page.Sql("SELECT CAEUtilizadoEstado || ' ' || CAEUtilizadoTerminal || ' ' || CAEUtilizadoSincronizado FROM CAESCAESUtilizados"));
	}

	[Fact]
	public void RowMarkedDeletedIsDeleted( )
	{
		page.Form["nRcdDeleted_39_0001"] = "1";
		page.Post();
		Assert.NotNull(page.Location);
		Assert.Equal(0L, Page.Sql("SELECT COUNT(*) FROM CAESCAESUtilizados"));
	}

	[Fact]
	public void TextThatIsNotADateOrADateBefore1753IsRefused( )
	{
		// Day 32 cannot be read as a date, so the message is about the date's form.
		TypeLine("32/01/26", "8", "A", "");
		page.Post();
		Assert.Equal(new[] {"Fecha no válida en Fecha Utilizado (Fecha de Firma)"}, page.Messages);
		Assert.Equal("CAEUTILIZADOFECHA_0002", page.Focus);
		page.Get(Page.Range);
		// 31/12/1752 parses but lies before 1753, so it is refused as out of range instead;
		// neither attempt adds a row.
		TypeLine("31/12/1752", "8", "A", "");
		page.Post();
		Assert.Equal(new[] {"Campo Fecha Utilizado (Fecha de Firma) fuera de rango"}, page.Messages);
		Assert.Equal("CAEUTILIZADOFECHA_0002", page.Focus);
		Assert.Equal(1L, Page.Sql("SELECT COUNT(*) FROM CAESCAESUtilizados"));
	}

	[Fact]
	public void BlankTerminalAndUncheckedSincronizadoAreStoredAsNull( )
	{
		page.Type("CAEUTILIZADOTERMINAL_0001", "");
		page.Type("CAEUTILIZADOSINCRONIZADO_0001", "");
		page.Post();
		Assert.Equal(1L, Page.Sql("SELECT COUNT(*) FROM CAESCAESUtilizados WHERE CAEUtilizadoTerminal IS NULL AND CAEUtilizadoSincronizado IS NULL"));
	}

	[Fact]
	public void RowChangedAfterTheDrawOrSameKeyInsertedTwiceIsRefused( )
	{
		page.Type("CAEUTILIZADOESTADO_0001", "B");
		// Changes the terminal after the draw that showed T1.
		Page.Sql("UPDATE CAESCAESUtilizados SET CAEUtilizadoTerminal = 'T5'");
		page.Post();
		Assert.Equal(new[] {"El registro de CAESCAESUtilizados fue modificado por otro usuario"}, page.Messages);
		page.Get(Page.Range);
		// Same date and number as the stored row.
		TypeLine("05/01/26", "7", "A", "");
		page.Post();
		Assert.Equal(new[] {"Ya existe un registro con esa clave"}, page.Messages);
		// The stored state U is untouched by both refused posts.
		Assert.Equal("U", Page.Sql("SELECT CAEUtilizadoEstado FROM CAESCAESUtilizados"));
	}
}
