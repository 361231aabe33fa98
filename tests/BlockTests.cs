/*
 * Checks saving the range's block grid against one stored block, CAJA1 up to 100. It covers
 * inserting a filled blank line, updating, deleting, refusing duplicates and rows changed by
 * another writer, the seven-digit limit, a cleared checkbox stored as NULL, and undoing blocks
 * when the used-numbers grid fails. Each test starts from the range drawn by the constructor,
 * types into cells and posts. It then reads the database, the messages, the focus or the redrawn
 * form.
 */
using GeneXus.Programs;
using Xunit;

public class BlockTests
{
	private readonly Page page = new Page();

	public BlockTests( )
	{
		// One stored block row for the CAES range that Page's constructor creates; later tests
		// assert against its id CAJA1 and upper number 100.
		Page.Sql("INSERT INTO CAESCAESAsign VALUES (1, 211111110019, 101, 'A', 1, 'CAJA1', 1, 100, 50, 1)");
		page.Get(Page.Range);
	}

	private void TypeLine( string line, string id, string from, string to, string uas )
	{
		page.Type("CAEEMPRESAINSTALACIONID_" + line, id);
		page.Type("CAEINSTALACIONDNUMERO_" + line, from);
		page.Type("CAEINSTALACIONHNUMERO_" + line, to);
		page.Type("CAEINSTALACIONUAS_" + line, uas);
	}

	/// <summary>
	/// Exposes the page's cgiGet, so a test can read a field through the same caes instance that
	/// handled the post.
	/// </summary>
	private class Probe : caes
	{
		public string Posted( string name ) => cgiGet(name);
	}

	[Fact]
	public void FilledBlankLineIsInsertedAndShownWhenTheRangeReopens( )
	{
		TypeLine("0002", "CAJA2", "101", "200", "20");
		page.Type("CAEINSTALACIONSINCRONIZADO_0002", "true");
		page.Post();
		// A successful post answers with a redirect; following Location redraws the range from the
		// database, so the asserts see stored values rather than posted ones.
		page.Get(page.Location);
		Assert.Equal("CAJA2", page.Form["CAEEMPRESAINSTALACIONID_0002"]);
		Assert.Equal("200", page.Form["CAEINSTALACIONHNUMERO_0002"]);
		Assert.Equal("true", page.Form["CAEINSTALACIONSINCRONIZADO_0002"]);
		// nRcdExists 1 shows the line came back as a stored row.
		Assert.Equal("1", page.Form["nRcdExists_112_0002"]);
	}

	[Fact]
	public void EditedRowIsUpdatedCommittedConfirmedAndReopenedFromTheDatabase( )
	{
		Probe probe = new Probe();
		page.Type("CAEINSTALACIONHNUMERO_0001", "300");
		// Passing the probe as the page keeps the request it processed readable after the post.
		page.Post(page: probe);
		Assert.Equal(300L, Page.Sql("SELECT CAEInstalacionHNumero FROM CAESCAESAsign"));
		Assert.Equal("300", probe.Posted("Z390CAEInstalacionHNumero_0001"));
		page.Get(page.Location);
		Assert.Equal("300", page.Form["CAEINSTALACIONHNUMERO_0001"]);
		Assert.Equal("300", page.Form["Z390CAEInstalacionHNumero_0001"]);
	}

	[Fact]
	public void RowMarkedDeletedIsDeleted( )
	{
		// The delete flag is set straight in the posted form; a non-null Location then shows the
		// post succeeded.
		page.Form["nRcdDeleted_112_0001"] = "1";
		page.Post();
		Assert.NotNull(page.Location);
		Assert.Equal(0L, Page.Sql("SELECT COUNT(*) FROM CAESCAESAsign"));
	}

	[Fact]
	public void SameKeyInsertedTwiceIsRefused( )
	{
		// Repeats the stored row's key, CAJA1 with from number 1, on a blank line.
		TypeLine("0002", "CAJA1", "1", "200", "20");
		page.Post();
		// No redirect: the page is redrawn with the message, and the stored row keeps its upper
		// number 100.
		Assert.Null(page.Location);
		Assert.Equal(new[] {"Ya existe un registro con esa clave"}, page.Messages);
		Assert.Equal(100L, Page.Sql("SELECT CAEInstalacionHNumero FROM CAESCAESAsign"));
	}

	[Fact]
	public void RowChangedOrDeletedAfterTheDrawIsRefused( )
	{
		page.Type("CAEINSTALACIONUAS_0001", "40");
		// Another writer changes the row between the draw and the post.
		Page.Sql("UPDATE CAESCAESAsign SET CAEInstalacionUAS = 45");
		page.Post();
		Assert.Equal(new[] {"El registro de CAESCAESAsign fue modificado por otro usuario"}, page.Messages);
		Assert.Equal(45L, Page.Sql("SELECT CAEInstalacionUAS FROM CAESCAESAsign"));
		// Redrawing shows 45; the row is then deleted underneath before posting.
		page.Get(Page.Range);
		page.Type("CAEINSTALACIONUAS_0001", "40");
		Page.Sql("DELETE FROM CAESCAESAsign");
		page.Post();
		Assert.Equal(new[] {"El registro fue eliminado por otro usuario"}, page.Messages);
		Assert.Equal("CAEEMPRESAINSTALACIONID_0001", page.Focus);
	}

	[Fact]
	public void NumberOutsideSevenDigitsIsRefusedAndTheRowIsNotSaved( )
	{
		// 10000000 has eight digits, one more than the cell allows.
		TypeLine("0002", "CAJA2", "101", "10000000", "20");
		page.Post();
		Assert.Equal(new[] {"Número no válido"}, page.Messages);
		Assert.Equal("CAEINSTALACIONHNUMERO_0002", page.Focus);
		Assert.Equal(1L, Page.Sql("SELECT COUNT(*) FROM CAESCAESAsign"));
	}

	[Fact]
	public void UncheckedSincronizadoIsStoredAsNullAndReadsBackUnchecked( )
	{
		// Clearing a checkbox removes it from the form, as an unchecked box is not posted.
		page.Type("CAEINSTALACIONSINCRONIZADO_0001", "");
		page.Post();
		Assert.Null(Page.Sql("SELECT CAEInstalacionSincronizado FROM CAESCAESAsign"));
		page.Get(page.Location);
		Assert.False(page.Form.ContainsKey("CAEINSTALACIONSINCRONIZADO_0001"));
	}

	[Fact]
	public void AnErrorInTheUsedNumbersRollsBackTheBlocksAndRedrawsThePostedRows( )
	{
		// A valid block line plus a used-number line with number -1; the count staying 1 shows the
		// block line was not kept.
		TypeLine("0002", "CAJA2", "101", "200", "20");
		page.Type("CAEUTILIZADOFECHA_0001", "06/01/26");
		page.Type("CAEUTILIZADONRO_0001", "-1");
		page.Post();
		Assert.Equal(1L, Page.Sql("SELECT COUNT(*) FROM CAESCAESAsign"));
		Assert.Equal(new[] {"Número no válido"}, page.Messages);
		Assert.Equal("CAEUTILIZADONRO_0001", page.Focus);
		// The redraw shows what was posted in both grids, not what the database holds, and still
		// counts six lines.
		Assert.Equal("CAJA2", page.Form["CAEEMPRESAINSTALACIONID_0002"]);
		Assert.Equal("06/01/26", page.Form["CAEUTILIZADOFECHA_0001"]);
		Assert.Equal("6", page.Form["nRC_GXsfl_131"]);
	}
}
