/*
 * Lists dashboard metrics as an enum with explicit integer codes: None is 0 and the rest run
 * without gaps from 1000 to 1032, so each metric has a distinct value.
 */
namespace GARMEVIO.Enterprise.Business.Dashboards
{
	public enum Metric
	{
		/// <summary>
		/// None keeps the default value 0, so an unset Metric field or default(Metric) reads as no
		/// metric.
		/// </summary>
		None = 0,

		//Work order
		AvgAgeOfOverdueWOs = 1000,
		AvgAgeOfOverduePOs = 1001,
		UniquePOsByVendor = 1002,
		TotalValueOfPOsByVendor = 1003,
		NumberOfWorkOrdersCreated = 1004,

		// Purchasing
		ValueOfItemsReceivedInPeriod = 1005,

		// Service Center
		NumberOfPendingServiceRequests = 1006,

		// Work Orders
		OverdueWorkOrdersByCategory = 1007,

		//Materials
		MaterialsShrinkage = 1008,
		MaterialValueInStockByCategory = 1009,

		//Transfer widgets
		TransferCountByAsignee = 1010,
		TransferCountByCategory = 1011,
		TransferCount = 1012,

		//Tool widgets
		TotalToolValue = 1013,
		ToolsInStock = 1014,

		//Materials widgets
		TotalValueOfTransfersTE = 1015,
		TotalValueOfTransfersMC = 1016,
		PercentOfTotalToolValueOut = 1017,
		ToolAndEquipmentByCategoryTop10 = 1018,
		ToolAndEquipmentByAssignmentTop10 = 1019,
		PercentOfPickTicketLinesFilled = 1020,
		ValueOfToolsLost = 1021,
		ToolsOutOfStock = 1022,
		ToolsBeyondReturnDate = 1023,
		ToolsRetired = 1024,
		ToolLossPercentOver90Days = 1025,
		MaterialsInStock = 1026,
		PercentOfTotalMaterialValueOut = 1027,
		MaterialsOut = 1028,
		TotalMaterialValue = 1029,
		/// <summary>
		/// Values are set explicitly rather than by position, so moving a member between groups
		/// does not change its number.
		/// </summary>
		PercentOfPickTicketLinesFilledGauge = 1030,

		//Service Center
		AverageTimeForHandlingServiceRequests = 1031,

		//Materials
		MaterialValueInStockByAssignment = 1032
	}
}
