// Stands in for the code generator's runtime: the request context over ASP.NET Core's HttpContext
// (request, output, messages, cookies, session, data stores and the Ajax reply), the settings file
// and the session, whose signed-in user comes from the settings (sign-in is not part of this code).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using Microsoft.AspNetCore.Http;

namespace GeneXus.Application
{
	/// <summary>The settings file (appsettings.json beside the program).</summary>
	public static class GxConfig
	{
		static readonly JsonNode settings = JsonNode.Parse( File.ReadAllText( Path.Combine( AppContext.BaseDirectory, "appsettings.json" ) ) );
		public static string ServerKey => (string)settings["ServerKey"];
		public static IEnumerable<KeyValuePair<string, string>> DataStores => settings["DataStores"].AsObject( ).Select( p => new KeyValuePair<string, string>( p.Key, (string)p.Value ) );
		public static string SessionValue( string key ) { return (string)settings["SignedInUser"]?[key] ?? ""; }
	}

	public interface IGxSession
	{
		string Get( string key );
	}

	/// <summary>The session of the signed-in user named in the settings file.</summary>
	public class GxSession : IGxSession
	{
		public string Get( string key ) { return GxConfig.SessionValue( key ); }
	}

	public class GxWebResponse
	{
		readonly HttpContext http;
		public GxWebResponse( HttpContext http ) { this.http = http; }
		public void AppendHeader( string name, string value ) { if ( http != null ) http.Response.Headers.Append( name, value ); }
	}

	public class HttpAjaxContext
	{
		readonly GxContext context;
		public HttpAjaxContext( GxContext context ) { this.context = context; }
		public void ajax_rspStartCmp( string prefix ) { context.Write( "<div id=\"gxHTMLWrp" + prefix + "\">", true ); }
		public void ajax_rspEndCmp( ) { context.Write( "</div>", true ); }
	}

	public interface IGxContext
	{
		HttpContext HttpContext { get; }
		LocalUtil localUtil { get; }
		msglist GX_msglist { get; set; }
		GxWebResponse GX_webresponse { get; }
		HttpAjaxContext httpAjaxContext { get; }
		short nUserReturn { get; set; }
		short wbHandled { get; set; }
		short wbGlbDoneStart { get; set; }
		string wjLoc { get; set; }
		bool OutputEnabled { get; set; }
		void Write( string s, bool force );
		bool isAjaxRequest( );
		bool isSpaRequest( );
		string GetRequestMethod( );
		string cgiGet( string name );
		string GetNextPar( );
		string GetCookie( string name );
		short SetCookie( string name, string value, string path, DateTime expires, string domain, short secure );
		IGxSession GetSession( );
		string GetMessage( string id, string lang );
		string GetMessage( string id, object[] args );
		void WriteHtmlText( string s );
		void WriteHtmlTextNl( string s );
		void SendWebValue( string s );
		void CloseHtmlHeader( );
		void skipLines( int n );
		void AddJavascriptSource( string file, string query, bool async, bool defer );
		void SetDefaultTheme( string theme );
		string GetTheme( );
		string GetBuildNumber( int build );
		int GetBrowserType( );
		string GetBrowserVersion( );
		bool IsLocalStorageSupported( );
		void PushCurrentUrl( );
		bool WillRedirect( );
		void Redirect( string url );
		void DoAjaxRefreshForm( );
		void DispatchAjaxCommands( );
		string getJSONResponse( );
		void AssignAttri( string prefix, string name, string value );
		void AssignProp( string prefix, string control, string property, string value );
		void SaveComponentMsgList( string prefix, msglist messages );
		void AddDataStore( string name, GxDataStore ds );
		GxDataStore GetDataStore( string name );
		void CommitDataStores( string pgm, DataStoreProvider pr );
		void RollbackDataStores( string pgm, DataStoreProvider pr );
		void CloseConnections( );
	}

	public class GxContext : IGxContext
	{
		static readonly HttpContextAccessor accessor = new HttpContextAccessor( );
		static readonly Dictionary<string, string> messages = new Dictionary<string, string>
		{
			["GXM_badnum"] = "Número no válido",
			["GXM_faildate"] = "Fecha no válida en {0}",
			["GXM_noinsert"] = "El registro no existe",
			["GXM_confdelete"] = "Confirme la eliminación de los datos",
			["GXM_mustconfirm"] = "Confirme los datos",
			["GXM_ambiguousck"] = "Hay más de un registro de {0} con ese valor",
			["GXM_1004"] = "Ya existe un registro de {0} con ese valor",
			["GXM_lock"] = "{0} está bloqueado por otro usuario",
			["GXM_waschg"] = "{0} fue modificado por otro usuario",
			["GXM_noupdate"] = "Ya existe un registro con esa clave",
			["GXM_unexp"] = "Error inesperado",
			["GXM_del"] = "No se puede eliminar: hay registros de {0} que lo referencian",
			["GXM_getbeforeupd"] = "Recupere el registro antes de modificarlo",
			["GXM_recdeleted"] = "El registro fue eliminado por otro usuario",
			["GXM_getbeforedlt"] = "Recupere el registro antes de eliminarlo",
		};

