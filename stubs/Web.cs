// Stands in for the code generator's runtime: the web component base (output, Ajax modes, component
// state, the event metadata and the dyncall protocol), the web form, the combo box and the hidden
// field and header writers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;

namespace GeneXus.Http
{
	public class GXMeta
	{
		public readonly List<string[]> Items = new List<string[]>( );
		public void addItem( string name, string content, int type ) { Items.Add( new[] { name, content } ); }
	}

	public class GXWebForm
	{
		public GXMeta Meta = new GXMeta( );
		public GXMeta Metaequiv = new GXMeta( );
		public GxStringCollection Jscriptsrc = new GxStringCollection( );
		public string Class = "";
		public string Internalname = "";
	}

	public class GXCombobox
	{
		readonly List<string[]> items = new List<string[]>( );
		public string Name = "", WebTags = "", CurrentValue = "";
		public int Enabled = 1;
		public int ItemCount => items.Count;
		/// <summary>Adds the item, or gives the item of that value this text when the combo holds it already.</summary>
		public void addItem( string value, string text, int idx )
		{
			string[] item = items.Find( i => i[0] == value );
			if ( item == null )
				items.Add( new[] { value, text } );
			else
				item[1] = text;
		}
		public string getItemValue( int i ) { return items[i - 1][0]; }
		public string getItemText( int i ) { return items[i - 1][1]; }
		public void removeAllItems( ) { items.Clear( ); }

		/// <summary>The value when it is one of the items, else the first item's value.</summary>
		public string getValidValue( string value )
		{
			return items.Any( i => i[0] == value ) || items.Count == 0 ? value : items[0][0];
		}

		/// <summary>The items and the current value, as the client script reads them.</summary>
		public string ToJavascriptSource( )
		{
			return JsonSerializer.Serialize( new { v = items, s = CurrentValue } );
		}
	}

	public static partial class GxWebStd
	{
		public static void gx_hidden_field( IGxContext context, string name, string value )
		{
			context.WriteHtmlText( "<input type=\"hidden\" name=\"" + WebUtility.HtmlEncode( name ) + "\" id=\"" + WebUtility.HtmlEncode( name ) + "\" value=\"" + WebUtility.HtmlEncode( value ) + "\"/>" );
		}

		public static void gx_html_headers( IGxContext context, int cache, string charset, string contentType, GXMeta meta, GXMeta metaequiv, bool closeHead )
		{
			set_html_headers( context, cache, charset, "text/html" );
			context.WriteHtmlText( "<!DOCTYPE html><html><head><meta charset=\"utf-8\">" );
			foreach ( string[] m in meta.Items )
				context.WriteHtmlText( "<meta name=\"" + WebUtility.HtmlEncode( m[0] ) + "\" content=\"" + WebUtility.HtmlEncode( m[1] ) + "\">" );
		}

		/// <summary>The content type of the answer: JSON for the Ajax entry points unless another is named.</summary>
		public static void set_html_headers( IGxContext context, int cache, string charset, string contentType )
		{
			if ( context.HttpContext != null && !context.HttpContext.Response.HasStarted )
				context.HttpContext.Response.ContentType = (string.IsNullOrEmpty( contentType ) ? "application/json" : contentType) + "; charset=utf-8";
		}

		public static bool gx_redirect( IGxContext context ) { return context.WillRedirect( ); }

		public static void ClassAttribute( IGxContext context, string cls )
		{
			context.WriteHtmlText( " class=\"" + WebUtility.HtmlEncode( cls ) + "\"" );
		}
	}

	/// <summary>The base of a web component: what the generated object calls on itself.</summary>
	public abstract class GXWebComponent
	{
		protected IGxContext context;
		protected string sPrefix = "";
		protected bool IsMain;
		protected short GxWebError;
		protected msglist GX_msglist => context.GX_msglist;
		readonly Dictionary<string, string> eventMetadata = new Dictionary<string, string>( );
		int ajaxMode;
		bool justCreated, jsOutput = true;

		public abstract void webExecute( );
		protected abstract void createObjects( );
		public abstract void initialize( );
		public abstract void initialize_properties( );
		public abstract void SetPrefix( string sPPrefix );
		public abstract void componentbind( Object[] obj );
		public abstract void componentrestorestate( String sPPrefix, String sPSFPrefix );
		public abstract void componentprepare( Object[] obj );
		public abstract void componentprocess( String sPPrefix, String sPSFPrefix, String sCompEvt );
		public abstract void componentstart( );
		public abstract void componentdraw( );
		public abstract string getstring( string sGXControl );
		public abstract void componentjscripts( );
		public abstract void componentthemes( );
		public abstract string GetPgmname( );
		public abstract string GetPgmdesc( );
		public abstract bool SupportAjaxEvent( );
		public abstract void InitializeDynEvents( );
		public abstract void cleanup( );

