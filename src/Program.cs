/*
 * Posted forms are read before any handler runs, and a handler that leaves a StringBuilder under
 * Items["GxOutput"] has it written after the handler returns. HostPage draws component W0002
 * inside a page: a POST whose event starts with W0002 is handled first, a queued refresh then
 * redraws the component from scratch, and all component messages are placed between the form tag
 * and the component's HTML.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Programs;
using GeneXus.Utils;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

// The host of the project form: the object's own URL entries, and the page that embeds it as W0002.
WebApplicationBuilder builder = WebApplication.CreateBuilder( args );
builder.Services.AddHttpContextAccessor( );
WebApplication app = builder.Build( );
app.Use( async ( http, next ) =>
{
	// Reading the form here means a later synchronous read of Request.Form finds it already
	// loaded.
	if ( http.Request.HasFormContentType )
		await http.Request.ReadFormAsync( );
	await next( );
	if ( http.Items["GxOutput"] is StringBuilder output )
		await http.Response.WriteAsync( output.ToString( ) );
} );
app.Map( "/trnproyectos.aspx", ( ) => new trnproyectos( ).webExecute( ) );
app.Map( "/", ( HttpContext http ) => HostPage( new GxContext( http ) ) );
app.Run( );

static void HostPage( GxContext context )
{
	DataStoreUtil.LoadDataStores( context );
	// Issues a GX_SESSION_ID cookie only when the request carries none.
	if ( string.IsNullOrEmpty( context.GetCookie( "GX_SESSION_ID" ) ) )
		context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( ) ), "", DateTime.MinValue, "", 0 );
	string id = context.GetNextPar( ), mode = context.GetNextPar( ), evt = context.cgiGet( "_EventName" );
	// Prefix, empty, id and mode, in the order componentprepare receives them; a request with no
	// mode opens the form as INS.
	object[] parms = new object[] { "W0002", "", id, mode.Length == 0 ? "INS" : mode };
	trnproyectos component = new trnproyectos( context );
	context.HttpContext.Response.ContentType = "text/html; charset=utf-8";
	context.WriteHtmlText( "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Datos del Proyecto</title></head><body><form method=\"post\">" );
	// The messages are inserted at this offset at the end, so they sit above the component's HTML.
	int messagesAt = context.Output.Length;
	List<msglist> shown = new List<msglist>( );
	bool fresh = true;
	if ( context.GetRequestMethod( ) == "POST" && evt.StartsWith( "W0002" ) )
	{
		component.componentprepare( parms );
		// Substring(5) drops the W0002 prefix, so "W0002X" runs event "X".
		component.componentprocess( "W0002", "", evt.Substring( 5 ) );
		// An event that queued the form's refresh is followed, as by the runtime's client, by a fresh draw
		// of the same id and mode, below the event's messages.
		fresh = context.WillRefreshForm( );
		if ( fresh )
		{
			// Kept before the redraw so the event's messages are still shown.
			shown.Add( context.ComponentMessages["W0002"] );
			// Drops the HTML of the event pass, so only the fresh draw stays.
			context.Output.Length = messagesAt;
			component = new trnproyectos( context );
		}
	}
	if ( fresh )
	{
		// A fresh component is marked just created, prepared and started, in that order, before
		// the draw.
		component.setjustcreated( );
		component.componentprepare( parms );
		component.componentstart( );
	}
	component.componentdraw( );
	shown.AddRange( context.ComponentMessages.Values );
	StringBuilder messages = new StringBuilder( );
	foreach ( msglist list in shown )
		foreach ( msglist.Item m in list.Items )
		{
			// A " [[success]]" suffix marks success: "Guardado [[success]]" becomes a gx-success
			// div reading "Guardado"; otherwise Type 1 gives gx-error and any other type gx-info.
			bool success = m.Text.EndsWith( " [[success]]" );
			messages.Append( "<div class=\"gx-message " + (success ? "gx-success" : m.Type == 1 ? "gx-error" : "gx-info") + "\">" + m.Text.Replace( " [[success]]", "" ) + "</div>" );
		}
	context.Output.Insert( messagesAt, messages.ToString( ) );
	context.WriteHtmlText( "</form></body></html>" );
	// Connections close only once the page is complete.
	context.CloseConnections( );
}

public partial class Program
{
}
