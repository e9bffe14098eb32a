/*
 * Forwards safety scan operations for a safety plan to a remote service: asset types, the scan
 * checklist, scan saves, lookups, deletes and user cross-references. Each method appends the
 * principal and its arguments under literal keys to a fresh contents collection from the base
 * class. It then sends the collection with a constant operation name through the base class's
 * SendRequest. Reads are typed to the list or DTO they return, while save and delete return
 * nothing. The service name set in the constructor is the state every call shares.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System;
    using System.Collections.Generic;
    using GARMEVIO.SafetyPlan.Contracts;
    using GARMEVIO.Users.Client;

    public class SafetyPlanSafetyScanServiceRemote: ApiClientBase, ISafetyPlanSafetyScanService
    {
        public SafetyPlanSafetyScanServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            ServiceName = "SafetyPlanSafetyScanService";
        }

        public List<AssetTypeDto> GetAssetTypes(Principal p)
        {
            var contents = GetContents();
            // Only the principal is sent, so the asset types returned are not tied to a plan or
            // scan.
            AppendContent(contents, "p", p);
            const string method = "GetAssetTypes";
            List<AssetTypeDto> result = this.SendRequest<List<AssetTypeDto>>(method, contents);
            return result;
        }

        public  List<SafetyScanChecklistDto> GetSafetyScanChecklist(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            const string method = "GetSafetyScanChecklist";
            List<SafetyScanChecklistDto> result = this.SendRequest<List<SafetyScanChecklistDto>>(method, contents);
            return result;
        }
        public  void SaveSafetyScan(Principal p, SafetyPlanScanDto scan, FrequencyDto frequency, List<SafetyPlanScanUserXRef> scanUsers)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "scan", scan);
            AppendContent(contents, "frequency", frequency);
            // The scan, its frequency and its user cross-references are sent together in one save
            // request.
            AppendContent(contents, "scanUsers", scanUsers);
            const string method = "SaveSafetyScan";
            SendRequest(method, contents);
        }

        public List<SafetyPlanScanDto> GetSafetyScans(Principal p, Guid SafetyplanHeaderId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            // The key keeps the parameter's exact casing, "SafetyplanHeaderId", and must match it
            // as written.
            AppendContent(contents, "SafetyplanHeaderId", SafetyplanHeaderId);
            const string method = "GetSafetyScans";
            List<SafetyPlanScanDto> result = this.SendRequest<List<SafetyPlanScanDto>>(method, contents);
            return result;
        }
        public  SafetyPlanScanDto GetSafetyScan(Principal p, Guid SafetyplanScanId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "SafetyplanScanId", SafetyplanScanId);
            const string method = "GetSafetyScan";
            SafetyPlanScanDto result = this.SendRequest<SafetyPlanScanDto>(method, contents);
            return result;
        }
        /// <summary>
        /// Unlike the delete methods in the other classes, this one takes its ids as an array, not
        /// a List.
        /// </summary>
        public  void DeleteSafetyScan(Principal p, Guid[] SafetyplanScanIds)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            // The whole array is sent under one key, so several scans are deleted in a single
            // request.
            AppendContent(contents, "SafetyplanScanIds", SafetyplanScanIds);
            const string method = "DeleteSafetyScan";
            SendRequest(method, contents);
        }

        public  List<SafetyPlanScanUserXRef> GetSafetyScanUsersXRef(Principal principal, Guid SafetyplanScanId)
        {
            var contents = GetContents();
            // The principal is keyed "principal" here rather than "p", and the scan id keeps its
            // capital S.
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "SafetyplanScanId", SafetyplanScanId);
            const string method = "GetSafetyScanUsersXRef";
            List<SafetyPlanScanUserXRef> result = this.SendRequest<List<SafetyPlanScanUserXRef>>(method, contents);
            return result;
        }
    }
}
