/*
 * Formats byte counts for display and turns transfer progress into a whole percentage.
 */
#region

using System;

#endregion

namespace GARMEVIO.Enterprise.Views
{
    public static class ProgressUtility
    {
        public static string GetPrettyFileSize(long numBytes)
        {
            string rtnval = "";
                
            // The thresholds are exclusive. Exactly 1,048,576 bytes falls through to the Kb branch
            // and prints "1024 Kb", while 1,500,000 bytes prints "1.43 Mb".
            if (numBytes > 1073741824) //1024*1024*1024
            {
                rtnval = String.Format("{0:0.00} Gb", numBytes/1.073741824E9);
            }
            else if (numBytes > 1048576)//1024 * 1024
            {
                rtnval = String.Format("{0:0.00} Mb", numBytes/1.048576E6);
            }
            else
            {
                // Small counts round down to "0 Kb". For example, 100 bytes gives 0.1, and so does
                // 0 bytes; both become "1 Kb" below.
                rtnval = String.Format("{0:0} Kb", numBytes / 1024d);
            }
                
            // We don't want to ever say we have transfered 0 Kb 
            if(rtnval == "0 Kb"){ rtnval = "1 Kb"; }
            return rtnval;
        }

        public static int ProgressPercentage(long bytes, long totalBytes)
        {
            if (totalBytes == 0) { return 0; }
            var calc = (double) bytes/(double) totalBytes;
            // The percentage is truncated and capped at 100. For example, 999 of 1000 gives 99 and
            // 1500 of 1000 gives 100. A zero total returns 0 before any division happens.
            return Math.Min((int) (calc*100), 100);
        }
    }
}
