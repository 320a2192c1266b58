// Stands in for the code generator's runtime: string, number, date and picture utilities, the
// property and string collections, and the message list.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using GeneXus.Application;
using GeneXus.Data.NTier;

namespace GeneXus.Utils
{
	public static class StringUtil
	{
		public static int StrCmp( string a, string b ) { return Math.Sign( string.CompareOrdinal( a ?? "", b ?? "" ) ); }
		public static string RTrim( string s ) { return (s ?? "").TrimEnd( ' ' ); }
		public static string LTrim( string s ) { return (s ?? "").TrimStart( ' ' ); }
		public static string Trim( string s ) { return (s ?? "").Trim( ' ' ); }
		public static int Len( string s ) { return (s ?? "").Length; }
		public static string Upper( string s ) { return (s ?? "").ToUpperInvariant( ); }
		public static string Left( string s, int n ) { return Substring( s, 1, n ); }
		public static string Right( string s, int n ) { s ??= ""; n = Math.Clamp( n, 0, s.Length ); return s.Substring( s.Length - n ); }
		public static string Concat( string a, string b, string sep ) { return a + sep + b; }

		/// <summary>1-based start; a part out of range is left out.</summary>
		public static string Substring( string s, int from, int length )
		{
			s ??= "";
			int start = Math.Max( from, 1 ) - 1;
			if ( start >= s.Length || length <= 0 )
				return "";
			return s.Substring( start, Math.Min( length, s.Length - start ) );
		}

		/// <summary>1-based position of the first match at or after start; 0 when none.</summary>
		public static int StringSearch( string s, string find, int start )
		{
			if ( string.IsNullOrEmpty( s ) || string.IsNullOrEmpty( find ) || start > s.Length )
				return 0;
			return s.IndexOf( find, Math.Max( start, 1 ) - 1, StringComparison.Ordinal ) + 1;
		}

		/// <summary>The number right-aligned in length characters with dec decimals; asterisks when it does not fit.</summary>
		public static string NToC( decimal value, int length, int dec, string decSep, string thousandSep )
		{
			string s = Math.Round( value, dec, MidpointRounding.AwayFromZero ).ToString( "F" + dec, CultureInfo.InvariantCulture );
			if ( decSep != "." )
				s = s.Replace( ".", decSep );
			return s.Length > length ? new string( '*', length ) : s.PadLeft( length );
		}

		public static string Str( decimal value, int length, int dec ) { return NToC( value, length, dec, ".", "" ); }
		public static string LTrimStr( decimal value, int length, int dec ) { return LTrim( Str( value, length, dec ) ); }
	}

	public static class NumberUtil
	{
		/// <summary>The leading number of the text; 0 when there is none.</summary>
		public static decimal Val( string s, string decSep )
		{
			s = (s ?? "").Trim( );
			int i = 0;
			if ( i < s.Length && (s[i] == '-' || s[i] == '+') )
				i++;
			while ( i < s.Length && (char.IsDigit( s[i] ) || s.Substring( i, 1 ) == decSep) )
				i++;
			decimal.TryParse( s.Substring( 0, i ).Replace( decSep, "." ), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d );
			return d;
		}
	}

	public static class GXUtil
	{
		public static void WriteLog( string message ) { System.Diagnostics.Trace.WriteLine( message ); }
		public static void WriteLogRaw( string label, object value ) { WriteLog( label + value ); }

		/// <summary>Escapes a text for a double-quoted JavaScript or JSON string.</summary>
		public static string EncodeJSConstant( string s ) { string json = JsonSerializer.Serialize( s ?? "" ); return json.Substring( 1, json.Length - 2 ); }

		public static bool CheckEncryptedHash( string value, string hash, string key )
		{
			return CryptographicOperations.FixedTimeEquals( Encoding.UTF8.GetBytes( GeneXus.Encryption.Crypto.Hash( value, GeneXus.Encryption.Crypto.GetServerKey( ) + key ) ), Encoding.UTF8.GetBytes( hash ?? "" ) );
		}
	}

	public static class DateTimeUtil
	{
		public static DateTime ServerNow( IGxContext context, DataStoreProvider pr ) { return pr.DataStore.ServerNow( ); }
	}

