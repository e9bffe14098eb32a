using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace GARMEVIO.Enterprise.Share.Utility
{
	/// <summary>
	/// This class is for getting information about the display area and settigns on the local machine.
	/// </summary>
	public static class DisplayUtility
	{
		/// <summary>
		/// Gets the device capabilities per a request
		/// </summary>
		/// <param name="hDc"></param>
		/// <param name="nIndex"></param>
		/// <returns></returns>
		[DllImport("gdi32.dll", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
		static extern int GetDeviceCaps(IntPtr hDc, int nIndex);


		/// <summary>
		/// Gets the scaling factor
		/// </summary>
		/// <returns></returns>
		public static float GetDisplayScalingFactor()
		{
			return GetScalingFactor();
		}

		/// <summary>
		/// Gets the scaling factor for the hwn of the device
		/// </summary>
		/// <returns></returns>
		private static float GetScalingFactor()
		{
			var scalingFactor = 1.0f;
			using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
			{
				IntPtr desktopDc = g.GetHdc();
				try
				{
					int logicalScreenHeight = GetDeviceCaps(desktopDc, (int)DeviceCap.VERTRES);
					int physicalScreenHeight = GetDeviceCaps(desktopDc, (int)DeviceCap.DESKTOPVERTRES);
					scalingFactor = (float)physicalScreenHeight / (float)logicalScreenHeight;
				}
				// Without gdi32's GetDeviceCaps (Mono elsewhere than Windows) the display is taken as unscaled.
				catch (EntryPointNotFoundException) { }
				catch (DllNotFoundException) { }
				g.ReleaseHdc(desktopDc);
			}
			return scalingFactor;
		}

		/// <summary>
		/// Result pulled from device device capabilities
		/// </summary>
		enum DeviceCap
		{
			VERTRES = 10,
			DESKTOPVERTRES = 117
		}
	}
}
