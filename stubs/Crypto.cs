// Stands in for the code generator's runtime: keys, encryption of the session key and keyed hashes,
// on System.Security.Cryptography. The server key comes from the settings file.
using System;
using System.Security.Cryptography;
using System.Text;

namespace GeneXus.Encryption
{
	public static class Crypto
	{
		public static string GetServerKey( ) { return GeneXus.Application.GxConfig.ServerKey; }

		/// <summary>A new random key, as 32 hex digits.</summary>
		public static string GetEncryptionKey( ) { return Convert.ToHexString( RandomNumberGenerator.GetBytes( 16 ) ); }

		static byte[] KeyBytes( string key ) { return SHA256.HashData( Encoding.UTF8.GetBytes( key ?? "" ) ); }

		/// <summary>AES of the text under the key; base 64 of the IV and the cipher text.</summary>
		public static string Encrypt64( string value, string key )
		{
			using Aes aes = Aes.Create( );
			aes.Key = KeyBytes( key );
			byte[] cipher = aes.EncryptCbc( Encoding.UTF8.GetBytes( value ?? "" ), aes.IV );
			byte[] all = new byte[aes.IV.Length + cipher.Length];
			aes.IV.CopyTo( all, 0 );
			cipher.CopyTo( all, aes.IV.Length );
			return Convert.ToBase64String( all );
		}

		/// <summary>The text Encrypt64 encrypted; "" when the value is not one of its results under this key.</summary>
		public static string Decrypt64( string value, string key )
		{
			try
			{
				byte[] all = Convert.FromBase64String( value ?? "" );
				using Aes aes = Aes.Create( );
				aes.Key = KeyBytes( key );
				return Encoding.UTF8.GetString( aes.DecryptCbc( all.AsSpan( 16 ), all.AsSpan( 0, 16 ) ) );
			}
			catch ( Exception e ) when ( e is FormatException || e is CryptographicException || e is ArgumentException )
			{
				return "";
			}
		}

		/// <summary>HMAC-SHA256 of the text under the key, in hex.</summary>
		public static string Hash( string value, string key )
		{
			return Convert.ToHexString( HMACSHA256.HashData( Encoding.UTF8.GetBytes( key ?? "" ), Encoding.UTF8.GetBytes( value ?? "" ) ) );
		}
	}
}
