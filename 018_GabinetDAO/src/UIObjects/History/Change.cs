/*
 * Plain record of one change: content, staff id, date, reason, an Initial flag and a T object.
 */
using System;

namespace GabinetDAO.UIObjects.History
{
	public class Change<T>
	{
		public int Id { get; set; }
		public Boolean Initial { get; set; }
		public String Content { get; set; }
		public int StaffId { get; set; }
		public DateTime Date { get; set; }
		public String Reason { get; set; }
		public T Bean { get; set; }
	}
}
