/*
 * Supplies list data for a report parameter, with display and value member names and an optional
 * select row.
 */
using GARMEVIO.Enterprise.Business.Lists.Share;

namespace GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders
{

	public interface IParamDataProvider
    {
        object Data { get; }

		string DisplayMember { get; set; }

		string ValueMember { get; set; }

		bool AddSelectRow { get; set; }

		IListItem ListItem { get; }

        void Clear();
    }
}
