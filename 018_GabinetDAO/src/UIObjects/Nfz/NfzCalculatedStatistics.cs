namespace GabinetDAO.UIObjects.Nfz
{
	/// <summary>
	/// Waiting-list figures worked out for the health fund report.
	/// </summary>
	public class NfzCalculatedStatistics
	{
		//wg stanu na dzień
		private int _waitingPatients;
		/// <summary>
		/// Number of patients still waiting as of the report date.
		/// </summary>
		public int WaitingPatients { get { return _waitingPatients; } set { _waitingPatients = value; } }

		// Średni czas oczekiwania
		private int _averageWaitingTime;
		public int AverageWaitingTime { get { return _averageWaitingTime; } set { _averageWaitingTime = value; } }

		//Ilość usuniętych
		private int _totalRemoved;
		public int TotalRemoved { get { return _totalRemoved; } set { _totalRemoved = value; } }

		//Usunięci ze względu na wykonanie ;
		private int _removedByExecution;
		public int RemovedByExecution { get { return _removedByExecution; } set { _removedByExecution = value; } }

		//Usunietych ze względu na wykonanie 6msc
		private int _removedByExecution6m;
		/// <summary>
		/// Removals because the service was done, limited to the last six months.
		/// </summary>
		public int RemovedByExecution6m { get { return _removedByExecution6m; } set { _removedByExecution6m = value; } }
	}
}
