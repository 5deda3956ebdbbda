namespace WorkBook_Report_Editor.DataAccess
{
	/// <summary>
	/// One layout of a report, as the layout list shows it.
	/// </summary>
	public class LayoutNameResult
	{
		public int LayoutID { get; set; }

		public string LayoutName { get; set; }
	}
}
