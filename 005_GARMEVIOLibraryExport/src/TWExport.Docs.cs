namespace GARMEVIO.Library.Export
{
	/// <summary>
	/// Who the generated API documentation shows an exported member to.
	/// </summary>
	public enum DocAccessibility
	{
		None,
		SupportAndApi
	}

	/// <summary>
	/// Documentation and threading settings of an export, set as named properties of the attribute.
	/// </summary>
	public partial class TWExport
	{
		public DocAccessibility DocAccessibility { get; set; }

		public string DocDescription { get; set; }

		/// <summary>
		/// The exported call is run on a background thread, so the caller does not wait for it.
		/// </summary>
		public bool IsBackgroundThread { get; set; }
	}
}
