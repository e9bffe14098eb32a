/*
 * Runs CSV import and export from the desktop client. DataLoader sends create and update batches
 * to the import/export service, fetches exports, templates and past run files, and writes them to
 * paths the user picks in save dialogs. Each service call carries a Principal that MakePrincipal
 * builds from the current TWUser. File writes go through TryFileActionWithRetryPrompt, so the user
 * can retry while another program holds the file. Stored run files come back as an HTTP link or a
 * base64 data URI, depending on the deployment location.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Data.TableAdapters.Utility;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Share.Deployment;
using GARMEVIO.ImportExport.Contracts;
using GARMEVIO.Library.Logging;
using GARMEVIO.Users.Client;
using Deployment = GARMEVIO.Enterprise.Share.Deployment;

namespace GARMEVIO.Enterprise.Business
{
    /// <summary>
    /// Pairs a field name with the text shown for it; both are set in the constructor and read-only
    /// afterwards.
    /// </summary>
    public class DisplayNameXrefInfo
    {
        public DisplayNameXrefInfo(string fieldName, string displayName)
        {
            FieldName = fieldName;
            DisplayName = displayName;
        }

        public string FieldName { get; private set; }
        public string DisplayName { get; private set; }
    }

    public class DataLoader
    {
        private readonly IImportExportService _importExport;
        /// <summary>
        /// One HttpClient shared by all DataLoader instances, so repeated downloads reuse it
        /// instead of creating a client per call.
        /// </summary>
        private static readonly HttpClient _httpClient = new HttpClient();

        public DataLoader()
        {
            _importExport = Ioc.Resolve<IImportExportService>();
        }

        /// <summary>
        /// Starts an update import of the given CSV lines under the current user and returns the id
        /// the service gives back, which may be null.
        /// </summary>
        public Guid? BeginUpdate(ImportExportObject objType, List<string> lines)
        {
            return _importExport.BeginUpdate(MakePrincipal(), objType, lines);
        }

        /// <summary>
        /// Same as BeginUpdate, but asks the service to create new records from the lines.
        /// </summary>
        public Guid? BeginCreate(ImportExportObject objType, List<string> lines)
        {
            return _importExport.BeginCreate(MakePrincipal(), objType, lines);
        }

        /// <summary>
        /// Refreshes ListCache after an import so cached lists pick up the records the import added
        /// or changed.
        /// </summary>
        public void ImportPostProcess()
        {
            ListCache.Refresh();
        }

        /// <summary>
        /// Asks for a target file first and calls the service only if the user confirms;
        /// filterDeleted true uses Export with an "export" name suffix, false uses ExportAll with
        /// "exportall".
        /// </summary>
        public void Export(bool filterDeleted, ImportExportObject objType)
        {
            Principal principal = MakePrincipal();

            SaveFileDialog dlg = new SaveFileDialog()
            {
                AddExtension = true,
                DefaultExt = ".csv",
                Filter = "CSV files (*.csv)|*.csv",
                FileName = Filename(principal.ActingAs.OrgId, objType, filterDeleted ? "export" : "exportall"),
            };

            if (dlg.ShowDialog() != DialogResult.OK) return;

            var result = (filterDeleted)
                ? _importExport.Export(principal, objType)
                : _importExport.ExportAll(principal, objType);

            // The success message with the row count appears only when the write succeeded;
            // cancelling the retry prompt ends without a message.
            bool fileSaved = TryFileActionWithRetryPrompt(() => File.WriteAllText(dlg.FileName, result.Csv), "Cannot Access File For Export");
            if (fileSaved)
            {
                MessageBox.Show(result.Rows.Count() + " " + EnumUtil.GetDescription(objType) + " exported successfully.");
            }
        }

        public IEnumerable<DataLoaderRunDto> GetDataLoaderHistory()
        {
            // Newest runs first, each wrapped in a DataLoaderRunDto for display.
            return _importExport.GetImportExportHistory(MakePrincipal()).OrderByDescending(o => o.RunDate).Select(s => new DataLoaderRunDto(s));
        }

        /// <summary>
        /// Builds the default name from the run's local time, org, object type, file kind and run
        /// type; for an Update run whose path equals ErrorFilePath, ignoring case, this gives
        /// &lt;yyyyMMdd-HHmmss&gt;-&lt;org&gt;-&lt;type&gt;-error-update-backup.
        /// </summary>
        public void GetCsvFile(DataLoaderRunDto run, string path)
        {
            Principal principal = MakePrincipal();

            string defaultFilenameInSaveDialog = run.RunDateLocal.ToString("yyyyMMdd-HHmmss") +
                string.Format("-{0}-{1}", principal.ActingAs.OrgId, run.ObjectType) +
                GetCsvFileKindName(run, path) + "-" + run.RunType.ToString().ToLowerInvariant() + "-backup";

            SaveFileDialog dlg = new SaveFileDialog()
            {
                AddExtension = true,
                DefaultExt = ".csv",
                Filter = "CSV files (*.csv)|*.csv",
                FileName = defaultFilenameInSaveDialog,
            };

            if (dlg.ShowDialog() != DialogResult.OK)
            { return; }

            IDeployment deployment = Ioc.Resolve<IDeployment>();
            // Localhost and Production deployments fetch the file over HTTP from the returned link. Every
            // other location gets a data URI that carries the bytes inline.
            if (deployment.Is == Location.Localhost || deployment.Is == Location.Production)
            {
                // DownloadRemoteFile is async void, so this returns before the download finishes
                // and its messages appear later.
                DownloadRemoteFile(path, dlg.FileName);
            }
            else
            {
                DownloadFileFromInMemoryStorage(path, dlg.FileName);
            }
        }

        /// <summary>
        /// This returns the path to the file that was created.
        /// It returns null if the process failed or was aborted by the user.
        /// </summary>
        /// <param name="templateObject"></param>
        /// <returns></returns>
        public string SaveTemplateFile(ImportExportObject templateObject)
        {
            SaveFileDialog dlg = new SaveFileDialog()
            {
                AddExtension = true,
                DefaultExt = ".csv",
                Filter = "CSV files (*.csv)|*.csv",
                FileName = $"{templateObject.ToString().ToLowerInvariant()}-create-template"
            };

            if (dlg.ShowDialog() != DialogResult.OK)
            { return null; }

            // The template lines are fetched only after the user has picked a path, and are joined
            // with the platform newline before writing.
            IEnumerable<string> csvLines = _importExport.GetCreateTemplate(MakePrincipal(), templateObject);

            bool fileSaved = TryFileActionWithRetryPrompt(() => File.WriteAllText(dlg.FileName, string.Join(Environment.NewLine, csvLines)), "Cannot Access File For Create Template");

            return fileSaved ? dlg.FileName : null;
        }

        /// <summary>
        /// Only the org/type/operation part is lower-cased: for org ORG1 and operation export, the
        /// name ends in -org1-&lt;type in lower case&gt;-export.csv after the timestamp.
        /// </summary>
        private string Filename(string orgId, ImportExportObject type, string operation)
        {
            return DateTime.Now.ToString("yyyyMMdd-HHmmss") + "-" + string.Format("{0}-{1}-{2}.csv", orgId, type, operation).ToLower();
        }

        /// <summary>
        /// Resolves the remote path to a link, downloads it as text and writes it to localPath.
        /// HTTP, IO and access errors are logged under the org id and reported to the user; other
        /// exceptions propagate.
        /// </summary>
        private async void DownloadRemoteFile(string remotePath, string localPath)
        {
            Principal principal = MakePrincipal();
            try
            {
                var fileUri = _importExport.GetCsvFileLink(principal, remotePath);

                using (var request = new HttpRequestMessage(HttpMethod.Get, fileUri))
                using (var response = await _httpClient.SendAsync(request))
                {
                    response.EnsureSuccessStatusCode();
                    string csv = await response.Content.ReadAsStringAsync();
                    File.WriteAllText(localPath, csv);
                    FileInfo savePath = new FileInfo(localPath);
                    MessageBox.Show("File: " + savePath.Name + " was saved successfully");
                }
            }
            catch (Exception e) when (e is HttpRequestException || e is IOException || e is UnauthorizedAccessException)
            {
                Ioc.Resolve<ILog>().Exception(e, principal.ActingAs.OrgId);
                MessageBox.Show("The file could not be saved: " + e.Message);
            }
        }

        /// <summary>
        /// Expects GetCsvFileLink to return a data URI with the bytes in base64; any other scheme
        /// writes nothing and shows no message.
        /// </summary>
        private void DownloadFileFromInMemoryStorage(string remotePath, string localPath)
        {
            Principal principal = MakePrincipal();
            try
            {
                Uri data = _importExport.GetCsvFileLink(principal, remotePath);
                if (data.Scheme.Equals("data", StringComparison.OrdinalIgnoreCase)) //Look for data: portion of the data uri
                {
                    const string dataHeader = "data:application/octet-stream;base64,";
                    // Cuts exactly the length of the expected header, so the link must begin with
                    // that header for the rest to be the base64 payload.
                    string base64Data = data.AbsoluteUri.Substring(dataHeader.Length); //remove the header
                    File.WriteAllBytes(localPath, Convert.FromBase64String(base64Data));
                    FileInfo savePath = new FileInfo(localPath);
                    MessageBox.Show("File: " + savePath.Name + " was saved successfully");
                }
            }
            catch (UriFormatException e)
            {
                Ioc.Resolve<ILog>().Exception(e, principal.ActingAs.OrgId);
            }
            catch (KeyNotFoundException e)
            {
                Ioc.Resolve<ILog>().Exception(e, principal.ActingAs.OrgId);
            }
        }

        /// <summary>
        /// Only Update runs have separate original, success and error files. The kind is chosen by
        /// comparing path with the run's stored paths, ignoring case, and any other path counts as
        /// the original. Other run types add nothing to the name.
        /// </summary>
        private static string GetCsvFileKindName(DataLoaderRunDto run, string path)
        {
            if (run.RunType == ImportExportRunType.Update)
            {
                if (path.Equals(run.ErrorFilePath, StringComparison.OrdinalIgnoreCase))
                {
                    return "-error";
                }
                else if (path.Equals(run.SuccessFilePath, StringComparison.OrdinalIgnoreCase))
                {
                    return "-success";
                }
                else
                {
                    return "-original";
                }
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Try performing a file IO action and gives the user an option to retry.
        /// This returns true as soon as the file has been accessed sucessfully.
        /// It returns false if an unrecoverable IO exception has occurred, or if the user decided to abort.
        /// </summary>
        /// <param name="fileIOAction">An action that performs an IO action that would require file access.</param>
        /// <param name="fileInUseCaption">Title for a file in use message.</param>
        public static bool TryFileActionWithRetryPrompt(Action fileIOAction, string fileInUseCaption = "Cannot Access File")
        {
            // Recursively try to access the file until success or the user has given up
            try
            {
                fileIOAction();
            }
            catch (IOException ex)
            {
                // Only IOExceptions whose text names a file held by another process get the
                // prompt; other IOExceptions are rethrown, and non-IO exceptions are not caught
                // here.
                if (ex.Message.Contains("The process cannot access the file"))
                {
                    // Replace "The process" in the message with ValvoTo because "The process" is too general and can be confused with any other processs.
                    string msg = ex.Message.Replace("The process", "ValvoTo");
                    msg += " Please close any programs that may be using the file (e.g., Excel) and try again.";

                    if (MessageBox.Show(msg, fileInUseCaption, MessageBoxButtons.RetryCancel) == DialogResult.Retry)
                    {
                        // Each retry adds a stack frame and runs the same action again, until it
                        // succeeds, fails another way or the user cancels.
                        return TryFileActionWithRetryPrompt(fileIOAction, fileInUseCaption); // Recursion
                    }

                    return false;
                }
                else
                { throw; }
            }

            return true;
        }

        /// <summary>
        /// Builds a new Principal on each call from TWUser.Instance, with one AuthenticatedUser as
        /// both ActingAs and LoggedInAs, so each call uses the current org and stockpoint.
        /// </summary>
        private Principal MakePrincipal()
        {
            AuthenticatedUser user = new AuthenticatedUser()
            {
                OrgId = TWUser.Instance.OrgId,
                CurrentStockpointId = TWUser.Instance.CurrentStockpointId,
                EmployeeId = TWUser.Instance.EntityId
            };

            return new Principal()
            {
                ActingAs = user,
                LoggedInAs = user
            };
        }
    }

    /// <summary>
    /// Copies every field of a service run record and adds display properties: RunDateLocal
    /// converts RunDate to local time, and the two string properties show enum descriptions instead
    /// of names.
    /// </summary>
    public class DataLoaderRunDto : ImportExportRun
    {
        public DateTime RunDateLocal { get => RunDate.LocalDateTime; }
        public string RunTypeString { get => EnumUtil.GetDescription(RunType); }
        public string ObjectTypeString { get => EnumUtil.GetDescription(ObjectType); }

        public DataLoaderRunDto(ImportExportRun baseClass)
        {
            ImportExportRunRecordId = baseClass.ImportExportRunRecordId;
            OrgId = baseClass.OrgId;
            UserId = baseClass.UserId;
            RunDate = baseClass.RunDate;
            RunType = baseClass.RunType;
            ObjectType = baseClass.ObjectType;
            ErrorRowsCount = baseClass.ErrorRowsCount;
            ErrorFilePath = baseClass.ErrorFilePath;
            OriginalRowsCount = baseClass.OriginalRowsCount;
            OriginalFilePath = baseClass.OriginalFilePath;
            SuccessRowsCount = baseClass.SuccessRowsCount;
            SuccessFilePath = baseClass.SuccessFilePath;
            ResultMessage = baseClass.ResultMessage;
        }
    }
}
