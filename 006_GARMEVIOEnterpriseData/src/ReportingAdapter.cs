/*
 * Adapts an IReportingService for the enterprise layer by translating enterprise model types into
 * reporting contract types before each call and mapping the returned DTOs back into enterprise
 * models. Organisation and user identity are never taken from the caller's criteria but from the
 * static UserInfo members, so those must be set before any request method runs. Report-start calls
 * return the Guid the service hands back, while definition lookups go through GetReportById and
 * its nested mapping chain. A group maps its report definitions, and each definition in turn maps
 * its alternates, parameters, sort options and parameter list type.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.Reporting;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Reporting.Contracts;
using GARMEVIO.Users.Client;
using ReportGroupType = GARMEVIO.Enterprise.Models.Common.E.ReportGroupType;

namespace GARMEVIO.Enterprise.Data
{
    public class ReportingAdapter : IReportingAdapter
    {
        #region Constructor

        /// <summary>
        /// Set only by the constructor; it is not checked for null, so a missing service surfaces
        /// on the first method call rather than at construction.
        /// </summary>
        private readonly IReportingService _service;

        public ReportingAdapter(IReportingService reporting)
        {
            _service = reporting;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns the Guid from BeginGetReportData unchanged; Convert replaces the organisation
        /// and requester with the UserInfo values.
        /// </summary>
        public System.Guid GetReportData(Enterprise.Models.Reporting.ReportingCriteria reportingCriteria)
        {
            var response = _service.BeginGetReportData(Convert(reportingCriteria));
            return response;
        }

        public System.Guid GetReportDataWithValues(Enterprise.Models.Reporting.ReportingCriteria reportingCriteria, string[] values)
        {
            // ToList copies the array into a List for the contract call; a null values array makes
            // ToList throw ArgumentNullException before the service is reached.
            var response = _service.BeginGetReportDataWithValues(Convert(reportingCriteria), values.ToList());
            return response;
        }

        public List<ReportXRef> GetAvailableReports(string context)
        {
            // The three true flags are passed through as they stand, the same as in GetReportById,
            // GetReportGroups and GetReportsByGroup.
            var response = _service.GetAvailableReports(context, true, true, true);
            return Map(response);
        }

        public Reportable GetReportById(System.Guid reportId)
        {
            var response = _service.GetReportDefinitionById(reportId, true, true, true);
            return Map(response);
        }

        public List<ReportAlternate> GetReportAlternatesById(System.Guid reportId)
        {
            // Each of the three single-list getters fetches and maps the whole definition, so
            // every call is a full service round trip plus mapping of all nested lists.
            var response = GetReportById(reportId);
            return response.Alternates;
        }

        public List<ReportGroup> GetReportGroups()
        {
            var  response = _service.GetReportGroups(true, true, true);
            return Map(response);
        }

        public List<Reportable> GetReportsByGroup(ReportGroupType group)
        {
            // The enterprise group enum is cast by its numeric value, so both enums must keep
            // matching numbers; an unmatched value is not rejected here and reaches the service as
            // an undefined value.
            var response = _service.GetReportsByGroup((GARMEVIO.Reporting.Contracts.ReportGroupType)group, true, true, true);
            return Map(response);
        }

        public List<Reportable> GetReportsByGroupId(System.Guid groupId)
        {
            // Unlike the other definition lookups, this passes false as the last flag.
            var response = _service.GetReportsByGroupId(groupId, true, true, false);
            return Map(response);
        }

        public List<Enterprise.Models.Reporting.ReportParameter> GetParameters(System.Guid reportId)
        {
            var response = GetReportById(reportId);
            return response.Parameters;
        }

        public List<ReportSort> GetSortsReportId(System.Guid reportId)
        {
            var response = GetReportById(reportId);
            return response.SortOptions;
        }

        public DataView GetReportHeaderInfo(System.Guid currentStockpoint)
        {
            // The organisation comes from UserInfo and only the stockpoint from the caller; the
            // DataView is built over the returned table rather than over a copy of it.
            DataTable dt = _service.GetReportHeaderInfo(UserInfo.OrgId, currentStockpoint);
            return new DataView(dt);
        }

        /// <summary>
        /// Splits the mixed parameters list by runtime type into contract view parameters,
        /// in-clause parameters and key/value entries, keeping the input order within each group.
        /// It then builds the principal from UserInfo and starts the report. Example: one
        /// ViewParameter, one InClause and one KeyValuePair give one entry in each of the two lists
        /// and one extra dictionary entry.
        /// </summary>
        public System.Guid GetReportJobId(string orgId, View view, List<object> parameters, List<object> sortOption,Dictionary<string, object> keyValueParameters)
        {
            System.Guid response;
            var ViewParameters = new List<GARMEVIO.Reporting.Contracts.ViewParameter>();
            var InClauseParameters = new List<InClauseViewParameter>();

            // A null parameters list throws at the foreach; an empty list just sends two empty
            // lists.
            foreach (object parameter in parameters)
            {
                if (parameter is Enterprise.Models.Reporting.ViewParameter)
                {
                    Enterprise.Models.Reporting.ViewParameter viewParameter = parameter as Enterprise.Models.Reporting.ViewParameter;
                    // Only table, field, operator and value are carried across, in that
                    // constructor order.
                    GARMEVIO.Reporting.Contracts.ViewParameter item = new GARMEVIO.Reporting.Contracts.ViewParameter(viewParameter.CriteriaTable, viewParameter.CriteriaField, viewParameter.Operator, viewParameter.Value);
                    ViewParameters.Add(item);
                }
                else if (parameter is InClause)
                {
                    InClause parameterInClause = parameter as InClause;
                    // ConditionalOperator is cast by number to the contract junction type, so its
                    // values must line up with CriteriaJunctionType.
                    InClauseViewParameter item = new InClauseViewParameter { FieldName = parameterInClause.FieldName, FullFieldName = parameterInClause.FullFieldName, JunctionType = (GARMEVIO.Reporting.Contracts.CriteriaJunctionType)parameterInClause.ConditionalOperator, TableName = parameterInClause.TableName,Values = parameterInClause.Values };
                    InClauseParameters.Add(item);
                }
                else if(parameter is KeyValuePair<string, object> valuePairParameter)
                { 
                    // The pair is added into the caller's own dictionary, so the caller sees it
                    // after the call returns; a key already present makes Dictionary.Add throw
                    // ArgumentException and stops the request.
                    keyValueParameters.Add(valuePairParameter.Key, valuePairParameter.Value);        
                }
                else
                {
                    // Any other entry type aborts the whole call before the service is contacted,
                    // even if earlier entries were already converted.
                    throw new System.ArgumentOutOfRangeException("Unknown parameter type " + parameter.GetType());
                }
            }

            // The same user object fills both ActingAs and LoggedInAs, so the request always acts
            // as the logged-in UserInfo user.
            var AuthenticatedUser = new AuthenticatedUser
            {
                OrgId = UserInfo.OrgId,
                CurrentStockpointId = UserInfo.CurrentStockpointId,
                EmployeeId = UserInfo.EntityId
            };

            var principal = new Principal
            {
                ActingAs = AuthenticatedUser,
                LoggedInAs = AuthenticatedUser
            };

            var viewSortOptions = new List<GARMEVIO.Reporting.Contracts.ViewParameter>();
            // A null sort list is allowed and sends an empty list; entries that are not
            // ViewParameter are skipped silently here, unlike in the parameters loop, which
            // throws.
            if (sortOption != null)
            { 
                foreach (var sortParameter in sortOption)
                {
                    if (sortParameter is Enterprise.Models.Reporting.ViewParameter viewSortOptionParameter)
                    {
                        viewSortOptions.Add(new GARMEVIO.Reporting.Contracts.ViewParameter(viewSortOptionParameter.CriteriaTable, viewSortOptionParameter.CriteriaField, viewSortOptionParameter.Operator, viewSortOptionParameter.Value));
                    }
                }
            }

            // The enterprise View value is cast numerically to the contract ReportType, so the two
            // enums must share numbering.
            response = _service.BeginGetReportData(principal, (GARMEVIO.Reporting.Contracts.ReportType)view, ViewParameters, InClauseParameters, viewSortOptions, keyValueParameters);
            
            return response;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// The organisation and requester fields are filled from UserInfo whatever the caller's
        /// criteria hold. Each criteria entry is converted in order, and a null CriteriaPropsList
        /// makes Select throw ArgumentNullException.
        /// </summary>
        private GARMEVIO.Reporting.Contracts.ReportingCriteria Convert(Enterprise.Models.Reporting.ReportingCriteria criteria)
        {
            var crit = new GARMEVIO.Reporting.Contracts.ReportingCriteria
            {
                ViewTypeStr = criteria.ViewTypeStr,
                OrgId = UserInfo.OrgId,
                RequestedById = UserInfo.EntityId,
                CriteriaPropsList = criteria.CriteriaPropsList.Select(Convert).ToList()
            };
            return crit;
        }

        /// <summary>
        /// All three enum fields are cast by numeric value between the enterprise and contract
        /// enums; the string and flag fields are copied as they are.
        /// </summary>
        private GARMEVIO.Reporting.Contracts.CriteriaProperties Convert(Enterprise.Models.Reporting.CriteriaProperties props)
        {
            var cProps = new GARMEVIO.Reporting.Contracts.CriteriaProperties
            {
                PrefixJunction = (GARMEVIO.Reporting.Contracts.CriteriaJunctionType)props.PrefixJunction,
                LeftOperand = props.LeftOperand,
                OperatorType = (GARMEVIO.Reporting.Contracts.CriteriaOperatorType)props.OperatorType,
                RightOperand = props.RightOperand,
                SuffixJunction = (GARMEVIO.Reporting.Contracts.CriteriaJunctionType)props.SuffixJuction,
                EnclosingParenthesis = props.EnclosingParenthesis,
                RightOperandInSingleQuotes = props.RightOperandInSingleQuotes
            };
            return cProps;
        }

        /// <summary>
        /// Alternates, Parameters and SortOptions must each be non-null, because Select throws
        /// ArgumentNullException on a null source. The Group and ViewEnum fields are cast
        /// numerically, and a parameter whose list type has no mapping makes the whole definition
        /// fail to map.
        /// </summary>
        private Reportable Map(ReportDefinitionDto from)
        {
            var to = new Reportable
            {
                Alternates = from.Alternates.Select(Map).ToList(),
                DefaultReportContainer = from.DefaultReportContainer,
                DefaultReportName = from.DefaultReportName,
                Description = from.Description,
                DisplayOrder = from.DisplayOrder,
                Group = (GARMEVIO.Enterprise.Models.Common.E.ReportGroupType)from.Group,
                GroupId = from.GroupId,
                Parameters = from.Parameters.Select(Map).ToList(),
                PreviewImageName = from.PreviewImageName,
                ReportId = from.ReportId,
                SortOptions = from.SortOptions.Select(Map).ToList(),
                Title = from.Title,
                UserControl = from.UserControl,
                ViewEnum = (GARMEVIO.Enterprise.Models.Common.E.View)from.ViewEnum,
            };
            return to;
        }

        /// <summary>
        /// Plain field copy from the contract alternate to the enterprise model.
        /// </summary>
        private ReportAlternate Map(ReportAlternateDto from)
        {
            var to = new ReportAlternate
            {
                Container = from.Container,
                IsDefaultAlternate = from.IsDefaultAlternate,
                Name = from.Name,
                Title = from.Title
            };
            return to;
        }

        /// <summary>
        /// The three enum fields are cast by number; ListType goes through the nullable mapping
        /// below, so a null list type stays null while an unmapped one throws.
        /// </summary>
        private Enterprise.Models.Reporting.ReportParameter Map(GARMEVIO.Reporting.Contracts.ReportParameter from)
        {
            var to = new Enterprise.Models.Reporting.ReportParameter
            {
                DataProviderClass = from.DataProviderClass,
                DisplayControl = (GARMEVIO.Enterprise.Models.Common.E.ReportDisplayControl)from.DisplayControl,
                DisplayOrder = from.DisplayOrder,
                DisplayPrompt = from.DisplayPrompt,
                IsDefaultParameter = from.IsDefaultParameter,
                ParameterId = from.ParameterId,
                SqlColumnName = from.SqlColumnName,
                SqlOperator = (GARMEVIO.Enterprise.Models.Common.E.CriteriaOperatorType)from.SqlOperator,
                Type = (GARMEVIO.Enterprise.Models.Common.E.ReportParameterType)from.Type,
                Value = from.Value,
                ListType = Map(from.ListType),
                ListDefaultAllItems = from.ListDefaultAllItems
            };
            return to;
        }

        /// <summary>
        /// Copies only the column name and display value.
        /// </summary>
        private ReportSort Map(ReportSortOption from)
        {
            var to = new ReportSort
            {
                ColumnName = from.ColumnName,
                DisplayValue = from.DisplayValue
            };
            return to;
        }

        /// <summary>
        /// Maps groups in their input order; a null list throws ArgumentNullException from Select.
        /// </summary>
        private List<ReportGroup> Map(List<ReportGroupDto> from)
        {
            var to = from.Select(Map).ToList();
            return to;
        }

        /// <summary>
        /// Reports go through the definition list overload, so every group returned by
        /// GetReportGroups carries fully mapped definitions, and a failure in any one of them fails
        /// the whole call.
        /// </summary>
        private ReportGroup Map(ReportGroupDto from)
        {
            var to = new ReportGroup
            {
                DisplayInModule = from.DisplayInModule,
                DisplayName = from.DisplayName,
                DisplayOrder = from.DisplayOrder,
                GroupId = from.GroupId,
                IconName = from.IconName,
                Options = from.Options,
                Reports = Map(from.Reports)
            };
            return to;
        }

        /// <summary>
        /// Shared by GetReportsByGroup, GetReportsByGroupId and group mapping; order is kept.
        /// </summary>
        private List<Reportable> Map(List<ReportDefinitionDto> from)
        {
            var to = from.Select(Map).ToList();
            return to;
        }

        private List<ReportXRef> Map(List<ReportXRefDto> from)
        {
            var to = from.Select(Map).ToList();
            return to;
        }

        /// <summary>
        /// BaseReport is mapped with the full definition mapping, so the same non-null list rules
        /// apply to it.
        /// </summary>
        private ReportXRef Map(ReportXRefDto from)
        {
            var to = new ReportXRef
            {
                BaseReport = Map(from.BaseReport),
                PKColumnName = from.PKColumnName
            };
            return to;
        }


        /// <summary>
        /// Translates the lists contract enum to the enterprise ListType by name rather than by
        /// number, because several names differ. For example, Stockpoints maps to StockLocations,
        /// Vendor to Vendors and CategoryAll to CategoriesMasters.
        /// </summary>
        private ListType? Map(GARMEVIO.Lists.Contracts.ListTypes? listTypes)
        {
            // A parameter with no list type yields null instead of reaching the switch.
            if (listTypes == null) return null;
            switch (listTypes.Value)
            {
                case GARMEVIO.Lists.Contracts.ListTypes.Stockpoints:
                    return ListType.StockLocations;

                case GARMEVIO.Lists.Contracts.ListTypes.Vendor:
                    return ListType.Vendors;

                case GARMEVIO.Lists.Contracts.ListTypes.Customers:
                    return ListType.Customers;

                case GARMEVIO.Lists.Contracts.ListTypes.CategoryAll:
                    return ListType.CategoriesMasters;

                case GARMEVIO.Lists.Contracts.ListTypes.CategoryTools:
                    return ListType.CategoriesTools;

                case GARMEVIO.Lists.Contracts.ListTypes.CategoryMaterial:
                    return ListType.CategoriesMaterials;

                case GARMEVIO.Lists.Contracts.ListTypes.CategoryTemplates:
                    return ListType.CategoriesTemplates;

                case GARMEVIO.Lists.Contracts.ListTypes.Uom:
                    return ListType.UnitsOfMeasure;

                case GARMEVIO.Lists.Contracts.ListTypes.Certification:
                    return ListType.Certifications;

                case GARMEVIO.Lists.Contracts.ListTypes.Class:
                    return ListType.ItemClasses;

                case GARMEVIO.Lists.Contracts.ListTypes.CostCenter:
                    return ListType.CostCenters;

                case GARMEVIO.Lists.Contracts.ListTypes.CostCode:
                    return ListType.CostCodes;

                case GARMEVIO.Lists.Contracts.ListTypes.DescriptionTools:
                    return ListType.Descriptions;

                case GARMEVIO.Lists.Contracts.ListTypes.Employee:
                    return ListType.Employees;

                case GARMEVIO.Lists.Contracts.ListTypes.Locations:
                    return ListType.Locations;

                case GARMEVIO.Lists.Contracts.ListTypes.Entities:
                    return ListType.Entities;

                case GARMEVIO.Lists.Contracts.ListTypes.Manufacturer:
                    return ListType.Manufacturers;

                case GARMEVIO.Lists.Contracts.ListTypes.StatusCode:
                    return ListType.StatusCodes;

                case GARMEVIO.Lists.Contracts.ListTypes.TransferrableEntities:
                    return ListType.TransferrableEntities;

                case GARMEVIO.Lists.Contracts.ListTypes.Contractors:
                    return ListType.Contractors;

                case GARMEVIO.Lists.Contracts.ListTypes.Departments:
                    return ListType.Departments;

                case GARMEVIO.Lists.Contracts.ListTypes.CycleCounts:
                    return ListType.CycleCounts;

                case GARMEVIO.Lists.Contracts.ListTypes.EmployeeTypes:
                    return ListType.EmployeeTypes;

                case GARMEVIO.Lists.Contracts.ListTypes.ShippingMethods:
                    return ListType.ShippingMethods;

                case GARMEVIO.Lists.Contracts.ListTypes.ServiceClasses:
                    return ListType.ServiceClasses;

                case GARMEVIO.Lists.Contracts.ListTypes.EntitiesLite:
                    return ListType.EntitiesLite;

                case GARMEVIO.Lists.Contracts.ListTypes.CostCentersLite:
                    return ListType.CostCentersLite;

                case GARMEVIO.Lists.Contracts.ListTypes.CostCodesLite:
                    return ListType.CostCodesLite;

                case GARMEVIO.Lists.Contracts.ListTypes.TransferrableEmployees:
                    return ListType.TransferrableEmployees;

                case GARMEVIO.Lists.Contracts.ListTypes.TransferrableLocations:
                    return ListType.TransferrableLocations;

                case GARMEVIO.Lists.Contracts.ListTypes.TransferrableStockLocations:
                    return ListType.TransferrableStockLocations;

                case GARMEVIO.Lists.Contracts.ListTypes.RetirementTypes:
                    return ListType.RetirementTypes;

                // Any contract value without a case, including one added later, throws
                // ArgumentException. That exception propagates out through every definition lookup
                // that reaches this parameter.
                default:
                    throw new System.ArgumentException("listTypes");
            }
        }
        #endregion
    }
}