		protected void INITENV( )
		{
			if ( eventMetadata.Count == 0 )
				InitializeDynEvents( );
		}

		protected void setEventMetadata( string evt, string metadata )
		{
			eventMetadata[evt] = eventMetadata.GetValueOrDefault( evt, "" ) + metadata;
		}

		public void AssignAttri( string prefix, bool flag, string name, string value ) { context.AssignAttri( prefix, name, value ); }
		public void AssignProp( string prefix, bool flag, string control, string property, string value, bool send ) { context.AssignProp( prefix, control, property, value ); }

		protected string GetNextPar( ) { return context.GetNextPar( ); }
		/// <summary>
		/// This stub gives the parameter back unchanged. The GeneXus runtime decrypts an encrypted
		/// Ajax parameter here.
		/// </summary>
		protected string DecryptAjaxCall( string value ) { return value; }
		protected string cgiGet( string name ) { return context.cgiGet( name ); }
		protected void AddString( string s ) { context.Write( s, true ); }
		protected void enableOutput( ) { context.OutputEnabled = true; }
		protected void disableOutput( ) { context.OutputEnabled = false; }
		protected bool isOutputEnabled( ) { return context.OutputEnabled; }
		protected void enableJsOutput( ) { jsOutput = true; }
		protected void disableJsOutput( ) { jsOutput = false; }
		protected bool isJsOutputEnabled( ) { return jsOutput; }
		protected void setAjaxCallMode( ) { ajaxMode = 1; }
		protected void setAjaxEventMode( ) { ajaxMode = 2; }
		protected bool isAjaxCallMode( ) { return ajaxMode == 1; }
		protected bool isFullAjaxMode( ) { return ajaxMode == 3; }
		public void setjustcreated( ) { justCreated = true; }
		protected bool GetJustCreated( ) { return justCreated; }
		protected bool IsUrlCreated( ) { return false; }
		protected object getParm( Object[] obj, int i ) { return obj[i]; }
		protected string formatLink( string link ) { return link; }
		protected string UrlEncode( string s ) { return Uri.EscapeDataString( s ?? "" ); }
		protected string GetCacheInvalidationToken( ) { return GetType( ).Assembly.ManifestModule.ModuleVersionId.ToString( "N" ); }
		/// <summary>
		/// This stub only sets the content type and writes nothing out. The GeneXus runtime sends
		/// the buffered output here.
		/// </summary>
		protected void flushBuffer( ) { GxWebStd.set_html_headers( context, 0, "", context.isAjaxRequest( ) ? "application/json" : "text/html" ); }

		/// <summary>This stand-in serves no single-page-application requests, so there is nothing to check.</summary>
		protected void ValidateSpaRequest( ) { }

		protected void AddThemeStyleSheetFile( string dir, string file, string query )
		{
			context.WriteHtmlText( "<link rel=\"stylesheet\" href=\"" + WebUtility.HtmlEncode( dir + file + query ) + "\">" );
		}

		protected string Encrypt64( string value, string key ) { return Crypto.Encrypt64( value, key ); }
		protected string Decrypt64( string value, string key ) { return Crypto.Decrypt64( value, key ); }
		protected string GetEncryptedHash( string value, string key ) { return Crypto.Hash( value, Crypto.GetServerKey( ) + key ); }

		/// <summary>A keyed hash of the value, tied to the session and the component.</summary>
		protected string GetSecureSignedToken( string prefix, string value, IGxContext context )
		{
			return Crypto.Hash( prefix + value, Crypto.GetServerKey( ) + SessionKey( ) );
		}

