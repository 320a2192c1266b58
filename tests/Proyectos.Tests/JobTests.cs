namespace Proyectos.Tests;

/// <summary>One test a job, through the host page and the object's own entries, on PostgreSQL.</summary>
[Collection( "app" )]
public class JobTests
{
	readonly App app;
	public JobTests( App app ) { this.app = app; }

	[Fact]
	public async Task NewProjectFormShowsDatabaseListsDefaultsAndProcedureMarkup( )
	{
		FormClient form = new FormClient( app );
		await form.Open( ",INS" );
		Assert.Contains( "<option value=\"9902\">TArea Alfa</option>", form.Html );
		Assert.True( form.Html.IndexOf( "TArea Alfa" ) < form.Html.IndexOf( "TArea Beta" ) );
		Assert.DoesNotContain( "TArea Cerrada", form.Html );
		Assert.Contains( "<option value=\"tuana\">Ana Ruiz Soto</option>", form.Html );
		Assert.Equal( "1", form["PROYESTADO"] );
		Assert.Equal( "A", form["PROYESTREG"] );
		Assert.Equal( "admin", form["PROYUSUREG"] );
		Assert.Contains( "Datos del Proyecto</h4>", form.Html );
		Assert.Contains( "W0002PROYFCHSOL", form.Html[form.Html.IndexOf( "W0002TEXT_HTML" )..] );
	}
}
