// Stands in for the code generator's runtime: the control writers (containers, labels, edits, combos, buttons).
using System.Net;
using System.Text;
using GeneXus.Application;

namespace GeneXus.Http
{
	public static partial class GxWebStd
	{
		static string Enc( string s ) { return WebUtility.HtmlEncode( s ?? "" ); }

		public static void gx_div_start( IGxContext context, string id, string cls )
		{
			context.WriteHtmlTextNl( "<div id=\"" + Enc( id ) + "\" class=\"" + Enc( cls ) + "\">" );
		}

		public static void gx_div_end( IGxContext context )
		{
			context.WriteHtmlTextNl( "</div>" );
		}

		/// <summary>The caption is markup (headers, scripts), so it is written as it is.</summary>
		public static void gx_label_ctrl( IGxContext context, string id, string caption )
		{
			context.WriteHtmlTextNl( "<div id=\"" + Enc( id ) + "\" class=\"TextBlock\">" + caption + "</div>" );
		}

		static string Field( string id, string label )
		{
			return "<div class=\"form-group\"><label for=\"" + Enc( id ) + "\" class=\"control-label\">" + Enc( label ) + "</label>";
		}

		/// <summary>A disabled edit is read-only, so its value still posts back; suggest names the suggestion entry.</summary>
		public static void gx_single_line_edit( IGxContext context, string id, string label, string value, int enabled, string suggest )
		{
			context.WriteHtmlTextNl( Field( id, label ) + "<input type=\"text\" id=\"" + Enc( id ) + "\" name=\"" + Enc( id ) + "\" value=\"" + Enc( value ) + "\" class=\"form-control\"" + (enabled == 0 ? " readonly" : "") + (string.IsNullOrEmpty( suggest ) ? "" : " autocomplete=\"off\" data-gx-suggest=\"" + Enc( suggest ) + "\"") + "></div>" );
		}

		public static void gx_html_textarea( IGxContext context, string id, string label, string value, int enabled )
		{
			context.WriteHtmlTextNl( Field( id, label ) + "<textarea id=\"" + Enc( id ) + "\" name=\"" + Enc( id ) + "\" rows=\"3\" class=\"form-control\"" + (enabled == 0 ? " readonly" : "") + ">" + Enc( value ) + "</textarea></div>" );
		}

		/// <summary>A disabled combo is shown disabled and its value posts through a hidden input of the same name.</summary>
		public static void gx_combobox_ctrl( IGxContext context, GXCombobox cmb, string id, string label, string value )
		{
			bool ro = cmb.Enabled == 0;
			StringBuilder sb = new StringBuilder( Field( id, label ) + "<select id=\"" + Enc( id ) + "\" class=\"form-control\"" + (ro ? " disabled>" : " name=\"" + Enc( id ) + "\">") );
			for ( int i = 1; i <= cmb.ItemCount; i++ )
				sb.Append( "<option value=\"" + Enc( cmb.getItemValue( i ) ) + "\"" + (cmb.getItemValue( i ) == value ? " selected" : "") + ">" + Enc( cmb.getItemText( i ) ) + "</option>" );
			sb.Append( "</select>" + (ro ? "<input type=\"hidden\" name=\"" + Enc( id ) + "\" value=\"" + Enc( value ) + "\">" : "") + "</div>" );
			context.WriteHtmlTextNl( sb.ToString( ) );
		}

		/// <summary>Posts its event as _EventName, so the page works without the runtime's scripts.</summary>
		public static void gx_button_ctrl( IGxContext context, string id, string caption, string evt, int enabled, int visible, string cls )
		{
			context.WriteHtmlTextNl( "<button type=\"submit\" id=\"" + Enc( id ) + "\" name=\"_EventName\" value=\"" + Enc( evt ) + "\" class=\"" + Enc( cls ) + "\"" + (enabled == 0 ? " disabled" : "") + (visible == 0 ? " style=\"display:none\"" : "") + ">" + Enc( caption ) + "</button>" );
		}
	}
}
