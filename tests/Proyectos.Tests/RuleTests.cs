/*
 * Checks each refusal of the save and delete jobs through the same open-then-post flow, reusing
 * the Seed, NewProject and One helpers from JobTests. Each test asserts the exact messages on the
 * page that was posted, then checks in ACMPROY10 that nothing was written or removed. Several
 * assertions compare the whole message list, so both the order and the count of messages matter.
 */
using System.Text.RegularExpressions;
using Npgsql;

namespace Proyectos.Tests;

/// <summary>The rules the save and delete jobs rest on, each answered on the page the person posted.</summary>
[Collection( "app" )]
public class RuleTests
{
	readonly App app;
	public RuleTests( App app ) { this.app = app; }

	/// <summary>
	/// Opens the page and posts it at once with the given changes. Each call makes its own
	/// FormClient.
	/// </summary>
	async Task<FormClient> Enter( string query, Dictionary<string, string> changes = null )
	{
		FormClient form = new FormClient( app );
		await form.Open( query );
		await form.Post( query, "ENTER", changes );
		return form;
	}

	static bool Saved( string id ) => App.Rows( "SELECT 1 FROM ACMPROY10 WHERE ProyId = $1", id ).Count > 0;

	[Fact]
	public async Task SaveRulesRefuseMissingInconsistentAndOutOfRangeValues( )
	{
		// The empty id gives the first message. Each pair below breaks one rule, and some, like
		// status Z or area type XYZ, add two messages.
		Dictionary<string, string> bad = JobTests.NewProject( "" );
		// Start date 01/05/2025 falls after the end date 30/04/2025, and the reprogrammed date
		// 15/04/2025 falls before it.
		foreach ( (string f, string v) in new[] { ("PROYNOM", ""), ("PROYCLIEID", ""), ("PROYARESOLID", "0"), ("PROYSOLPOR", ""), ("PROYFCHSOL", ""),
			("PROYFCHINI", "01/05/2025"), ("PROYFCHREP", "15/04/2025"), ("PROYAVANCE", "150"), ("PROYESTADO", "Z"), ("PROYTIPO", "X"), ("PROYPRIORIDAD", "7"), ("PROYTIPOAREAGRAF", "XYZ") } )
			bad[f] = v;
		FormClient form = await Enter( ",INS", bad );
		Assert.Equal( new[] { "Ingrese el Id del Proyecto", "Ingrese el Proyecto", "Ingrese el nombre de un cliente válido", "Ingrese el área solicitante",
			"Ingrese el nombre de solicitante", "Ingrese la fecha de solicitud", "La fecha de inicio debe ser menor a la fecha fin del proyecto",
			"La fecha reprogramada debe ser mayor a la fecha fin del proyecto", "El porcentaje de avance no debe ser mayor a 100%",
			"No existe 'subgrupo_division'.", "Campo División Solicitante fuera de rango", "No existe 'subtipo_estados'.", "Campo Estado fuera de rango",
			"Campo Prioridad fuera de rango", "Campo Tipo de Proyecto fuera de rango" }, form.Messages );
		JobTests.Seed( "TR1" );
		// TR1B is a new key, but it reuses TR1's name, so the duplicate-name rule applies and not
		// the duplicate-key one.
		Dictionary<string, string> unknown = JobTests.NewProject( "TR1B" );
		foreach ( (string f, string v) in new[] { ("PROYNOM", "TProy TR1"), ("PROYEDIT", "N"), ("PROYCLIEID", "TCliente Nadie"), ("PROYARESOLID", "99999"), ("PROYRESPONSABLE", "nadie") } )
			unknown[f] = v;
		form = await Enter( ",INS", unknown );
		// A client name that matches no client leaves the project without one, so with ProyEdit "N" it is refused as missing.
		Assert.Equal( new[] { "Ya existe un registro de Proyecto con ese valor", "Ingrese el nombre de un cliente válido", "No existe 'Area'.",
			"Ingrese el área solicitante", "No existe 'Responsable del Proyecto'.", "No existe 'Responsable del Proyecto'." }, form.Messages );
		Assert.False( Saved( "TR1B" ) );
	}

