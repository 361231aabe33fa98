/*
 * Lists the SQL of each cursor by its number: the range scan, and for the block and used-number
 * tables the per-row reads, existence checks, inserts, updates, deletes and the ordered list of
 * keys within a range.
 */
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	/// <summary>
	/// The page's cursors, by number. The range-level cursors 4 to 15 belong to code that is not in
	/// this page, and are only closed here.
	/// </summary>
	public class caes__default : DataStoreHelperBase
	{
		/// <summary>
		/// The five range-key parameters, in this order; every statement that ends with it binds
		/// them after its own values, as in the UPDATE cursors, whose SET values come first.
		/// </summary>
		const string RangeKey = "EmpresaId = ? AND CAERucE = ? AND CAETCFE = ? AND CAESerie = ? AND CAEDNro = ?";
		/// <summary>
		/// Adds the block's two key columns, so a block read or delete takes seven parameters.
		/// </summary>
		const string BlockKey = RangeKey + " AND CAEEmpresaInstalacionId = ? AND CAEInstalacionDNumero = ?";
		/// <summary>
		/// Adds the used number's date and number, again seven parameters; the date is compared
		/// against the yyyy-MM-dd text that DataStoreProvider binds.
		/// </summary>
		const string UsedKey = RangeKey + " AND CAEUtilizadoFecha = ? AND CAEUtilizadoNro = ?";

		public override Cursor[] getCursors( )
		{
			// A cursor's position is its number, matched by the buffer table in initialize. In a
			// statement a null flag is a parameter index: the block INSERT's flag 9 is a bool
			// that, when true, makes parameter 10 go in as NULL for CAEInstalacionSincronizado, so
			// that INSERT takes eleven values.
			return new Cursor[] {
				new Cursor("SELECT CAEUtilizadoEstado, CAEUtilizadoSincronizado, CAEUtilizadoTerminal FROM CAESCAESUtilizados WHERE " + UsedKey),
				new Cursor("SELECT CAEUtilizadoFecha, CAEUtilizadoNro, CAEUtilizadoEstado, CAEUtilizadoSincronizado, CAEUtilizadoTerminal FROM CAESCAESUtilizados WHERE " + UsedKey, 4, 6),
				new Cursor("SELECT CAEInstalacionHNumero, CAEInstalacionUAS, CAEInstalacionSincronizado FROM CAESCAESAsign WHERE " + BlockKey),
				new Cursor("SELECT CAEEmpresaInstalacionId, CAEInstalacionDNumero, CAEInstalacionHNumero, CAEInstalacionUAS, CAEInstalacionSincronizado FROM CAESCAESAsign WHERE " + BlockKey, 5),
				null, null, null, null, null, null, null, null, null, null, null, null,
				new Cursor("SELECT EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro FROM CAES ORDER BY EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro"),
				new Cursor("SELECT CAEInstalacionHNumero, CAEInstalacionUAS, CAEInstalacionSincronizado FROM CAESCAESAsign WHERE " + BlockKey, 3),
				new Cursor("SELECT 1 FROM CAESCAESAsign WHERE " + BlockKey),
				new Cursor("INSERT INTO CAESCAESAsign (EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro, CAEEmpresaInstalacionId, CAEInstalacionDNumero, CAEInstalacionHNumero, CAEInstalacionUAS, CAEInstalacionSincronizado) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", 9),
				new Cursor("UPDATE CAESCAESAsign SET CAEInstalacionHNumero = ?, CAEInstalacionUAS = ?, CAEInstalacionSincronizado = ? WHERE " + BlockKey, 2),
				new Cursor("DELETE FROM CAESCAESAsign WHERE " + BlockKey),
				new Cursor("SELECT CAEEmpresaInstalacionId, CAEInstalacionDNumero FROM CAESCAESAsign WHERE " + RangeKey + " ORDER BY CAEEmpresaInstalacionId, CAEInstalacionDNumero"),
				new Cursor("SELECT CAEUtilizadoEstado, CAEUtilizadoSincronizado, CAEUtilizadoTerminal FROM CAESCAESUtilizados WHERE " + UsedKey, 2, 4),
				new Cursor("SELECT 1 FROM CAESCAESUtilizados WHERE " + UsedKey),
				new Cursor("INSERT INTO CAESCAESUtilizados (EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro, CAEUtilizadoFecha, CAEUtilizadoNro, CAEUtilizadoEstado, CAEUtilizadoSincronizado, CAEUtilizadoTerminal) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", 8, 10),
				new Cursor("UPDATE CAESCAESUtilizados SET CAEUtilizadoEstado = ?, CAEUtilizadoSincronizado = ?, CAEUtilizadoTerminal = ? WHERE " + UsedKey, 1, 3),
				new Cursor("DELETE FROM CAESCAESUtilizados WHERE " + UsedKey),
				new Cursor("SELECT CAEUtilizadoFecha, CAEUtilizadoNro FROM CAESCAESUtilizados WHERE " + RangeKey + " ORDER BY CAEUtilizadoFecha, CAEUtilizadoNro"),
			};
		}
	}
}
