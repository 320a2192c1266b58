/*
 * Drives the transaction's Ajax entry points the way its page scripts do. Each test opens the host
 * page in insert mode through FormClient, which keeps the session cookie and the page's security
 * token. It then sends dyncall handlers or gxajax queries and checks the answers. The rows read
 * come from the App fixture shared by the "app" collection, plus projects that a test inserts
 * itself with Project. The static helpers pick a JSON reply apart: gxMessages for messages,
 * gxValues for attributes and gxProps for control properties such as a combo's items.
 */
using System.Net;
using System.Text.Json.Nodes;

namespace Proyectos.Tests;

/// <summary>The object's Ajax entries (jobs 7-12), called as the page's scripts call them, after loading the host page.</summary>
[Collection( "app" )]
public class AjaxTests
{
	readonly App app;
	public AjaxTests( App app ) { this.app = app; }

	/// <summary>
	/// A new FormClient each time gives every test its own cookie jar and session. Opening ",INS"
	/// (no id, insert mode) yields the page's hidden token, which Ajax then sends; without it the
	/// calls get 403, as the last test shows.
	/// </summary>
	async Task<FormClient> Page( )
	{
		FormClient page = new FormClient( app );
		await page.Open( ",INS" );
		return page;
	}

	/// <summary>
	/// With extra empty, only the id and name are written. Otherwise extra must start with a comma
	/// and give, in order, client id, area id, status, responsible and end date, as the component
	/// test does. ON CONFLICT DO NOTHING lets a rerun reuse an id, and every id used must be listed
	/// in App.Projects for its rows to be removed.
	/// </summary>
	static void Project( string id, string name, string extra = "" )
	{
		App.Exec( "INSERT INTO ACMPROY10 (ProyId, ProyNom" + (extra == "" ? "" : ", ProyClieId, ProyAreSolId, ProyEstado, ProyResponsable, ProyFchFin") + ") VALUES ($1, $2" + extra + ") ON CONFLICT DO NOTHING", id, name );
	}

	/// <summary>
	/// Turns alternating names and values into posted fields, so ("PROYID", "") gives one field
	/// with an empty value. An odd count throws on the last name, and a repeated name keeps its
	/// last value.
	/// </summary>
	static Dictionary<string, string> Form( params string[] kv )
	{
		Dictionary<string, string> form = new Dictionary<string, string>( );
		for ( int i = 0; i < kv.Length; i += 2 )
			form[kv[i]] = kv[i + 1];
		return form;
	}

	/// <summary>
	/// The texts of the reply's messages, in the order the reply lists them.
	/// </summary>
	static List<string> Messages( JsonNode r ) => r["gxMessages"].AsArray( ).Select( m => (string)m["text"] ).ToList( );
	static string Value( JsonNode r, string name ) => (string)r["gxValues"][name];
	/// <summary>
	/// The combo's Values property is itself a JSON string holding v, the value/text pairs, and s,
	/// the current value. It is therefore parsed a second time and only the texts are kept. A reply
	/// without that property makes this throw.
	/// </summary>
	static List<string> SolPor( JsonNode r ) => JsonNode.Parse( (string)r["gxProps"]["PROYSOLPOR"]["Values"] )["v"].AsArray( ).Select( i => (string)i[1] ).ToList( );
	/// <summary>
	/// Combo and suggestion answers are an outer array whose first element lists {c: code, d: text}
	/// items; only the d texts are returned.
	/// </summary>
	static List<string> Texts( string list ) => JsonNode.Parse( list )[0].AsArray( ).Select( i => (string)i["d"] ).ToList( );

	[Fact]
	public async Task ValidIdAndNameReportEmptyIdAndDuplicateName( )
	{
		Project( "TA1", "TProy Ajax Dup" );
		FormClient page = await Page( );
		// An empty id is reported, while an id that exists passes. The name check reports a
		// duplicate only when a different id (TA9 against TA1's name) would carry the same name.
		Assert.Equal( new[] { "Ingrese el Id del Proyecto" }, Messages( await page.Call( "Valid_Proyid", Form( "PROYID", "" ) ) ) );
		Assert.Empty( Messages( await page.Call( "Valid_Proyid", Form( "PROYID", "TA1" ) ) ) );
		Assert.Equal( new[] { "Ya existe un registro de Proyecto con ese valor" }, Messages( await page.Call( "Valid_Proynom", Form( "PROYNOM", "TProy Ajax Dup", "PROYID", "TA9" ) ) ) );
		Assert.Empty( Messages( await page.Call( "Valid_Proynom", Form( "PROYNOM", "TProy Ajax Dup", "PROYID", "TA1" ) ) ) );
	}