	[Fact]
	public async Task InsertOfAnExistingKeyIsRefusedAsDuplicate( )
	{
		JobTests.Seed( "TR5" );
		// The key exists already, so the insert is refused and the stored name stays as seeded.
		FormClient form = await Enter( ",INS", new Dictionary<string, string>( JobTests.NewProject( "TR5" ) ) { ["PROYNOM"] = "TProy TR5 otro" } );
		Assert.Contains( "Ya existe un registro con esa clave", form.Messages );
		Assert.Equal( "TProy TR5", JobTests.One( "SELECT ProyNom FROM ACMPROY10 WHERE ProyId = 'TR5'" ) );
	}

	[Fact]
	public async Task AmbiguousClientNameIsRefusedOnSave( )
	{
		// The client name matches more than one client, so no id can be picked and nothing is
		// saved.
		FormClient form = await Enter( ",INS", new Dictionary<string, string>( JobTests.NewProject( "TR2" ) ) { ["PROYCLIEID"] = "TCliente Doble" } );
		Assert.Contains( "Hay más de un registro de Cliente con ese valor", form.Messages );
		Assert.False( Saved( "TR2" ) );
		// The form drawn again after the refused post lists each item of each combo once.
		foreach ( Match combo in Regex.Matches( form.Html, "<select [^>]*>(.*?)</select>", RegexOptions.Singleline ) )
		{
			// Gathers the option values of one select so that duplicates show as a gap between the
			// full and the distinct count.
			List<string> values = Regex.Matches( combo.Groups[1].Value, "<option value=\"([^\"]*)\"" ).Select( m => m.Groups[1].Value ).ToList( );
			Assert.Equal( values.Distinct( ).Count( ), values.Count );
		}
	}

	[Fact]
	public async Task UpdateOfRowChangedOrLockedElsewhereIsRefused( )
	{
		JobTests.Seed( "TR3" );
		Dictionary<string, string> change = new Dictionary<string, string> { ["PROYNOM"] = "TProy TR3 mio" };
		FormClient form = new FormClient( app );
		await form.Open( "TR3,UPD" );
		// Changes the row after the page read it, so the post finds a different row and reports it
		// as changed by someone else.
		App.Exec( "UPDATE ACMPROY10 SET ProyDes = 'de otro' WHERE ProyId = 'TR3'" );
		await form.Post( "TR3,UPD", "ENTER", change );
		Assert.Contains( "ACMPROY10 fue modificado por otro usuario", form.Messages );
		// Reopens so the page holds the current row, leaving the lock as the only reason for the
		// next refusal.
		await form.Open( "TR3,UPD" );
		using ( NpgsqlConnection other = new NpgsqlConnection( App.Db ) )
		{
			other.Open( );
			using NpgsqlTransaction tx = other.BeginTransaction( );
			// Holds a row lock in a second connection during the post. Leaving the block disposes
			// the transaction without a commit, which releases the lock.
			new NpgsqlCommand( "SELECT 1 FROM ACMPROY10 WHERE ProyId = 'TR3' FOR UPDATE", other, tx ).ExecuteNonQuery( );
			await form.Post( "TR3,UPD", "ENTER", change );
		}
		Assert.Contains( "ACMPROY10 está bloqueado por otro usuario", form.Messages );
		// Neither post changed the name. The description comes from the direct update above.
		Assert.Equal( new object[] { "TProy TR3", "de otro" }, App.Rows( "SELECT ProyNom, ProyDes FROM ACMPROY10 WHERE ProyId = 'TR3'" ).Single( ) );
	}

	[Fact]
	public async Task DeleteIsRefusedWhileAnyTablePointsAtTheProject( )
	{
		JobTests.Seed( "TR4" );
		foreach ( (string table, string row, string name) in new[] { ("PanelTareas", "99401, 1, 'TR4', 1", "Panel de Tareas"), ("Pase", "99401, 'TR4'", "Pase"),
			("ResponsablesProyecto", "'TR4', 'tuana'", "Responsables de los Proyectos"), ("DetalleProyecto", "'TR4', '4', now()", "Detalle Proyecto") } )
		{
			// Adds one referencing table at a time, so the single message must name that table.
			App.Exec( $"INSERT INTO {table} VALUES ({row})" );
			FormClient form = await Enter( "TR4,DLT" );
			Assert.Equal( "No se puede eliminar: hay registros de " + name + " que lo referencian", Assert.Single( form.Messages ) );
			Assert.True( Saved( "TR4" ) );
			// Removes the reference before the next round, so only the next table blocks the
			// delete.
			App.Exec( $"DELETE FROM {table} WHERE ProyId = 'TR4'" );
		}
	}
}
