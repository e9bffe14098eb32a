/*
 * Deletes leftover temp-folder files that match two tmp-name patterns, skipping any file that
 * cannot be deleted.
 */
namespace GARMEVIO.Enterprise.Share.Utility.IO
{
    public class TempFolderCleanerWorker
    {
        public void Clean()
        {
            FileUtil.CleanTempFolder("tmp????.tmp");
            FileUtil.CleanTempFolder("tmp????.tmp.tar");
        }
    }
}
