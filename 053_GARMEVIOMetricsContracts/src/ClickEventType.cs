namespace GARMEVIO.Metrics.Contracts
{
    /// <summary>
    /// Indicates whether a click event is a track (as in tracks usage of
	/// a feature) or a screen, as in "user visited a screen"
	/// 
	/// See https://segment.com/docs/sources/mobile/android/tracking/
    /// </summary>
    public enum ClickEventType
    {
		/// <summary>
		/// Tracks a certain event like "file_import" or "file_export"
		/// </summary>
		Track,

		/// <summary>
		/// A screen that the user visited like "batch_details" or "activity_view"
		/// </summary>
		Screen
    }
}
