namespace GARMEVIO.Numbering.Contracts
{
	// ReSharper disable once UnusedMember.Global
	public class DuplicateNumberDto
	{
		/// <summary>
		/// The only detail carried about each other record that already uses the number.
		/// </summary>
		public string Description { get; set; }
	}

}
