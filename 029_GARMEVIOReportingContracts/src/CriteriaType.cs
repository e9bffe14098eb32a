using System.ComponentModel;
namespace GARMEVIO.Reporting.Contracts
{
	/// <summary>
	/// Describes the junction type of the joining criteria row
	/// </summary>
	public enum CriteriaJunctionType
	{
		[Description("AND")]
		And,
		[Description("OR")]
		Or,
		[Description("")]
		None
	}
	/// <summary>
	/// Describes the operator type of the operand
	/// </summary>
	public enum CriteriaOperatorType
	{
		[Description("=")]
		Equal,
		[Description("<>")]
		NotEqual,
		[Description("<")]
		LessThan,
		[Description(">")]
		GreaterThan,
		[Description("<=")]
		LessThanOrEqual,
		[Description(">=")]
		GreaterThanOrEqual,
		[Description("AND")]
		And,
		[Description("OR")]
		Or,
		[Description("IN")]
		In,
		[Description("")]
		None
	}
}
