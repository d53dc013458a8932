namespace BelraVik.NFZResults
{
	/// <summary>
	/// Wynik zapisu zaimportowanych danych NFZ do bazy.
	/// </summary>
	public enum ImportResult
	{
		Success,
		Error
	}
}
