/*
 * Drives the project form end to end: each test seeds rows with App.Exec, opens the page through
 * FormClient, posts changes and then checks both the returned page and the database rows. Seed and
 * NewProject give the stored and the typed shape of one project, and RuleTests reuses both of them
 * along with One. The audit row is written after the response, so tests that check it wait through
 * Poll. The tests share one App fixture, so each uses its own project ids and removes any extra
 * rows it leaves in shared tables.
 */
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace Proyectos.Tests;

/// <summary>One test a job, through the host page and the object's own entries, on PostgreSQL.</summary>
[Collection( "app" )]
public class JobTests
{
	readonly App app;
	public JobTests( App app ) { this.app = app; }

	/// <summary>A project 'TProy id' of client 9901, area 9901, BANCA, led by tuana, in status 4.</summary>
	internal static void Seed( string id )
	{
		App.Exec( @"INSERT INTO ACMPROY10 (ProyId, ProyNomUsuSel, ProyNom, ProyDes, ProySolPor, ProyFchSol, ProyFchIni, ProyFchFin, ProyEdit, ProyAvance,
			ProyPrioridad, ProyTipo, ProyEstReg, ProyHorTot, ProyPerTot, ProyClieId, ProyAreSolId, ProyTipoAreaGraf, ProyEstado, ProyResponsable)
			VALUES ($1, 'Ana R.', $2, 'd', 'Ana Ruiz Soto', '2024-01-05', '2024-02-01', '2024-03-31', 'S', 45, 2, 'P', 'A', 0, 0, 9901, 9901, 'BAN', '4', 'tuana')", id, "TProy " + id );
	}

	/// <summary>The fields a person fills in for a new project.</summary>
	internal static Dictionary<string, string> NewProject( string id ) => new Dictionary<string, string>
	{
		["PROYID"] = id, ["PROYNOM"] = "TProy " + id, ["PROYDES"] = "nuevo", ["PROYARESOLID"] = "9901", ["PROYSOLPOR"] = "Ana Ruiz Soto",
		["PROYCLIEID"] = "TCliente Uno", ["PROYRESPONSABLE"] = "tuana", ["PROYESTADO"] = "2", ["PROYEDIT"] = "N", ["PROYAVANCE"] = "30",
		["PROYTIPOAREAGRAF"] = "COM", ["PROYTIPO"] = "R", ["PROYPRIORIDAD"] = "3", ["PROYFCHSOL"] = "10/01/2025", ["PROYFCHINI"] = "01/02/2025",
		["PROYFCHFIN"] = "30/04/2025", ["PROYFCHREP"] = ""
	};

	/// <summary>
	/// Returns the first column of the first row, or null when the query finds no rows.
	/// </summary>
	internal static object One( string sql, params object[] args ) => App.Rows( sql, args ).Select( r => r[0] ).FirstOrDefault( );

	/// <summary>Rows written after the response (the audit): asked again for up to 5 s.</summary>
	internal static async Task<List<object[]>> Poll( string sql, params object[] args )
	{
		// Tries at most 51 times, 100 ms apart, which is about 5 s. The list can still be empty
		// when it returns, and callers that use Single() then fail.
		List<object[]> rows = App.Rows( sql, args );
		for ( int i = 0; i < 50 && rows.Count == 0; i++ )
		{
			await Task.Delay( 100 );
			rows = App.Rows( sql, args );
		}
		return rows;
	}

	[Fact]
	public async Task NewProjectFormShowsDatabaseListsDefaultsAndProcedureMarkup( )
	{
		FormClient form = new FormClient( app );
		await form.Open( ",INS" );
		// The area list comes from the database: 9902 is shown by its name, Alfa comes before
		// Beta, and the closed area is left out.
		Assert.Contains( "<option value=\"9902\">TArea Alfa</option>", form.Html );
		Assert.True( form.Html.IndexOf( "TArea Alfa" ) < form.Html.IndexOf( "TArea Beta" ) );
		Assert.DoesNotContain( "TArea Cerrada", form.Html );
		Assert.Contains( "<option value=\"tuana\">Ana Ruiz Soto</option>", form.Html );
		// Defaults for a new entry: status 1, record status A, and the logged-in user as the one
		// who registered it.
		Assert.Equal( "1", form["PROYESTADO"] );
		Assert.Equal( "A", form["PROYESTREG"] );
		Assert.Equal( "admin", form["PROYUSUREG"] );
		Assert.Contains( "Datos del Proyecto</h4>", form.Html );
		// Slices from the text-block field onward, so the date field must come after it. If
		// W0002TEXT_HTML were missing, IndexOf would give -1 and the range would throw.
		Assert.Contains( "W0002PROYFCHSOL", form.Html[form.Html.IndexOf( "W0002TEXT_HTML" )..] );
	}

