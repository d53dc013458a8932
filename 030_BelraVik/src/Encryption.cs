/*
 * Encrypts and decrypts strings with Rijndael under the session key in ConnectionSQL.CryptKey, and
 * offers UTF-8 Base64 helpers. The public methods check the key, pass null or empty values through
 * unchanged, and hand the rest to the private Encrypt and Decrypt methods. Those derive a 32-byte
 * key and a 16-byte IV from the key text and cache the transform until the key changes. Encrypted
 * text is "!E!" followed by Base64 of the ciphertext.
 */
using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using SelteTix;


namespace BelraVik
{
	public static class Encryption
	{
		/// <summary>
		/// Метод для декодирования строки
		/// </summary>
		/// <param name="value">Кодированная строка</param>
		/// <returns>Декодированная строка</returns>
		public static string DecryptString( string value )
		{
			try
			{
				// CryptKey stays null until ConnectionSQL.InitializeSession sets it, so a call
				// made before the session starts throws. After Clear sets the key to an empty
				// string, both directions return the input unchanged.
				if ( ConnectionSQL.CryptKey == null )
				{
					throw new InvalidProgramException( "CryptKey can't be null or empty!!!" );
				}
				if ( ConnectionSQL.CryptKey == "" )
				{
					return value;
				}

				if ( string.IsNullOrEmpty( value ) )
				{
					return value;
				}
				return Decrypt( value, ConnectionSQL.CryptKey );
			}
			catch ( Exception ex )
			{
				SelteTix.SelteTix.LogError( ex, "Error in ContextManager.DecryptString()" );
				throw;
			}
		}

		/// <summary>
		/// Метод для кодирования строки
		/// </summary>
		/// <param name="value">Декодированная строка</param>
		/// <returns>Кодированная строка</returns>
		public static string EncryptString( string value )
		{
			try
			{
				if ( ConnectionSQL.CryptKey == null )
				{
					throw new InvalidProgramException( "CryptKey can't be null or empty!!!" );
				}
				if ( ConnectionSQL.CryptKey == "" )
				{
					return value;
				}
				if ( string.IsNullOrEmpty( value ) )
				{
					return value;
				}
				return Encrypt( value, ConnectionSQL.CryptKey );
			}
			catch ( Exception ex )
			{
				SelteTix.SelteTix.LogError( ex, "Error in ContextManager.EncryptString()" );
				throw;
			}
		}


		/// <summary>
		/// Returns an empty string instead of throwing when the input cannot be encoded, for
		/// example when it is null.
		/// </summary>
		public static string Base64Encode( string data )
		{
			try
			{
				byte[] bytesToEncode = Encoding.UTF8.GetBytes( data );
				return Convert.ToBase64String( bytesToEncode );
			}
			catch ( Exception )
			{
			}
			return "";
		}

		public static string Base64Decode( string data )
		{
			try
			{
				var encoder = new UTF8Encoding();
				Decoder utf8Decode = encoder.GetDecoder();
				byte[] todecode_byte = Convert.FromBase64String( data );
				// Counts the characters first so the output array has exactly the decoded length.
				int charCount = utf8Decode.GetCharCount( todecode_byte, 0, todecode_byte.Length );
				var decoded_char = new char[charCount];
				utf8Decode.GetChars( todecode_byte, 0, todecode_byte.Length, decoded_char, 0 );
				return new String( decoded_char );
			}
			catch ( Exception )
			{
			}
			return "";
		}

		#region Private methos

		private static ICryptoTransform _cryptoTransform = null;
		private static string _cryptKey = string.Empty;
		private static ICryptoTransform _cryptoEncryptTransform = null;
		private static string _cryptEncryptKey = string.Empty;


		private static string Decrypt( string value, string cryptKey )
		{
			// Rebuilds the decryptor only when the key differs from the cached one, so repeated
			// calls with the same session key reuse one transform.
			if ( !_cryptKey.Equals( cryptKey ) )
			{
				var cryptoServiceProvider = new RijndaelManaged();
				// The salt is the ASCII digits of the key's length, so a 10-character key gives
				// the salt bytes of "10".
				byte[] salt = Encoding.ASCII.GetBytes( cryptKey.Length.ToString( CultureInfo.CurrentCulture ) );
				var privatePdb = new PasswordDeriveBytes( cryptKey, salt );
				// Successive GetBytes calls continue one derived stream, so the key must be taken
				// before the IV. Encrypt uses the same order, which keeps the two sides matching.
				_cryptoTransform = cryptoServiceProvider.CreateDecryptor( privatePdb.GetBytes( 32 ), privatePdb.GetBytes( 16 ) );
				_cryptKey = cryptKey;
			}

			string decrypted;
			try
			{
				// Skips the three-character "!E!" prefix that Encrypt adds.
				var fromStringByte = Convert.FromBase64String( value.Substring( 3 ) );
				using ( var ms = new MemoryStream( fromStringByte ) )
				{
					using ( var cs = new CryptoStream( ms, _cryptoTransform, CryptoStreamMode.Read ) )
					{
						// Padded ciphertext is never shorter than its plaintext, so a buffer of
						// the ciphertext's length holds the result.
						byte[] resByte = new byte[fromStringByte.Length];
						int resByteSize = cs.Read( resByte, 0, resByte.Length );

						ms.Close();
						cs.Close();
						// Decodes as UTF-16 to match the encoding Encrypt uses.
						decrypted = Encoding.Unicode.GetString( resByte, 0, resByteSize );
					}
				}
			}
			catch
			{
				// Clearing the cached key forces a fresh transform on the next call. Any failure
				// in this block returns an empty string.
				_cryptKey = string.Empty;
				decrypted = string.Empty;
			}

			return decrypted;
		}

		/// <summary>
		/// Метод для кодирования строки
		/// </summary>
		/// <param name="value">Декодированная строка</param>
		/// <returns>Кодированная строка</returns>
		private static string Encrypt( string value, string cryptKey )
		{
			if ( cryptKey == null )
			{
				throw new ArgumentNullException( "crypt key can't be null!!!" );
			}
			if ( !_cryptEncryptKey.Equals( cryptKey ) )
			{
				var cryptoServiceProvider = new RijndaelManaged();
				byte[] salt = Encoding.ASCII.GetBytes( cryptKey.Length.ToString( CultureInfo.CurrentCulture ) );
				var privatePdb = new PasswordDeriveBytes( cryptKey, salt );
				_cryptoEncryptTransform = cryptoServiceProvider.CreateEncryptor( privatePdb.GetBytes( 32 ), privatePdb.GetBytes( 16 ) );
				_cryptEncryptKey = cryptKey;
			}

			byte[] input = Encoding.Unicode.GetBytes( value );
			var ms = new MemoryStream();
			var crs = new CryptoStream( ms, _cryptoEncryptTransform, CryptoStreamMode.Write );
			crs.Write( input, 0, input.Length );
			// Writes the final padded block. Without it, ms.ToArray would miss the last block.
			crs.FlushFinalBlock();
			byte[] resByte = ms.ToArray();
			ms.Close();
			crs.Close();

			return "!E!" + Convert.ToBase64String( resByte );
		}

		#endregion
	}
}
