/*
 * Carries a table's hall id, name and seat count, plus an OnlyForThisService flag.
 */
using System;

namespace Common.Model
{
	[Serializable]
	public class RestaurantOfflineTableModel
	{
		public long HallId { get; set; }

		public string Table { get; set; }

		public int Seats { get; set; }

		public bool OnlyForThisService { get; set; }
	}
}
