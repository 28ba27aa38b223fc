/*
 * Names one changed order line by GUID and id, with either its content or a deleted flag.
 */
using System;

namespace Common.Model
{
	[Serializable]
	public class RestaurantLineChangeModel
	{
		public string LineGuid { get; set; }

		public long LineId { get; set; }

		public bool Deleted { get; set; }

		public DocumentLinesModel Line { get; set; }
	}
}
