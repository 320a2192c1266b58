/*
 * Runs the program in-process with WebApplicationFactory against its PostgreSQL database and lets
 * the tests act as a browser. App is one instance shared by every test of the "app" collection. It
 * snapshots the chart table and the last audit id, seeds test clients, areas and users, and on
 * Dispose removes the test rows and restores the snapshot. Exec and Rows open a fresh connection
 * per call. FormClient keeps the last answer's fields and status: Open or Post read an HTML page
 * into Fields, and Ajax reuses the page's token from those fields, so a page must be read before
 * any Ajax call. Parallel test runs are turned off because every test shares one database.
 */
using System.Net;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Mvc.Testing;
using Npgsql;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace Proyectos.Tests;

/// <summary>The program on its real database, with the rows the tests share; the tests' rows are removed at the end.</summary>
public class App : IDisposable
{
	public const string Db = "Host=127.0.0.1;Port=5433;Database=proyectos;Username=postgres";
	/// <summary>The ids of the projects that the tests save or that a broken save could leave.</summary>
	static readonly string[] Projects = { "TA1", "TA2", "TA4", "TJ2", "TJ3", "TJ4", "TJ5", "TJ6", "TJ6B", "TR1", "TR1B", "TR2", "TR3", "TR4", "TR5" };
	public readonly WebApplicationFactory<Program> Factory = new WebApplicationFactory<Program>( );
	/// <summary>
	/// Every row of GraficoProyectos as it stood before the tests; Dispose empties the table and
	/// writes these rows back.
	/// </summary>
	readonly List<object[]> chart;
	/// <summary>
	/// The highest AudId before the tests, 0 on an empty table. Dispose deletes only newer audit
	/// rows that mention a test project.
	/// </summary>
	readonly long lastAudit;

