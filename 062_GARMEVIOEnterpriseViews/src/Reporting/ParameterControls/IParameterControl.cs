/*
 * Contracts for report parameter controls. The base control carries the SQL parameter name,
 * operator, type and data provider, and returns values. The multi-select variant adds a list type
 * and a default-all flag. IListParameterControl does not extend the base and declares its own
 * ListType.
 */
using System.Collections.Generic;
using System.Drawing;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders;


namespace GARMEVIO.Enterprise.Views.Reporting.ParameterControls
{
	public interface IListParameterControl
	{
		string ParameterName { get; set; }

		ListType ListType { get; set; }
	}

	public interface IMultiSelectListParameterControl : IParameterControl
	{
		ListType ListType { get; set; }

		bool ListDefaultAllItems { get; set; }
	}

    public interface IParameterControl
    {
        ReportParameterType ParamType { get; set; }

        string SqlParameterName { get; set; }

        string SqlOperator { get; set; }

        IParamDataProvider DataProvider { get; set; }

        bool HasValue();

        List<object> GetValues();

		void Populate();

		void SizeToFit(Size size);
    }
}
