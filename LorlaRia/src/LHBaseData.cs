namespace LorlaRia
{
	/// <summary>
	/// Base of the data items shown in lists and cells.
	/// </summary>
	public class LHBaseData
	{
		/// <summary>
		/// The item's id in its list.
		/// </summary>
		public string Identify { get; set; }

		/// <summary>
		/// Position in its section: "1" first, "2" middle, "3" last, "13" alone.
		/// </summary>
		public string CellRank { get; set; }
	}
}
