// Runs caes.aspx in-process on a new database made from schema.sql, and posts its form back as a
// browser does: the inputs with their values (a name used twice sends both), checked boxes only, and
// each typed cell's gxoch1 run.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using GeneXus.Application;
using GeneXus.Programs;
using HtmlAgilityPack;
using Mono.Data.Sqlite;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Holds the last response: the redirect Location, the parsed Doc and the Form values the next Post
/// sends; each Get or Post replaces all three.
/// </summary>
public class Page
{
	/// <summary>
	/// The key stored in CAES by the constructor, used as the query of an update-mode request.
	/// </summary>
	public const string Range = "UPD,1,211111110019,101,A,1";
	public string Location;
	public HtmlDocument Doc;
	public Dictionary<string, string> Form;

	public Page( )
	{
		// The path is static and every instance deletes the same file, so each test starts from an
		// empty database built from schema.sql; parallel test runs are turned off because of this
		// shared file.
		GxContext.DatabasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test.db");
		File.Delete(GxContext.DatabasePath);
		Sql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
		Sql("INSERT INTO CAES VALUES (?, ?, ?, ?, ?)", 1, 211111110019, 101, "A", 1);
	}

	/// <summary>
	/// Runs one statement on a new connection, binding values to the ? marks in order. It returns
	/// the first column of the first row, with NULL as null; SQLite integers arrive as long, hence
	/// 1L in the asserts.
	/// </summary>
	public static object Sql( string sql, params object[] values )
	{
		using (SqliteConnection connection = new SqliteConnection("Data Source=" + GxContext.DatabasePath))
		using (SqliteCommand command = new SqliteCommand(sql, connection))
		{
			connection.Open();
			foreach ( object value in values )
			{
				command.Parameters.Add(new SqliteParameter {Value = value});
			}
			object result = command.ExecuteScalar();
			return result is DBNull ? null : result;
		}
	}

	public void Get( string url )
	{
		Run(url, null);
	}

	/// <summary>Posts the form to its action with the button pressed; the page itself may be given.</summary>
	public void Post( string button = "BTN_ENTER", caes page = null )
	{
		// Submit inputs are left out of Form, so adding the pressed button's name tells the page
		// which button was used; any value works.
		Form[button] = "x";
		// The action attribute is read raw from the HTML, so entities are decoded before its query
		// is taken.
		Run(HttpUtility.HtmlDecode(Doc.DocumentNode.SelectSingleNode("//form").GetAttributeValue("action", "")),
			String.Join("&", Form.Select(f => HttpUtility.UrlEncode(f.Key) + "=" + HttpUtility.UrlEncode(f.Value))), page);
	}

	/// <summary>Types into a cell (for a checkbox, "true" checks it and "" clears it), then runs its gxoch1.</summary>
	public void Type( string name, string value )
	{
		if ( value == "" && Input(name).GetAttributeValue("type", "") == "checkbox" )
		{
			Form.Remove(name);
		}
		else
		{
			Form[name] = value;
		}
		// Copies a handler setControlValue('X',1) into Form as X=1, as the browser script would; a
		// cell without such a handler adds an entry with an empty name and value.
		Match change = Regex.Match(Input(name).GetAttributeValue("gxoch1", ""), @"setControlValue\('(\w+)',(\d+)\)");
		Form[change.Groups[1].Value] = change.Groups[2].Value;
	}

	public HtmlNode Input( string name )
	{
		// The first input with that name, or null when there is none.
		return Doc.DocumentNode.SelectSingleNode("//input[@name='" + name + "']");
	}

	public bool ReadOnly( string name )
	{
		// Edit cells are drawn readonly and checkboxes disabled, so either attribute counts.
		return Input(name).Attributes.Contains("readonly") || Input(name).Attributes.Contains("disabled");
	}

	public string[] Messages
	{
		// The decoded text of every list item, or an empty array when the page has none.
		get { return Doc.DocumentNode.SelectNodes("//li")?.Select(li => HttpUtility.HtmlDecode(li.InnerText)).ToArray() ?? new string[0]; }
	}

	public string Focus
	{
		// The cell named in the first focus script on the page, or "" when there is none.
		get { return Regex.Match(Doc.DocumentNode.OuterHtml, @"getElementById\('(\w+)'\)\.focus").Groups[1].Value; }
	}

	private void Run( string url, string body, caes page = null )
	{
		StringWriter output = new StringWriter();
		// The query is the text after '?'; with no '?', IndexOf gives -1, so the whole string is
		// used, as with Range or "".
		HttpContext http = new HttpContext(new Request(url.Substring(url.IndexOf('?') + 1), body, output));
		(page ?? new caes()).ProcessRequest(http);
		// Flushing writes the buffered response into output before it is parsed.
		http.Response.Flush();
		// Null unless the page redirected.
		Location = http.Response.RedirectLocation;
		Doc = new HtmlDocument();
		Doc.LoadHtml(output.ToString());
		// Form is rebuilt from this response: submit inputs and unchecked boxes are skipped,
		// values are HTML-decoded, and a name drawn twice keeps both values joined by a comma.
		Form = (Doc.DocumentNode.SelectNodes("//input") ?? Enumerable.Empty<HtmlNode>())
			.Where(i => i.GetAttributeValue("type", "") != "submit" && (i.GetAttributeValue("type", "") != "checkbox" || i.Attributes.Contains("checked")))
			.GroupBy(i => i.GetAttributeValue("name", ""), i => HttpUtility.HtmlDecode(i.GetAttributeValue("value", "")))
			.ToDictionary(g => g.Key, g => String.Join(",", g));
	}

	/// <summary>
	/// Gives the page a GET with only a query, or a POST whose url-encoded body is preloaded in
	/// full.
	/// </summary>
	private class Request : SimpleWorkerRequest
	{
		private readonly byte[] body;

		public Request( string query, string body, TextWriter output ) : base("/", AppDomain.CurrentDomain.BaseDirectory, "caes.aspx", query, output)
		{
			this.body = body == null ? null : System.Text.Encoding.UTF8.GetBytes(body);
		}

		public override string GetHttpVerbName( ) => body == null ? "GET" : "POST";

		/// <summary>
		/// A POST reports the form content type and the body length; a GET reports no headers.
		/// </summary>
		public override string GetKnownRequestHeader( int index ) =>
			body == null ? null : index == HeaderContentType ? "application/x-www-form-urlencoded" : index == HeaderContentLength ? body.Length.ToString() : null;

		public override byte[] GetPreloadedEntityBody( ) => body;

		public override bool IsEntireEntityBodyIsPreloaded( ) => body != null;
	}
}