	[Fact]
	public async Task ExistingProjectOpensWithJoinedNamesAndDerivedMarkup( )
	{
		Seed( "TJ2" );
		App.Exec( "INSERT INTO ResponsablesProyecto VALUES ('TJ2','tuana'),('TJ2','tluis')" );
		FormClient form = new FormClient( app );
		// All three modes that load an existing key must show the same joined and derived values.
		foreach ( string mode in new[] { "UPD", "DSP", "DLT" } )
		{
			await form.Open( "TJ2," + mode );
			Assert.Equal( "TProy TJ2", form["PROYNOM"] );
			Assert.Equal( "TCliente Uno", form["PROYCLIEID"] );
			Assert.Equal( "TArea Beta", form["PROYARESOL"] );
			// Shows derived text: BAN is shown as BANCA, names are upper-cased, and the stored
			// date 2024-01-05 is shown as 05/01/2024.
			Assert.Contains( "TProy TJ2 [BANCA]</div><div class=\"Css_act_Descr_Grid_Det\">ID:<b>TJ2</b>, Solicitado por <b>ANA RUIZ SOTO</b> del área <b>TAREA BETA</b> para el cliente <b>TCLIENTE UNO</b> solicitado el <b>05/01/2024</b>", form["PROYNOMHTML"] );
			Assert.Equal( "<div Class=\"css_act_est_proy\" style=\"color: #3F51B5;\">En Progreso</div>", form["PROYESTADOHTML"] );
			Assert.Contains( "aria-valuenow=\"45\" aria-valuemin=\"0\" aria-valuemax=\"100\" style=\"width:45%\"", form["PROYAVANCHTML"] );
			// The badge holds the initials of the first two words of the full name and uses the
			// full name as its title.
			Assert.Equal( "<div class=\"css_act_miembro\" title=\"Ana Ruiz Soto\">AR</div>", form["PROYRESPONSABLEHTML"] );
			// Both seeded responsibles appear, with the second one seeded shown first.
			// Assert.Equal fixes that order.
			Assert.Equal( "<div class=\"css_act_miembro\" title=\"Luis Mora Vega\">LM</div><div class=\"css_act_miembro\" title=\"Ana Ruiz Soto\">AR</div>", form["PROYRESPHTML"] );
			// Fields are read-only in DSP and DLT and editable only in UPD. The Confirmar button
			// is hidden only in DSP.
			Assert.Equal( mode != "UPD", form.Html.Contains( "value=\"TProy TJ2\" class=\"form-control\" readonly>" ) );
			Assert.Equal( mode == "DSP", form.Html.Contains( "style=\"display:none\">Confirmar</button>" ) );
			Assert.DoesNotContain( "El registro no existe", form.Messages );
		}
		// An unknown key gives the not-found message and empty fields in place of an error page.
		await form.Open( "TJ2X,UPD" );
		Assert.Contains( "El registro no existe", form.Messages );
		Assert.Equal( "", form["PROYNOM"] );
	}

