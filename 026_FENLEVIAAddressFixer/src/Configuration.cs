/*
 * Holds the SQLite database file path and the suggestions table name that an address fixer reads.
 */
namespace FENLEVIA.AddressFixer
{
	public class Configuration
	{
		public string DatabaseFilePath { get; private set; }
		public string SuggestionsTableName { get; private set; }

		public Configuration(string databaseFilePath, string suggestionsTableName)
		{
			DatabaseFilePath = databaseFilePath;
			SuggestionsTableName = suggestionsTableName;
		}
	}
}