		string SessionKey( ) { return Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID" ), Crypto.GetServerKey( ) ); }
		string AjaxToken( ) { return Crypto.Hash( SessionKey( ), Crypto.GetServerKey( ) ); }

		protected void SendSecurityToken( string prefix ) { GxWebStd.gx_hidden_field( context, prefix + "AJAX_SECURITY_TOKEN", AjaxToken( ) ); }

		/// <summary>An Ajax call must carry the token of its session's page; a plain request (false) always passes.</summary>
		protected bool IsValidAjaxCall( bool ajax )
		{
			string sent = context.HttpContext?.Request.Headers["AJAX_SECURITY_TOKEN"];
			bool valid = !ajax || (SessionKey( ).Length > 0 && sent == AjaxToken( ));
			if ( !valid && context.HttpContext != null )
				context.HttpContext.Response.StatusCode = 403;
			return valid;
		}

		protected void SendAjaxEncryptionKey( ) { GxWebStd.gx_hidden_field( context, "GX_AJAX_KEY", context.GetCookie( "GX_SESSION_ID" ) ); }
		protected void SendComponentObjects( ) { GxWebStd.gx_hidden_field( context, "GX_CMP_OBJS", JsonSerializer.Serialize( components ) ); }
		protected void SendServerCommands( ) { GxWebStd.gx_hidden_field( context, "GX_SRV_CMDS", JsonNode.Parse( context.getJSONResponse( ) )["gxCommands"].ToJsonString( ) ); }
		protected void SendState( ) { GxWebStd.gx_hidden_field( context, "GXState", JsonNode.Parse( context.getJSONResponse( ) )["gxValues"].ToJsonString( ) ); }
		protected void SendWebComponentState( ) { GxWebStd.gx_hidden_field( context, sPrefix + "GXState", JsonNode.Parse( context.getJSONResponse( ) )["gxValues"].ToJsonString( ) ); }

		readonly Dictionary<string, string> components = new Dictionary<string, string>( );
		protected void AddComponentObject( string prefix, string name, bool justCreated ) { components[prefix] = name; }

		protected void SaveComponentMsgList( string prefix ) { context.SaveComponentMsgList( prefix, context.GX_msglist ); }

		/// <summary>
		/// Runs the Ajax event whose handler is named: sets its iparms from the posted fields, calls the
		/// handler, sends its oparms back (a combo only when this call loaded its items) and writes the
		/// JSON reply.
		/// </summary>
		protected void dyncall( string handler )
		{
			INITENV( );
			string meta = eventMetadata.Values.FirstOrDefault( m => m.StartsWith( "{handler:'" + handler + "'" ) );
			if ( meta == null )
			{
				context.HttpContext.Response.StatusCode = 404;
				return;
			}
			string json = Regex.Replace( Regex.Replace( meta, "'([^']*)'", "\"$1\"" ), "([{,])(\\w+):", "$1\"$2\":" );
			JsonNode evt = JsonNode.Parse( json );
			foreach ( (FieldInfo field, string fld, JsonNode parm) in Parms( evt["iparms"].AsArray( ) ) )
			{
				string posted = cgiGet( sPrefix + fld );
				object target = field.GetValue( this );
				if ( target is GXCombobox combo )
					combo.CurrentValue = posted;
				else
					field.SetValue( this, Convert( posted, field.FieldType ) );
			}
			GetType( ).GetMethod( handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic ).Invoke( this, null );
			foreach ( (FieldInfo field, string fld, JsonNode parm) in Parms( evt["oparms"].AsArray( ) ) )
			{
				object value = field.GetValue( this );
				if ( value is GXCombobox combo )
				{
					if ( combo.ItemCount > 0 )
						AssignProp( sPrefix, false, sPrefix + fld, "Values", combo.ToJavascriptSource( ), true );
				}
				else if ( parm["ctrl"] != null )
					AssignProp( sPrefix, false, sPrefix + (string)parm["ctrl"], (string)parm["prop"], value?.ToString( ), true );
				else
					AssignAttri( sPrefix, false, field.Name, value is DateTime d ? context.localUtil.Format( d, "99/99/9999" ) : value is bool b ? (b ? "true" : "false") : System.Convert.ToString( value, System.Globalization.CultureInfo.InvariantCulture ) );
			}
			GxWebStd.set_html_headers( context, 0, "", "" );
			AddString( context.getJSONResponse( ) );
		}

		/// <summary>The parameters that name a field of this object; one without fld takes the next one's.</summary>
		IEnumerable<(FieldInfo, string, JsonNode)> Parms( JsonArray parms )
		{
			for ( int i = 0; i < parms.Count; i++ )
			{
				string av = (string)parms[i]["av"];
				FieldInfo field = av == null ? null : FindField( av );
				string fld = (string)parms[i]["fld"] ?? (string)parms[i]["ctrl"] ?? (i + 1 < parms.Count ? (string)parms[i + 1]["fld"] : null);
				if ( field != null && fld != null )
					yield return (field, fld, parms[i]);
			}
		}

		FieldInfo FindField( string name )
		{
			for ( Type t = GetType( ); t != null; t = t.BaseType )
			{
				FieldInfo f = t.GetField( name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic );
				if ( f != null )
					return f;
			}
			return null;
		}

		object Convert( string posted, Type type )
		{
			if ( type == typeof( string ) )
				return posted;
			if ( type == typeof( DateTime ) )
				return context.localUtil.CToD( posted, 2 );
			if ( type == typeof( bool ) )
				return posted == "true";
			return System.Convert.ChangeType( context.localUtil.CToN( posted, ".", "," ), type );
		}
	}
}