	[Fact]
	public async Task ValidLookupsAnswerAreaPeopleClientIdAndResponsibleBadge( )
	{
		FormClient page = await Page( );
		JsonNode area = await page.Call( "Valid_Proyaresolid", Form( "PROYARESOLID", "9901" ) );
		Assert.Equal( "TArea Beta", Value( area, "A454ProyAreSol" ) );
		// Posting area 9901 fills the area's name and reloads the requested-by combo: the
		// placeholder first, then the two Organigrama people of that area.
		Assert.Equal( new[] { "[--SELECCIONAR--]", "Ana Ruiz Soto", "Luis Mora Vega" }, SolPor( area ) );
		JsonNode client = await page.Call( "Valid_Proyclieid", Form( "PROYCLIEID", "TCliente Uno" ) );
		Assert.Equal( "9901", Value( client, "A18ProyClieId" ) );
		Assert.Empty( Messages( client ) );
		// Clients 9902 and 9903 share this name, so resolving it by name is ambiguous.
		Assert.Equal( new[] { "Hay más de un registro de Cliente con ese valor" }, Messages( await page.Call( "Valid_Proyclieid", Form( "PROYCLIEID", "TCliente Doble" ) ) ) );
		JsonNode resp = await page.Call( "Valid_Proyresponsable", Form( "PROYRESPONSABLE", "tuana" ) );
		Assert.Equal( "Ana Ruiz Soto", Value( resp, "A483ProyOrgCUsuNomC" ) );
		Assert.Equal( "AR", Value( resp, "A482ProyOrgCUsuIniciales" ) );
		// The badge carries the full name as its title and the initials as its text.
		Assert.Equal( "<div class=\"css_act_miembro\" title=\"Ana Ruiz Soto\">AR</div>", Value( resp, "A487ProyResponsableHTML" ) );
	}

	[Fact]
	public async Task ValidStatusAreaTypeAndRescheduledDateComputeOutputsAndCheckRanges( )
	{
		FormClient page = await Page( );
		JsonNode estado = await page.Call( "Valid_Proyestado", Form( "PROYESTADO", "4" ) );
		Assert.Equal( "<div Class=\"css_act_est_proy\" style=\"color: #3F51B5;\">En Progreso</div>", Value( estado, "A464ProyEstadoHTML" ) );
		Assert.Empty( Messages( estado ) );
		Assert.Contains( "Campo Estado fuera de rango", Messages( await page.Call( "Valid_Proyestado", Form( "PROYESTADO", "Z" ) ) ) );
		// The area type code resolves to its division name, and an empty type is reported.
		Assert.Equal( "FINANCIERO", Value( await page.Call( "Valid_Proytipoareagraf", Form( "PROYTIPOAREAGRAF", "FIN" ) ), "A462ProyDivNom" ) );
		Assert.Equal( new[] { "Seleccione un tipo de Area gráfico" }, Messages( await page.Call( "Valid_Proytipoareagraf", Form( "PROYTIPOAREAGRAF", "" ) ) ) );
		// Three rescheduled-date cases against the same end date. A later date is kept, an empty
		// one falls back to the end date, and an earlier one is still echoed back but refused with
		// a message.
		foreach ( (string rep, string end, string effective, bool refused) in new[] { ("10/05/2024", "01/05/2024", "10/05/2024", false), ("", "01/05/2024", "01/05/2024", false), ("10/04/2024", "01/05/2024", "10/04/2024", true) } )
		{
			JsonNode r = await page.Call( "Valid_Proyfchrep", Form( "PROYFCHREP", rep, "PROYFCHFIN", end ) );
			Assert.Equal( effective, Value( r, "A469ProyFchFinRep" ) );
			Assert.Equal( refused ? new[] { "La fecha reprogramada debe ser mayor a la fecha fin del proyecto" } : new string[0], Messages( r ) );
		}
	}

	[Fact]
	public async Task ComboOnlyValidationsReloadRequestedByForThePostedArea( )
	{
		FormClient page = await Page( );
		// Besides its own check, each of these handlers reloads the requested-by combo for the
		// posted area and keeps the posted choice as the attribute's value.
		foreach ( string handler in new[] { "Valid_Proysolpor", "Valid_Proyedit", "Valid_Proyavance", "Valid_Proytipo", "Valid_Proyprioridad", "Valid_Proyfchsol", "Valid_Proyfchini", "Valid_Proyfchfin" } )
		{
			JsonNode r = await page.Call( handler, Form( "PROYARESOLID", "9901", "PROYSOLPOR", "Luis Mora Vega" ) );
			Assert.True( new[] { "[--SELECCIONAR--]", "Ana Ruiz Soto", "Luis Mora Vega" }.SequenceEqual( SolPor( r ) ), handler );
			Assert.Equal( "Luis Mora Vega", Value( r, "A476ProySolPor" ) );
		}
	}