	[Fact]
	public async Task SavingNewProjectStoresItLogsStatusTotalsChartAndAudit( )
	{
		FormClient form = new FormClient( app );
		await form.Open( ",INS" );
		await form.Post( ",INS", "ENTER", NewProject( "TJ3" ) );
		Assert.Contains( "Se ha guardado  los datos del Proyecto <B>TProy TJ3</B> satisfactoriamente", form.Messages );
		// After a successful insert the form comes back blank, ready for the next project.
		Assert.Equal( new[] { "", "" }, new[] { form["PROYID"], form["PROYNOM"] } );
		object[] row = App.Rows( @"SELECT ProyNom, ProyDes, ProyClieId, ProyAreSolId, ProySolPor, ProyResponsable, ProyEstado, ProyEdit, ProyAvance, ProyTipoAreaGraf,
			ProyTipo, ProyPrioridad, ProyFchSol, ProyFchIni, ProyFchFin, ProyFchRep, ProyUsuReg, ProyEstReg, ProyNomUsuSel, ProyPerTot, ProyHorTot FROM ACMPROY10 WHERE ProyId = 'TJ3'" ).Single( );
		// Expected values are typed as Npgsql returns them: bigint ids as long, smallint as short
		// and numeric as decimal. 10/01/2025 is read as day/month, giving 2025-01-10, an empty
		// reprogrammed date is stored as NULL, and ProyNomUsuSel is filled from the chosen
		// responsible.
		Assert.Equal( new object[] { "TProy TJ3", "nuevo", 9901L, 9901L, "Ana Ruiz Soto", "tuana", "2", "N", (short)30, "COM", "R", (short)3,
			new DateOnly( 2025, 1, 10 ), new DateOnly( 2025, 2, 1 ), new DateOnly( 2025, 4, 30 ), DBNull.Value, "admin", "A", "Ana R.", (short)0, 0.0m }, row );
		Assert.Equal( "2", One( "SELECT ProyDetEst FROM DetalleProyecto WHERE ProyId = 'TJ3'" ) );
		// The chart count for area COM and status 2 must equal the live count of such projects,
		// including the new one.
		Assert.Equal( Convert.ToInt32( One( "SELECT COUNT(*) FROM ACMPROY10 WHERE ProyTipoAreaGraf = 'COM' AND ProyEstado = '2'" ) ),
			One( "SELECT Cantidad FROM GraficoProyectos WHERE TipoAreaGraf = 'COM' AND Estado = '2'" ) );
		object[] audit = ( await Poll( "SELECT AudUsu, AudPgmName, AudPgmDesc, AudMensaje FROM Auditoria WHERE AudMensaje LIKE '%TProy TJ3%'" ) ).Single( );
		Assert.Equal( new object[] { "admin", "trnproyectos", "Datos del Proyecto", "Se ha guardado  los datos del Proyecto <B>TProy TJ3</B> satisfactoriamente" }, audit );
	}

	[Fact]
	public async Task UpdatingProjectSavesItRecomputesTotalsAndLogsOnlyStatusChanges( )
	{
		Seed( "TJ4" );
		App.Exec( @"INSERT INTO DetalleProyecto VALUES ('TJ4','4','2024-02-01'); INSERT INTO ResponsablesProyecto VALUES ('TJ4','tuana'),('TJ4','tluis');
			INSERT INTO PanelTareas VALUES (99041,1,'TJ4',2.5),(99041,2,'TJ4',4)" );
		FormClient form = new FormClient( app );
		await form.Open( "TJ4,UPD" );
		await form.Post( "TJ4,UPD", "ENTER", new Dictionary<string, string> { ["PROYNOM"] = "TProy TJ4 bis", ["PROYESTADO"] = "5" } );
		Assert.Contains( "Se ha guardado los cambios del Proyecto <B>TProy TJ4 bis </B> satisfactoriamente", form.Messages );
		// The totals are recomputed on save: ProyHorTot 6.5 is 2.5 + 4 from the two PanelTareas
		// rows seeded for TJ4, and ProyPerTot is 2.
		Assert.Equal( new object[] { "TProy TJ4 bis", "5", (short)2, 6.5m, "admin" }, App.Rows( "SELECT ProyNom, ProyEstado, ProyPerTot, ProyHorTot, ProyUsuMod FROM ACMPROY10 WHERE ProyId = 'TJ4'" ).Single( ) );
		// The status changed from 4 to 5, so a second detail row is added next to the seeded one.
		Assert.Equal( new object[] { "4", "5" }, App.Rows( "SELECT ProyDetEst FROM DetalleProyecto WHERE ProyId = 'TJ4' ORDER BY 1" ).Select( r => r[0] ) );
		Assert.Equal( new[] { "TProy TJ4 bis", "5", "2" }, new[] { form["PROYNOM"], form["PROYESTADO"], form["PROYPERTOT"].Trim( ) } );
		// Moves every detail date to one value, so the later check can tell whether the second
		// save added or rewrote any detail row.
		App.Exec( "UPDATE DetalleProyecto SET ProyDetFch = '2024-03-01' WHERE ProyId = 'TJ4'" );
		// A second change on the page that the save returned; the end date is optional.
		await form.Post( "TJ4,UPD", "ENTER", new Dictionary<string, string> { ["PROYAVANCE"] = "60", ["PROYFCHFIN"] = "" } );
		Assert.Contains( "Se ha guardado los cambios del Proyecto <B>TProy TJ4 bis </B> satisfactoriamente", form.Messages );
		Assert.Equal( new object[] { (short)60, DBNull.Value }, App.Rows( "SELECT ProyAvance, ProyFchFin FROM ACMPROY10 WHERE ProyId = 'TJ4'" ).Single( ) );
		// Both rows still carry the date set above, so changing only the progress added no status
		// row. The column comes back as DateTime.
		Assert.Equal( new object[] { new DateTime( 2024, 3, 1 ), new DateTime( 2024, 3, 1 ) }, App.Rows( "SELECT ProyDetFch FROM DetalleProyecto WHERE ProyId = 'TJ4'" ).Select( r => r[0] ) );
	}

	[Fact]
	public async Task DeletingUnreferencedProjectRemovesIt( )
	{
		Seed( "TJ5" );
		// Baseline audit id, so the cleanup below touches only rows written after this point.
		long lastAudit = Convert.ToInt64( One( "SELECT COALESCE(MAX(AudId), 0) FROM Auditoria" ) );
		FormClient form = new FormClient( app );
		await form.Open( "TJ5,DLT" );
		await form.Post( "TJ5,DLT", "ENTER" );
		Assert.Empty( App.Rows( "SELECT 1 FROM ACMPROY10 WHERE ProyId = 'TJ5'" ) );
		// After the delete the page reloads the now missing key, which gives exactly one not-found
		// message.
		Assert.Equal( new[] { "El registro no existe" }, form.Messages );
		Assert.Equal( "", form["PROYNOM"] );
		// After Trn also runs for a delete, with no message: its audit row is removed here.
		await Poll( "SELECT 1 FROM Auditoria WHERE AudId > $1 AND COALESCE(AudMensaje, '') = ''", lastAudit );
		App.Exec( "DELETE FROM Auditoria WHERE AudId > $1 AND COALESCE(AudMensaje, '') = ''", lastAudit );
	}

	[Fact]
	public async Task TamperedHiddenValuesAreAnswered403AndNothingSaved( )
	{
		FormClient form = new FormClient( app );
		await form.Open( ",INS" );
		// PROYHORTOT is a hidden value that the page does not let a person edit, so changing it
		// must fail the hidden-value check.
		await form.Post( ",INS", "ENTER", new Dictionary<string, string>( NewProject( "TJ6" ) ) { ["PROYHORTOT"] = "99.0" } );
		Assert.Equal( HttpStatusCode.Forbidden, form.Status );
		Assert.Contains( "403 Forbidden", form.Html );
		Assert.Empty( App.Rows( "SELECT 1 FROM ACMPROY10 WHERE ProyId = 'TJ6'" ) );
		Seed( "TJ6B" );
		await form.Open( "TJ6B,DSP" );
		// Posting Mode UPD from a page opened in DSP is refused, and the stored name stays as
		// seeded.
		await form.Post( "TJ6B,DSP", "ENTER", new Dictionary<string, string> { ["Mode"] = "UPD", ["PROYNOM"] = "TProy TJ6B cambiado" } );
		Assert.Equal( HttpStatusCode.Forbidden, form.Status );
		Assert.Equal( "TProy TJ6B", One( "SELECT ProyNom FROM ACMPROY10 WHERE ProyId = 'TJ6B'" ) );
		// A session cookie the server never made gives no session key: a hash made without the server key is refused too.
		form = new FormClient( app, "Zm9vYmFy" );
		await form.Open( ",INS" );
		// Rebuilds the hidden name/value pairs of the insert page as JSON, padding ProyHorTot to
		// 18 characters and ProyPerTot to 4.
		string hidden = JsonSerializer.Serialize( new[] { new[] { "hshsalt", "W0002hshtrnproyectos" }, new[] { "Gx_mode", "INS" }, new[] { "ProyTema", "tema" },
			new[] { "ProyAdj", "" }, new[] { "ProyMercado", "" }, new[] { "ProyHorTot", "0.0".PadLeft( 18 ) }, new[] { "ProyPerTot", "0".PadLeft( 4 ) } } );
		// The hex HMAC over that JSON uses a zero-length key instead of one the server holds.
		string hash = Convert.ToHexString( HMACSHA256.HashData( new byte[0], Encoding.UTF8.GetBytes( hidden ) ) );
		await form.Post( ",INS", "ENTER", new Dictionary<string, string>( NewProject( "TJ6" ) ) { ["PROYTEMA"] = "tema", ["hsh"] = hash } );
		Assert.Equal( HttpStatusCode.Forbidden, form.Status );
		Assert.Empty( App.Rows( "SELECT 1 FROM ACMPROY10 WHERE ProyId = 'TJ6'" ) );
	}

	[Fact]
	public async Task PlainRequestForTheObjectAnswers404( )
	{
		// A request with no key and mode in the query gets 404 and no form markup.
		HttpResponseMessage r = await app.Factory.CreateClient( ).GetAsync( "/trnproyectos.aspx" );
		Assert.Equal( HttpStatusCode.NotFound, r.StatusCode );
		Assert.DoesNotContain( "PROYID", await r.Content.ReadAsStringAsync( ) );
	}
}
