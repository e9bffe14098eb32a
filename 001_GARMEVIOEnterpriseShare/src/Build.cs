namespace GARMEVIO.Enterprise.Share
{
	/// <summary>
	/// Base concrete class for Build
	/// </summary>
	public class Build : IBuild
	{
		#region IBuild Members

		/// <summary>
		/// Gets and Sets the property that provides the the product channel for the build that is in question.  This value should be
		/// correctly set for every build, whether it is compiled for it or read from an xml file containing this info.
		/// </summary>
		public string Channel { get; set; }

		#endregion
	}
}