	[Fact]
	public async Task ClientSuggestionsAndNameResolution( )
	{
		FormClient page = await Page( );
		string list = await page.Ajax( "gxajaxSuggest_PROYCLIEID,TCliente" );
		// Both clients sharing a name are suggested, so Distinct folds the repeated text; the
		// whole answer holds a single list.
		Assert.Equal( new[] { "TCliente Doble", "TCliente Uno" }, Texts( list ).Distinct( ) );
		Assert.Single( JsonNode.Parse( list ).AsArray( ) );
		// Only the inactive client starts with this text, and it is not suggested: the list is
		// empty and 101 follows.
		Assert.Equal( "[[],101]", await page.Ajax( "gxajaxSuggest_PROYCLIEID,TCliente%20I" ) );
		// Resolving a name to its hidden code works as follows. A unique active name gives its id.
		// The shared name gives 9902, the lower of its two ids, plus ambiguousck. An inactive or
		// unknown name gives "0" with 101.
		foreach ( (string name, string answer) in new[] { ("TCliente Uno", "[[\"9901\"]]"), ("TCliente Doble", "[[\"9902\"],\"ambiguousck\"]"), ("TCliente Inactivo", "[[\"0\"],101]"), ("TCliente Nadie", "[[\"0\"],101]") } )
			Assert.Equal( answer, await page.Ajax( "gxajaxHideCode_PROYCLIEID," + Uri.EscapeDataString( name ) ) );
	}

	[Fact]
	public async Task ComboListsComeFromTheDatabase( )
	{
		FormClient page = await Page( );
		string areas = await page.Ajax( "gxajaxCallCrl_PROYARESOLID" );
		List<string> names = Texts( areas );
		Assert.Equal( "[--SELECCIONAR--]", names[0] );
		// The placeholder comes first, then the areas in name order, so Alfa (id 9902) precedes
		// Beta (id 9901). The inactive area is left out, and each item's code is the area id.
		Assert.True( names.IndexOf( "TArea Alfa" ) > 0 && names.IndexOf( "TArea Alfa" ) < names.IndexOf( "TArea Beta" ) );
		Assert.DoesNotContain( "TArea Cerrada", names );
		Assert.Contains( "{\"c\":\"9902\",\"d\":\"TArea Alfa\"}", areas );
		// For the posted area the people combo uses the name as both code and text, after a
		// placeholder with an empty code.
		Assert.Equal( "[[{\"c\":\"\",\"d\":\"[--SELECCIONAR--]\"},{\"c\":\"Ana Ruiz Soto\",\"d\":\"Ana Ruiz Soto\"},{\"c\":\"Luis Mora Vega\",\"d\":\"Luis Mora Vega\"}]]", await page.Ajax( "gxajaxCallCrl_PROYSOLPOR,9901" ) );
		string people = await page.Ajax( "gxajaxCallCrl_PROYRESPONSABLE" );
		// The responsible combo uses a placeholder spelled differently and the user code as the
		// item code; tuana's item comes after the placeholder and before tluis's.
		Assert.StartsWith( "[[{\"c\":\"\",\"d\":\"[--Seleccionar--]\"}", people );
		Assert.True( people.IndexOf( "{\"c\":\"tuana\",\"d\":\"Ana Ruiz Soto\"}" ) is int ana && ana > 0 && ana < people.IndexOf( "{\"c\":\"tluis\",\"d\":\"Luis Mora Vega\"}" ) );
	}