		readonly Dictionary<string, GxDataStore> dataStores = new Dictionary<string, GxDataStore>( StringComparer.OrdinalIgnoreCase );
		readonly Dictionary<string, string> newCookies = new Dictionary<string, string>( );
		readonly JsonObject values = new JsonObject( ), props = new JsonObject( );
		readonly JsonArray commands = new JsonArray( );
		readonly List<string> visitedUrls = new List<string>( );
		string[] pars;
		int parIndex;
		string theme = "";

		/// <summary>The context of the request being served.</summary>
		public GxContext( ) : this( accessor.HttpContext ) { }

		public GxContext( HttpContext http )
		{
			HttpContext = http;
			GX_webresponse = new GxWebResponse( http );
			httpAjaxContext = new HttpAjaxContext( this );
		}

		public HttpContext HttpContext { get; }
		public LocalUtil localUtil { get; } = new LocalUtil( );
		public msglist GX_msglist { get; set; } = new msglist( );
		public GxWebResponse GX_webresponse { get; }
		public HttpAjaxContext httpAjaxContext { get; }
		public short nUserReturn { get; set; }
		public short wbHandled { get; set; }
		public short wbGlbDoneStart { get; set; }
		public string wjLoc { get; set; } = "";
		public bool OutputEnabled { get; set; } = true;

		/// <summary>The messages each embedded component kept, by prefix.</summary>
		public Dictionary<string, msglist> ComponentMessages { get; } = new Dictionary<string, msglist>( );

		/// <summary>The response text of the request; all contexts of one request share it.</summary>
		public StringBuilder Output
		{
			get
			{
				if ( HttpContext == null )
					return new StringBuilder( );
				if ( !(HttpContext.Items["GxOutput"] is StringBuilder sb) )
					HttpContext.Items["GxOutput"] = sb = new StringBuilder( );
				return sb;
			}
		}

		public void Write( string s, bool force )
		{
			if ( OutputEnabled || force )
				Output.Append( s );
		}

		public bool isAjaxRequest( ) { return HttpContext?.Request.Headers["GxAjaxRequest"].ToString( ) == "1"; }
		public bool isSpaRequest( ) { return false; }
		public string GetRequestMethod( ) { return HttpContext?.Request.Method ?? "GET"; }

		public string cgiGet( string name )
		{
			HttpRequest request = HttpContext?.Request;
			return request != null && request.HasFormContentType ? request.Form[name].FirstOrDefault( ) ?? "" : "";
		}

		/// <summary>The comma-separated parts of the query string, URL-decoded, in turn; "" when none is left.</summary>
		public string GetNextPar( )
		{
			pars ??= (HttpContext?.Request.QueryString.Value ?? "").TrimStart( '?' ).Split( ',' ).Select( WebUtility.UrlDecode ).ToArray( );
			return parIndex < pars.Length ? pars[parIndex++] : "";
		}

		public string GetCookie( string name )
		{
			return newCookies.TryGetValue( name, out string v ) ? v : HttpContext?.Request.Cookies[name] ?? "";
		}

		/// <summary>
		/// In this stub the expiry, domain and secure arguments are ignored, so every cookie is a
		/// session cookie with HttpOnly set, unlike the runtime's SetCookie, which applies the
		/// expiry, domain and secure flag it is given.
		/// </summary>
		public short SetCookie( string name, string value, string path, DateTime expires, string domain, short secure )
		{
			newCookies[name] = value;
			HttpContext?.Response.Cookies.Append( name, value, new CookieOptions { HttpOnly = true, Path = string.IsNullOrEmpty( path ) ? "/" : path } );
			return 0;
		}

		public IGxSession GetSession( ) { return new GxSession( ); }

