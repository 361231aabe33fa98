// Stand-in for the framework runtime's web controls: grid rows and their cells written as HTML
// inputs, hidden fields, and the checkbox and combobox objects of the page.
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Application;

namespace GeneXus.WebControls
{
	public class GXWebRow
	{
		private readonly List<string> cells = new List<string>();

		public static GXWebRow GetNew( GxContext context )
		{
			return new GXWebRow();
		}

		/// <summary>
		/// Adds a cell. An edit cell's properties begin with name, value, formatted value and
		/// attributes; its enabled flag, length and alignment stand 18, 10 and 1 places from the end.
		/// A checkbox's are name, value, -, -, enabled, checked value, -, style, class, attributes.
		/// </summary>
		public void AddColumnProperties( string kind, int visible, bool ajax, object[] props )
		{
			string name = (string)props[0];
			string start = "<input name=\"" + name + "\" id=\"" + name + "\" ";
			if ( kind == "checkbox" )
			{
				cells.Add(start + "type=\"checkbox\" value=\"" + props[5] + "\"" + (Equals(props[1], props[5]) ? " checked" : "") + (Convert.ToInt32(props[4]) == 0 ? " disabled" : "") + " " + props[9] + "/>");
			}
			else
			{
				int n = props.Length;
				cells.Add(start + "type=\"text\" value=\"" + HttpUtility.HtmlAttributeEncode((string)props[1]) + "\" maxlength=\"" + props[n - 10] + "\" style=\"text-align:" + props[n - 1] + "\"" + (Convert.ToInt32(props[n - 18]) == 0 ? " readonly" : "") + " " + props[3] + "/>");
			}
		}

		public string ToHtml( )
		{
			return "<tr><td>" + String.Join("</td><td>", cells) + "</td></tr>";
		}
	}

	public class GXWebGrid
	{
		private readonly string[] titles;
		private readonly StringBuilder rows = new StringBuilder();

		public GXWebGrid( params string[] titles )
		{
			this.titles = titles;
		}

		public void AddRow( GXWebRow row )
		{
			rows.Append(row.ToHtml());
		}

		public string ToHtml( )
		{
			return "<table><tr><th>" + String.Join("</th><th>", titles) + "</th></tr>" + rows + "</table>";
		}
	}

	public static class GxWebStd
	{
		public static void gx_hidden_field( GxContext context, string name, string value )
		{
			context.WriteHtmlText("<input type=\"hidden\" name=\"" + name + "\" id=\"" + name + "\" value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\"/>");
		}
	}

	public class GXCheckbox
	{
		public int Enabled = 1;
	}

	public class GXCombobox
	{
		public int Enabled = 1;
	}
}