	[Fact]
	public async Task ComputedCellsShowResponsibleBadgesAndStatusLabel( )
	{
		Project( "TA2", "TProy Ajax Resp" );
		// TA2 gets two responsibles, while TA3 is never inserted, so its cell below is empty.
		App.Exec( "INSERT INTO ResponsablesProyecto VALUES ('TA2','tuana'),('TA2','tluis') ON CONFLICT DO NOTHING" );
		FormClient page = await Page( );
		// AggSel11 joins the responsibles' badges into one cell, tluis's first, and AggSel15 gives
		// the status label, empty for an unknown status. The cell is element [0][0] of each
		// answer.
		foreach ( (string query, string cell) in new[] {
			("gxajaxAggSel11_PROYRESPHTML,TA2", "<div class=\"css_act_miembro\" title=\"Luis Mora Vega\">LM</div><div class=\"css_act_miembro\" title=\"Ana Ruiz Soto\">AR</div>"),
			("gxajaxAggSel11_PROYRESPHTML,TA3", ""),
			("gxajaxAggSel15_PROYESTADOHTML,4", "<div Class=\"css_act_est_proy\" style=\"color: #3F51B5;\">En Progreso</div>"),
			("gxajaxAggSel15_PROYESTADOHTML,Z", "") } )
			Assert.Equal( cell, (string)JsonNode.Parse( await page.Ajax( query ) )[0][0] );
	}

	[Fact]
	public async Task ForeignKeyLoadsAnswerTheRowOr101( )
	{
		FormClient page = await Page( );
		// Each gxLoad number loads one row by its key. A key that exists answers [[the row's
		// fields]], and a key that does not gives a list closed by 101.
		foreach ( (string load, string key, string missing, string values) in new[] {
			("42", "9901", "9999", "\"TCliente Uno\""), ("43", "9902", "9999", "\"TArea Alfa\""),
			("44", "FIN", "ZZ", "\"FINANCIERO\",\"Division financiera\""), ("45", "4", "Z", "\"En Progreso\",\"En progreso\",\"3F51B5\",\"E\""),
			("46", "tuana", "tnadie", "\"Ana Ruiz Soto\""), ("47", "tuana", "tnadie", "\"Ana\",\"Ruiz\",\"Soto\"") } )
		{
			Assert.Equal( "[[" + values + "]]", await page.Ajax( "gxajaxExecAct_gxLoad_" + load + "," + key ) );
			Assert.EndsWith( "],101]", await page.Ajax( "gxajaxExecAct_gxLoad_" + load + "," + missing ) );
		}
	}

	[Fact]
	public async Task DynamicComponentShowsTheProjectAndSalirClosesTheModal( )
	{
		Project( "TA4", "TProy Ajax Comp", ", 9901, 9902, '4', 'tuana', DATE '2024-05-01'" );
		FormClient page = await Page( );
		// json: false leaves out the GxAjaxRequest header, so component W0002 is answered as HTML,
		// here for project TA4 in display mode.
		string html = await page.Ajax( "dyncomponent,W0002,,TA4,DSP", json: false );
		Assert.Equal( HttpStatusCode.OK, page.Status );
		Assert.StartsWith( "<div id=\"gxHTMLWrpW0002\">", html );
		Assert.EndsWith( "</div>", html );
		foreach ( string part in new[] { "name=\"W0002PROYID\" value=\"TA4\"", "name=\"W0002PROYNOM\" value=\"TProy Ajax Comp\" class=\"form-control\" readonly", "name=\"W0002PROYCLIEID\" value=\"TCliente Uno\"", "<option value=\"9902\" selected>TArea Alfa</option>", "<option value=\"tuana\" selected>Ana Ruiz Soto</option>", "value=\"01/05/2024\"" } )
			Assert.Contains( part, html );
		// In display mode the confirm button is rendered hidden.
		Assert.Matches( "id=\"W0002BTN_ENTER\"[^>]*display:none", html );
		// E111P33 runs with no posted fields and answers only a TXT_SCRIPT caption holding the
		// script that hides the modal.
		JsonNode salir = await page.Call( "E111P33", Form( ) );
		Assert.Equal( "<script>$('#MYMODAL').modal('hide')</script>", (string)salir["gxProps"]["TXT_SCRIPT"]["Caption"] );
	}

	[Fact]
	public async Task AjaxCallWithoutThePageTokenIsRefused( )
	{
		FormClient page = await Page( );
		// Each kind of entry is answered with an empty body and 403 when the token header is
		// missing: dyncall posting a form, the others as GETs.
		foreach ( string query in new[] { "dyncall,Valid_Proyid", "gxajaxCallCrl_PROYARESOLID", "gxajaxSuggest_PROYCLIEID,TCliente", "gxajaxExecAct_gxLoad_42,9901", "dyncomponent,W0002,,TA1,DSP" } )
		{
			Assert.Equal( "", await page.Ajax( query, query.StartsWith( "dyncall" ) ? Form( "PROYID", "" ) : null, token: false ) );
			Assert.Equal( HttpStatusCode.Forbidden, page.Status );
		}
	}
}