		/// <summary>
		/// The language argument is ignored in this stub and only the built-in Spanish texts exist,
		/// while the runtime picks the text for the given language; an unknown id comes back as the
		/// id itself.
		/// </summary>
		public string GetMessage( string id, string lang ) { return GetMessage( id, new object[0] ); }
		public string GetMessage( string id, object[] args ) { return string.Format( messages.TryGetValue( id, out string text ) ? text : id, args ); }

		public void WriteHtmlText( string s ) { Write( s, false ); }
		public void WriteHtmlTextNl( string s ) { Write( s + "\n", false ); }
		public void SendWebValue( string s ) { Write( WebUtility.HtmlEncode( s ), false ); }
		public void CloseHtmlHeader( ) { Write( "</head>", false ); }
		public void skipLines( int n ) { Write( new string( '\n', n ), false ); }

		/// <summary>
		/// The async flag is ignored in this stub, so no script tag gets an async attribute,
		/// whereas the runtime writes one when the flag is set.
		/// </summary>
		public void AddJavascriptSource( string file, string query, bool async, bool defer )
		{
			Write( "<script src=\"" + WebUtility.HtmlEncode( file + query ) + "\"" + (defer ? " defer" : "") + "></script>", false );
		}

		public void SetDefaultTheme( string theme ) { this.theme = theme; }
		public string GetTheme( ) { return theme; }
		public string GetBuildNumber( int build ) { return build.ToString( ); }
		/// <summary>
		/// Browser type 0, an empty browser version and local-storage support true are fixed values
		/// in this stub; the runtime derives them from the browser that sent the request.
		/// </summary>
		public int GetBrowserType( ) { return 0; }
		public string GetBrowserVersion( ) { return ""; }
		public bool IsLocalStorageSupported( ) { return true; }
		public void PushCurrentUrl( ) { visitedUrls.Add( HttpContext?.Request.Path + HttpContext?.Request.QueryString ); }

		public bool WillRedirect( ) { return !string.IsNullOrEmpty( wjLoc ); }

		public void Redirect( string url )
		{
			if ( isAjaxRequest( ) )
				commands.Add( new JsonObject { ["redirect"] = url } );
			else
				HttpContext?.Response.Redirect( url );
		}

		public void DoAjaxRefreshForm( ) { commands.Add( new JsonObject { ["refresh_form"] = true } ); }
		public bool WillRefreshForm( ) { return commands.Any( c => c["refresh_form"] != null ); }
		public void DispatchAjaxCommands( ) { Write( new JsonObject { ["gxCommands"] = commands.DeepClone( ) }.ToJsonString( ), true ); }

		public void AssignAttri( string prefix, string name, string value ) { values[prefix + name] = value; }

		public void AssignProp( string prefix, string control, string property, string value )
		{
			if ( !(props[control] is JsonObject p) )
				props[control] = p = new JsonObject( );
			p[property] = value;
		}

		/// <summary>Values, control properties, messages and queued commands as one JSON object.</summary>
		public string getJSONResponse( )
		{
			JsonArray msgs = new JsonArray( );
			foreach ( msglist.Item m in GX_msglist.Items )
				msgs.Add( new JsonObject { ["id"] = m.Id, ["type"] = m.Type, ["att"] = m.Att, ["text"] = m.Text } );
			return new JsonObject
			{
				["gxValues"] = values.DeepClone( ),
				["gxProps"] = props.DeepClone( ),
				["gxMessages"] = msgs,
				["gxCommands"] = commands.DeepClone( ),
			}.ToJsonString( );
		}

		public void SaveComponentMsgList( string prefix, msglist messages ) { ComponentMessages[prefix] = messages; }

		public void AddDataStore( string name, GxDataStore ds ) { dataStores[name] = ds; }
		public GxDataStore GetDataStore( string name ) { return dataStores[name]; }
		public void CommitDataStores( string pgm, DataStoreProvider pr ) { foreach ( GxDataStore ds in dataStores.Values ) ds.Commit( ); }
		public void RollbackDataStores( string pgm, DataStoreProvider pr ) { foreach ( GxDataStore ds in dataStores.Values ) ds.Rollback( ); }
		public void CloseConnections( ) { foreach ( GxDataStore ds in dataStores.Values ) ds.Close( ); }
	}
}

namespace GeneXus.Data
{
	public static class DataStoreUtil
	{
		/// <summary>Gives the context the data stores of the settings file.</summary>
		public static void LoadDataStores( GeneXus.Application.IGxContext context )
		{
			foreach ( KeyValuePair<string, string> ds in GeneXus.Application.GxConfig.DataStores )
				context.AddDataStore( ds.Key, new GxDataStore( ds.Value ) );
		}
	}
}