	public App( )
	{
		chart = Rows( "SELECT TipoAreaGraf, Estado, Cantidad FROM GraficoProyectos" );
		lastAudit = Convert.ToInt64( Rows( "SELECT COALESCE(MAX(AudId), 0) FROM Auditoria" )[0][0] );
		// Clean runs before the plain INSERTs below, so rows left by a run that never reached
		// Dispose are gone before they are inserted again.
		Clean( );
		// Clients 9902 and 9903 share a name for the ambiguity checks. Client 9904 and area 9903
		// carry status I, the inactive cases.
		Exec( @"INSERT INTO Cliente VALUES (9901,'TCliente Uno','A'),(9902,'TCliente Doble','A'),(9903,'TCliente Doble','A'),(9904,'TCliente Inactivo','I');
			INSERT INTO Area VALUES (9901,'TArea Beta','A'),(9902,'TArea Alfa','A'),(9903,'TArea Cerrada','I');
			INSERT INTO Usuario VALUES ('tuana','Ana','Ruiz','Soto'),('tluis','Luis','Mora','Vega');
			INSERT INTO Organigrama VALUES ('tuana','Ana Ruiz Soto','A',9901),('tluis','Luis Mora Vega','A',9901)" );
	}

	public void Dispose( )
	{
		Clean( );
		// LIKE ANY takes an array of patterns, one per project id, such as "%<B>TProy TA1%".
		Exec( "DELETE FROM Auditoria WHERE AudId > $1 AND AudMensaje LIKE ANY($2)", lastAudit, Projects.Select( p => "%<B>TProy " + p + "%" ).ToArray( ) );
		Exec( "DELETE FROM GraficoProyectos" );
		foreach ( object[] r in chart )
			Exec( "INSERT INTO GraficoProyectos VALUES ($1, $2, $3)", r );
		Factory.Dispose( );
	}

	/// <summary>Removes the tests' rows by their keys, those a broken run may have left too.</summary>
	static void Clean( )
	{
		// The ACMPROY10 project rows are deleted last, after the rows of the other four tables
		// that carry the same ids.
		foreach ( string table in new[] { "DetalleProyecto", "ResponsablesProyecto", "PanelTareas", "Pase", "ACMPROY10" } )
			Exec( $"DELETE FROM {table} WHERE ProyId = ANY($1)", (object)Projects );
		Exec( @"DELETE FROM Organigrama WHERE OrgCUseCod IN ('tuana','tluis'); DELETE FROM Usuario WHERE UseCod IN ('tuana','tluis');
			DELETE FROM Cliente WHERE CLIE_ID BETWEEN 9901 AND 9904; DELETE FROM Area WHERE ARE_ID BETWEEN 9901 AND 9903" );
	}

	public static void Exec( string sql, params object[] args )
	{
		using NpgsqlConnection c = new NpgsqlConnection( Db );
		c.Open( );
		using NpgsqlCommand cmd = new NpgsqlCommand( sql, c );
		// The parameters are unnamed, so they bind by position to $1, $2 and so on.
		foreach ( object a in args )
			cmd.Parameters.Add( new NpgsqlParameter { Value = a } );
		cmd.ExecuteNonQuery( );
	}

	public static List<object[]> Rows( string sql, params object[] args )
	{
		using NpgsqlConnection c = new NpgsqlConnection( Db );
		c.Open( );
		using NpgsqlCommand cmd = new NpgsqlCommand( sql, c );
		foreach ( object a in args )
			cmd.Parameters.Add( new NpgsqlParameter { Value = a } );
		using NpgsqlDataReader r = cmd.ExecuteReader( );
		List<object[]> rows = new List<object[]>( );
		while ( r.Read( ) )
		{
			// One slot per column, filled by GetValues with that column's value for the current
			// row.
			object[] row = new object[r.FieldCount];
			r.GetValues( row );
			rows.Add( row );
		}
		return rows;
	}
}

[CollectionDefinition( "app" )]
public class AppCollection : ICollectionFixture<App> { }

/// <summary>A browser's view of the host page: its fields, its messages, and the Ajax calls it may make.</summary>
public class FormClient
{
	readonly HttpClient http;
	public Dictionary<string, string> Fields = new Dictionary<string, string>( );
	public string Html = "";
	public HttpStatusCode Status;

	/// <summary>A browser, or with a cookie of its own, a client that sends that session cookie and keeps none.</summary>
	public FormClient( App app, string cookie = null )
	{
		// With a cookie of its own the client stores no cookies, so the given GX_SESSION_ID is
		// sent on every request, whatever the answers set.
		http = app.Factory.CreateClient( new WebApplicationFactoryClientOptions { HandleCookies = cookie == null } );
		if ( cookie != null )
			http.DefaultRequestHeaders.Add( "Cookie", "GX_SESSION_ID=" + cookie );
	}

	/// <summary>
	/// Reads a field of the W0002 component by its bare name; an absent field gives an empty
	/// string.
	/// </summary>
	public string this[string name] => Fields.GetValueOrDefault( "W0002" + name, "" );
	/// <summary>
	/// The inner HTML of every gx-message div, in page order, left undecoded.
	/// </summary>
	public List<string> Messages => Regex.Matches( Html, "<div class=\"gx-message [^\"]*\">(.*?)</div>" ).Select( m => m.Groups[1].Value ).ToList( );

	/// <summary>GET the host page for "?id,mode".</summary>
	public async Task Open( string query )
	{
		Read( await http.GetAsync( "/?" + query ) );
	}

	/// <summary>POST the form as it stands, with some fields changed (names without the W0002 prefix), raising the event.</summary>
	public async Task Post( string query, string evt, Dictionary<string, string> changes = null )
	{
		// The form is a copy, so Fields changes only when the answer is read. For example, evt
		// "ENTER" posts _EventName "W0002EENTER.".
		Dictionary<string, string> form = new Dictionary<string, string>( Fields );
		foreach ( KeyValuePair<string, string> c in changes ?? new Dictionary<string, string>( ) )
			form["W0002" + c.Key] = c.Value;
		form["_EventName"] = "W0002E" + evt + ".";
		Read( await http.PostAsync( "/?" + query, new FormUrlEncodedContent( form ) ) );
	}

	/// <summary>An Ajax entry of the object with the page's token; form fields are posted when given.</summary>
	public async Task<string> Ajax( string query, Dictionary<string, string> form = null, bool token = true, bool json = true )
	{
		// GET without a form and POST with one; the query follows trnproyectos.aspx?, as
		// "dyncall,Valid_Proyid" does.
		HttpRequestMessage req = new HttpRequestMessage( form == null ? HttpMethod.Get : HttpMethod.Post, "/trnproyectos.aspx?" + query );
		if ( form != null )
			req.Content = new FormUrlEncodedContent( form );
		if ( token )
			req.Headers.Add( "AJAX_SECURITY_TOKEN", this["AJAX_SECURITY_TOKEN"] );
		if ( json )
			req.Headers.Add( "GxAjaxRequest", "1" );
		HttpResponseMessage r = await http.SendAsync( req );
		// Status records this answer's code, so after a refused call it holds 403 even though the
		// body is empty.
		Status = r.StatusCode;
		return await r.Content.ReadAsStringAsync( );
	}

	public async Task<JsonNode> Call( string handler, Dictionary<string, string> form )
	{
		// The body must be JSON; an empty body, as a refused call gives, makes Parse throw.
		return JsonNode.Parse( await Ajax( "dyncall," + handler, form ) );
	}

	void Read( HttpResponseMessage r )
	{
		Status = r.StatusCode;
		Html = r.Content.ReadAsStringAsync( ).Result;
		// Each read replaces every field, so a later Post sends only what this page showed plus
		// its changes.
		Fields.Clear( );
		foreach ( Match m in Regex.Matches( Html, "<input ([^>]*)>" ) )
		{
			string name = Attr( m.Groups[1].Value, "name" );
			// Submit inputs are skipped so that a Post does not send a button's value as well.
			if ( name != null && Attr( m.Groups[1].Value, "type" ) != "submit" )
				Fields[name] = Attr( m.Groups[1].Value, "value" ) ?? "";
		}
		foreach ( Match m in Regex.Matches( Html, "<select [^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline ) )
		{
			// The field takes the selected option, or the first option when none is marked. The
			// pattern finds selected only directly after the value attribute.
			Match selected = Regex.Match( m.Groups[2].Value, "<option value=\"([^\"]*)\" selected" );
			Fields[m.Groups[1].Value] = WebUtility.HtmlDecode( (selected.Success ? selected : Regex.Match( m.Groups[2].Value, "<option value=\"([^\"]*)\"" )).Groups[1].Value );
		}
		foreach ( Match m in Regex.Matches( Html, "<textarea [^>]*name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline ) )
			Fields[m.Groups[1].Value] = WebUtility.HtmlDecode( m.Groups[2].Value );
	}

	static string Attr( string attrs, string name )
	{
		// \b keeps the name from matching the tail of a longer attribute, so "name" does not match
		// inside xname="…".
		Match m = Regex.Match( attrs, "\\b" + name + "=\"([^\"]*)\"" );
		return m.Success ? WebUtility.HtmlDecode( m.Groups[1].Value ) : null;
	}
}
