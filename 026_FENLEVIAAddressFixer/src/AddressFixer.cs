/*
 * Resolves an incomplete patient address to a single Teryt code using rows of a SQLite suggestions
 * table. Each public method loads candidates with one query, by postal code or by city, then
 * filters them in memory, finally by street. It returns as soon as all remaining rows share one
 * Teryt, and null when none remain or they still disagree. Each query opens its own connection
 * from the configured file path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;

namespace FENLEVIA.AddressFixer
{
	public class AddressFixer
	{
		private readonly string _databaseFilePath;
		/// <summary>
		/// Inserted verbatim into the query text of both lookups as the table to read.
		/// </summary>
		private readonly string _suggestionsTableName;

		public AddressFixer(Configuration configuration)
		{
			_databaseFilePath = configuration.DatabaseFilePath;
			_suggestionsTableName = configuration.SuggestionsTableName;
		}

		/// <summary>
		/// Tries three filters in turn: postal code alone, then city or additional city compared
		/// case-insensitively, then street. A null city keeps only rows whose city or additional
		/// city is null.
		/// </summary>
		public FixedCommune TryFixAddress(string street, string postalCode, string city)
		{
			var matching = FindMatchingByPostalCode(postalCode).ToArray();
			if (IsSingle(matching))
			{
				return matching.First().ToFixedCommune();
			}

			var lowerCity = city?.ToLower();
			matching = matching.Where(x => x.City?.ToLower() == lowerCity || x.AdditionalCity?.ToLower() == lowerCity).ToArray();
			if (IsSingle(matching))
			{
				return matching.First().ToFixedCommune();
			}

			matching = matching.Where(x => StreetMatches(x.Street, street)).ToArray();
			if (IsSingle(matching))
			{
				return matching.First().ToFixedCommune();
			}

			return null;
		}

		/// <summary>
		/// A null or blank city returns null without querying. Voivodeship, county and commune
		/// narrow the rows only when given. When several rows share the winning Teryt, the postal
		/// code comes from the first of them.
		/// </summary>
		public FixedAddress TryFixAddressWithoutPostalCode(string street, string city, string commune, string county, string voivodeship)
		{
			if (city != null && !string.IsNullOrEmpty(city.Trim()))
			{
				// Casing is normalized before the lookup, so "NOWY SĄCZ" is searched as "Nowy
				// Sącz".
				var matching = FindMatchingByCity(FixUpperCase(city)).ToArray();
				matching = matching.Where(m => AddressPartMatches(voivodeship, m.Voivodeship) && AddressPartMatches(county, m.County) && AddressPartMatches(commune, m.Commune)).ToArray();
				if (IsSingle(matching))
				{
					return matching.First().ToFixedAddress();
				}

				matching = matching.Where(x => StreetMatches(x.Street, street)).ToArray();
				if (IsSingle(matching))
				{
					return matching.First().ToFixedAddress();
				}
			}

			return null;
		}

		private bool AddressPartMatches(string patientAddressPart, string suggestionAddressPart)
		{
			if (patientAddressPart == null || string.IsNullOrEmpty(patientAddressPart.Trim()))
			{
				// Remove this patient's address part checking as it's null or empty anyways
				return true;
			}
			else
			{
				return patientAddressPart.ToLower() == suggestionAddressPart?.ToLower();
			}
		}

		/// <summary>
		/// Two nulls match. Otherwise the test is case-insensitive containment, so the suggestion
		/// "ul. Długa" matches the patient street "długa", and an empty patient street matches
		/// every non-null street.
		/// </summary>
		private bool StreetMatches(string suggestionStreet, string patientStreet)
		{
			if (suggestionStreet == patientStreet)
			{
				return true;
			}

			suggestionStreet = suggestionStreet?.ToLower();
			patientStreet = patientStreet?.ToLower();
			if (suggestionStreet == patientStreet)
			{
				return true;
			}

			return suggestionStreet != null && patientStreet != null && suggestionStreet.Contains(patientStreet);
		}

		private static bool IsSingle(Suggestion[] matching)
		{
			// Zero rows give a count of 0, so an empty result is never single. Rows that differ
			// only in street still count as one.
			return matching.Select(x => x.Teryt).Distinct().Count() == 1;
		}

		/// <summary>
		/// A letter at the start or after a non-letter becomes upper case and every other letter
		/// lower case, so "nowy-targ" becomes "Nowy-Targ". Null, one-character names and names
		/// already starting upper then lower are returned unchanged.
		/// </summary>
		private string FixUpperCase(string city)
		{
			if (city == null || city.Length < 2 || (char.IsUpper(city[0]) && char.IsLower(city[1])))
			{
				return city;
			}

			var res = new System.Text.StringBuilder();
			var capitalize = true;
			foreach (var chr in city)
			{
				if (!capitalize && char.IsLetter(chr) && char.IsUpper(chr))
				{
					res.Append(char.ToLower(chr));
				}
				else if (capitalize && char.IsLetter(chr) && char.IsLower(chr))
				{
					res.Append(char.ToUpper(chr));
				}
				else
				{
					res.Append(chr);
				}

				capitalize = !char.IsLetter(chr);
			}

			return res.ToString();
		}

		private string EmptyToNull(string s)
		{
			return s == string.Empty ? null : s;
		}

		private IEnumerable<Suggestion> FindMatchingByPostalCode(string postalCode)
		{
			// The connection opens only when the caller enumerates. Both callers call ToArray,
			// which reads every row and then disposes the reader and the connection.
			using (var con = GetConnection())
			{
				con.Open();

				// GetWhere turns a null value into an is-null test, because an equality with a
				// NULL parameter never matches in SQL.
				var cmd = new SQLiteCommand($@"
select voivodeship, county, commune, teryt, city, additionalcity,  street, postalCode
	from {_suggestionsTableName}
	where {GetWhere("postalCode", postalCode, "postalCode")}", con);
				cmd.Parameters.AddWithValue("@postalCode", postalCode);

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						yield return new Suggestion
						{
							Voivodeship = ReadString(reader, 0),
							County = ReadString(reader, 1),
							Commune = ReadString(reader, 2),
							Teryt = ReadString(reader, 3),
							City = ReadString(reader, 4),
							AdditionalCity = ReadString(reader, 5),
							Street = ReadString(reader, 6),
							PostalCode = ReadString(reader, 7)
						};
					}
				}
			}
		}

		private IEnumerable<Suggestion> FindMatchingByCity(string city)
		{
			using (var con = GetConnection())
			{
				con.Open();

				// The name may match either the city or the additional city column. Both
				// conditions are bound to the single @city parameter.
				var cmd = new SQLiteCommand($@"
select voivodeship, county, commune, teryt, city, additionalcity,  street, postalCode
	from {_suggestionsTableName}
	where ({GetWhere("city", city, "city")} or {GetWhere("additionalcity", city, "city")})", con);
				cmd.Parameters.AddWithValue("@city", city);

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						yield return new Suggestion
						{
							Voivodeship = ReadString(reader, 0),
							County = ReadString(reader, 1),
							Commune = ReadString(reader, 2),
							Teryt = ReadString(reader, 3),
							City = ReadString(reader, 4),
							AdditionalCity = ReadString(reader, 5),
							Street = ReadString(reader, 6),
							PostalCode = ReadString(reader, 7)
						};
					}
				}
			}
		}

		private string GetWhere(string colName, string value, string paramName)
		{
			if (value == null)
			{
				return $"{colName} is null";
			}
			else
			{
				return $"{colName} = @{paramName}";
			}
		}

		/// <summary>
		/// Database NULLs become null strings, which the null-aware comparisons above handle.
		/// </summary>
		private string ReadString(System.Data.Common.DbDataReader reader, int index)
		{
			return reader.IsDBNull(index) ? null : reader.GetString(index);
		}

		private SQLiteConnection GetConnection() => new SQLiteConnection(CreateConnectionString());

		private string CreateConnectionString() => $"Data Source={_databaseFilePath};Version=3;";

		private class Suggestion
		{
			public string Voivodeship { get; set; }
			public string County { get; set; }
			public string Commune { get; set; }
			public string Teryt { get; set; }
			public string City { get; set; }
			public string AdditionalCity { get; set; }
			public string PostalCode { get; set; }
			public string Street { get; set; }

			public FixedCommune ToFixedCommune() => new FixedCommune(Voivodeship, County, Commune, Teryt);

			public FixedAddress ToFixedAddress() => new FixedAddress(Voivodeship, County, Commune, Teryt, PostalCode);
		}
	}
}