	/// <summary>Formats and parses with the pictures the form uses; dates are day/month/year.</summary>
	public class LocalUtil
	{
		static readonly string[] dateFormats = { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yy", "yyyy-MM-dd" };

		/// <summary>
		/// The picture is ignored, so every date except MinValue comes out as day/month/four-digit
		/// year. The GeneXus runtime formats the date by the picture it is given.
		/// </summary>
		public string Format( DateTime value, string picture ) { return DToC( value, 2, "/" ); }
		public string Format( string value, string picture ) { return picture == "@!" ? StringUtil.Upper( value ) : value ?? ""; }

		/// <summary>Z and 9 positions give the width and the decimals, e.g. "ZZZ9" or "ZZZZ9.9".</summary>
		public string Format( decimal value, string picture )
		{
			int dot = picture.IndexOf( '.' );
			return StringUtil.Str( value, picture.Length, dot < 0 ? 0 : picture.Length - dot - 1 );
		}

		/// <summary>
		/// The format argument is ignored, so the order is always day, month, year. In the GeneXus
		/// runtime the format chooses the date order.
		/// </summary>
		public string DToC( DateTime value, int format, string sep )
		{
			return value == DateTime.MinValue ? "" : value.ToString( "dd" + sep + "MM" + sep + "yyyy", CultureInfo.InvariantCulture );
		}

		public string TToC( DateTime value, int dateLength, int timeLength, int ampm, int format, string dsep, string tsep, string sep )
		{
			return value == DateTime.MinValue ? "" : DToC( value, format, dsep ) + sep + value.ToString( "HH" + tsep + "mm" + tsep + "ss", CultureInfo.InvariantCulture );
		}

		public DateTime CToD( string s, int format )
		{
			return DateTime.TryParseExact( (s ?? "").Trim( ), dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d ) ? d : DateTime.MinValue;
		}

		public DateTime CToT( string s, int format )
		{
			return DateTime.TryParseExact( (s ?? "").Trim( ), new[] { "dd/MM/yyyy HH:mm:ss", "dd/MM/yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d ) ? d : DateTime.MinValue;
		}

		/// <summary>1 when the text is a valid date or empty, 0 otherwise.</summary>
		public int VCDate( string s, int format )
		{
			s = (s ?? "").Trim( );
			return s.Trim( ' ', '/' ).Length == 0 || CToD( s, format ) != DateTime.MinValue ? 1 : 0;
		}

		public decimal CToN( string s, string decSep, string thousandSep )
		{
			s = (s ?? "").Trim( ).Replace( thousandSep, "" ).Replace( decSep, "." );
			return decimal.TryParse( s, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d ) ? d : 0;
		}

		public DateTime YMDToD( int year, int month, int day ) { return new DateTime( year, month, day ); }
	}

	/// <summary>Ordered name/value pairs.</summary>
	public class GXProperties
	{
		readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>( );
		public void Add( string name, string value ) { items.Add( new KeyValuePair<string, string>( name, value ) ); }
		public string ToJSonString( ) { return JsonSerializer.Serialize( items.Select( i => new[] { i.Key, i.Value } ) ); }
		public override string ToString( ) { return ToJSonString( ); }
	}

	/// <summary>A list of strings with 1-based Item.</summary>
	public class GxStringCollection
	{
		readonly List<string> items = new List<string>( );
		public int Count => items.Count;
		public void Add( string s ) { items.Add( s ); }
		public void Clear( ) { items.Clear( ); }
		public string Item( long i ) { return items[(int)i - 1]; }
	}

	public class GxContentInfo
	{
	}

	public class msglist
	{
		public class Item
		{
			public string Id, Text, Att;
			public int Type;
		}

		public readonly List<Item> Items = new List<Item>( );
		public void addItem( string text ) { addItem( text, "", 0, "" ); }
		public void addItem( string text, int type, string att ) { addItem( text, "", type, att ); }
		public void addItem( string text, int type, string att, bool keep ) { addItem( text, "", type, att ); }
		public void addItem( string text, string id, int type, string att ) { Items.Add( new Item { Text = text, Id = id, Type = type, Att = att } ); }
	}
}
