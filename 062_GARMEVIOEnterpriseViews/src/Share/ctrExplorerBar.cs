/*
 * Builds the side navigation pane: a designer-built explorer bar of groups and items, extended at
 * construction with catalog and report items and then shown, hidden or trimmed by feature flags
 * and user rights. Each group and item carries a navigation target in its Tag. A click checks the
 * group's entitlement, then any check tied to that target. It then opens a dialog or navigates the
 * injected shell work item, and report items also select their report group. A product tier change
 * re-enables or disables items group by group.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;

using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Numbering.Contracts;
using CyriVel;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Properties;

using Microsoft.Practices.CompositeUI.SmartParts;

namespace GARMEVIO.Enterprise.Views.Share
{
	[SmartPart]
	public class ctrExplorerBar : TWUserControl
	{
		/// <summary>
		/// Navigation targets stored in the Tag of the report items added at runtime;
		/// GetReportGroup maps each back to a ReportGroupType, so every value must stay distinct
		/// and have a case there.
		/// </summary>
		private const string NavToolReports = "NavToolReports";
		private const string NavConsumableReports = "NavConsumableReports";
		private const string NavTransferReports = "NavTransferReports";
		private const string NavServiceReports = "NavServiceReports";
		private const string NavPurchasingReports = "NavPurchasingReports";
		private const string NavBillingReports = "NavBillingReports";
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar explorerBar;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Injected by the composite UI container; both click handlers navigate through it, so it
		/// must be set before the user can click.
		/// </summary>
		[Microsoft.Practices.CompositeUI.ServiceDependency]
		public CAB.ShellWorkItem WorkItem { private get; set; }

		private System.ComponentModel.IContainer components = null;

		public ctrExplorerBar()
		{
			// Must run first: RecolorControls, InitializeExplorerBar and the GetItemByKey lookups
			// below all use the groups and items it creates.
			this.InitializeComponent();

			RecolorControls();

			// One adapter instance is resolved and handed to InitializeExplorerBar, so all flag
			// reads in construction go through it.
			var flags = GARMEVIO.Enterprise.Business.Ioc.Resolve<IFlagsAdapter>();

			InitializeExplorerBar(flags);

			// These lookups use designer item Keys; items from CreateExplorerBarItem are keyed by
			// their display text, so they can't be found this way by a navigation target.
			explorerBar.GetItemByKey("sec_02_30_00_VendorPricing").Visible = TWUser.Instance.VendorPricingEnabled;

			// Active Sessions needs both the admin role and the flag; the next two items are
			// forced visible whatever the designer set.
			explorerBar.GetItemByKey("ViewActiveSessions").Visible = TWUser.Instance.IsAdmin && flags.GetFlag("ViewActiveSessions", false);
			explorerBar.GetItemByKey("UserPreferences").Visible = true;
			explorerBar.GetItemByKey("DataLoader").Visible = true;
			explorerBar.GetItemByKey("Integrations").Visible = flags.GetFlag("ViewIntegrations", false);
		}

		/// <summary>
		/// Appends runtime items after the designer items of each group, in call order; e.g.
		/// Reporting ends up with "Reports", then "Custom Reports" and "Scheduled Reports".
		/// </summary>
		private void InitializeExplorerBar(IFlagsAdapter flags)
		{
			// Tools & Equipment
			AddExplorerBarItem("T_And_E", "View Catalog", "sec_00_97_00_ViewSearchCatalogTools", Resources.ShoppingCart1);
			AddExplorerBarReportItem("T_And_E", NavToolReports);

			// Materials & Consumables
			AddExplorerBarItem("M_And_C", "View Catalog", "sec_00_97_00_ViewSearchCatalogMaterials", Resources.ShoppingCart1);
			AddExplorerBarReportItem("M_And_C", NavConsumableReports);

			// Pick Tickets & Transfers
			AddExplorerBarItem("PT_And_T", "Count Inventory", "sec_00_81_00_BrowseCountTickets", Resources.Task_48);
			AddExplorerBarReportItem("PT_And_T", NavTransferReports);

			var requisitionsEnabled = flags.GetFlag("ViewRequisitions", false);
			UltraExplorerBarGroup reqGroup = explorerBar.Groups["Requisitions"];
			// With the flag off the group is both hidden and disabled.
			reqGroup.Enabled = reqGroup.Visible = requisitionsEnabled;

			// Service & Calibration
			AddExplorerBarItem("S_And_C", "Browse Service Schedule", "sec_01_00_00_BrowseServiceSchedule", Resources.service_calendar);
			AddExplorerBarReportItem("S_And_C", NavServiceReports);

			// Purchasing & Receiving   
			AddExplorerBarReportItem("P_And_R", NavPurchasingReports);

			// Job Cost & Billing
			AddExplorerBarReportItem("JC_And_B", NavBillingReports);
			// EnableExplorerBarGroupItems runs only from this event, so item enabled state keeps
			// its designer values until the first tier change.
			TWUser.Instance.Entitlements.ProductTierChanged += ProductTierChanged;

			// Reporting
			AddExplorerBarItem("Reporting", "Reports", "Reporting", Resources.Report);

			// Adding these items only controls what is listed; explorerBar_ItemClick still checks
			// each one's permission on click.
			if (TWUser.Instance.IsSuperUser || flags.GetFlag("ShowCustomReports", false))
			{
				AddExplorerBarItem("Reporting", "Custom Reports",
					"sec_05_50_00_CustomReports", Resources.Report_Design);
				AddExplorerBarItem("Reporting", "Scheduled Reports",
					"sec_05_60_00_ScheduledReports", Resources.CalendarNew);
			}

			// Without the pilot flag or super-user rights the Sensors item is removed outright,
			// not just hidden, so later lookups by that key in the group find nothing.
			if (!flags.GetFlag("IotPilot", false) && !TWUser.Instance.IsSuperUser)
			{
				var adminGroup = explorerBar.Groups["grpAdministration"];
				adminGroup.Items.RemoveAt(adminGroup.Items.IndexOf("Sensors"));
			}
		}

		/// <summary>
		/// Every report item gets the text and therefore the Key "Reports"; only the Tag tells them
		/// apart.
		/// </summary>
		private void AddExplorerBarReportItem(string groupKey, string navConstant)
		{
			AddExplorerBarItem(groupKey, "Reports", navConstant, Resources.Transaction);
		}

		private void AddExplorerBarItem(string groupKey, string text, string navConstant, System.Drawing.Bitmap image)
		{
			explorerBar.Groups[groupKey].Items.Add(CreateExplorerBarItem(text, navConstant, image));
		}

		private UltraExplorerBarItem CreateExplorerBarItem(string text, string navConstant, System.Drawing.Bitmap image)
		{
			// Tag holds the target read by explorerBar_ItemClick and GetReportGroup; Key
			// duplicates the display text.
			var item = new UltraExplorerBarItem() { Tag = navConstant, Text = text, Key = text };
			item.Settings.AppearancesSmall.Appearance.Image = image;
			return item;
		}

		/// <summary>
		/// For each group with a Tag, sets all its items enabled or disabled by entitlement to that
		/// Tag; e.g. if the user is not entitled to "JC_And_B", all six billing items plus the
		/// runtime "Reports" item are disabled. Groups without a Tag are left unchanged.
		/// </summary>
		private void EnableExplorerBarGroupItems()
		{
			using (var groupEnumerator = explorerBar.Groups.GetEnumerator())
				while (groupEnumerator.MoveNext())
				{
					if (groupEnumerator.Current.Tag != null)
					{
						var reportGroupType = groupEnumerator.Current.Tag.ToString();
						var isEntitled = TWUser.Instance.IsEntitledTo(reportGroupType);

						using (var itemsEnumerator = groupEnumerator.Current.Items.GetEnumerator())
							while (itemsEnumerator.MoveNext())
							{
								itemsEnumerator.Current.Settings.Enabled = isEntitled ? DefaultableBoolean.True : DefaultableBoolean.False;
							}
					}
				}
		}

		private void ProductTierChanged(object sender, EventArgs e)
		{
			EnableExplorerBarGroupItems();
		}

		private void explorerBar_GroupClick(object sender, Infragistics.Win.UltraWinExplorerBar.GroupEventArgs e)
		{
			// A group header click navigates to the group's Tag as its home page once entitlement
			// passes; the wait cursor lasts for the navigation only.
			var homePage = e.Group.Tag.ToString();
			if (!IsEntitledTo(homePage))
				return;

			using (new WaitCursorChanger(this))
			{
				WorkItem.Navigate(homePage);
			}
		}

		private void explorerBar_ItemClick(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
		{
			// Checks run in order and each returns early on failure: group entitlement first, then
			// item-specific checks, then the dialog or navigation.
			var groupHomePage = e.Item.Group.Tag.ToString();
			if (!IsEntitledTo(groupHomePage))
				return;

			var navConstant = e.Item.Tag.ToString();
			// Matched by Key because this item's Tag is a security code; super users skip both
			// checks, and on success the target becomes "DataLoader".
			if (e.Item.Key == "DataLoader")
			{
				if (!TWUser.Instance.IsSuperUser && !IsEntitledTo("DataLoader"))
				{
					return;
				}

				// The permission code passed here is the item's Tag,
				// "sec_07_30_00_ViewDataLoader".
				if (!TWUser.Instance.IsSuperUser && !UIUtility.HasPermissionExplainIfNot(e.Item.Tag.ToString(), "View Data Loader",
					"System > Data Loader > View"))
				{
					return;
				}

				navConstant = "DataLoader";
			}

			// The two billing export items open modal dialogs and never reach WorkItem.Navigate.
			if (navConstant == "BillingExportTemplates")
			{
				if (!UIUtility.HasPermissionExplainIfNot("sec_08_45_04", "view Export Templates", "Job Cost & Billing > Export Job Cost & Billing > Execute"))
				{
					return;
				}

				new GARMEVIO.Enterprise.Views.Billing.Export.ctrExportLayoutsList().ShowDialog();
			}
			else if (navConstant == "BillingExportData")
			{
				if (!UIUtility.HasPermissionExplainIfNot("sec_08_45_04", "Export Data", "Job Cost & Billing > Export Job Cost & Billing > Execute"))
				{
					return;
				}

				new GARMEVIO.Enterprise.Views.Billing.Export.ctrExport().ShowDialog();
			}
			else
			{
				// Every other item passes at most one of these target-specific checks, then
				// navigates.
				if (navConstant == "sec_07_10_00_ViewRoles")
				{
					if (!IsEntitledTo("RBAC"))
					{
						return;
					}
				}

				if (navConstant == "sec_06_05_01_CompanyDefaults")
				{
					if (!UIUtility.HasPermissionExplainIfNot("sec_06_05_01", "View Company Settings", "System > Company Defaults > View"))
					{
						return;
					}
				}

				if (navConstant == "sec_05_50_00_CustomReports")
				{
					if (!UIUtility.HasPermissionExplainIfNot("sec_05_50_00", "View Custom Reports", "Reports > Custom Reports > View"))
					{
						return;
					}
				}

				if (navConstant == "sec_05_60_00_ScheduledReports")
				{
					if (!UIUtility.HasPermissionExplainIfNot("sec_05_60_00", "View Scheduled Reports", "Reports > Scheduled Reports > View"))
					{
						return;
					}
				}

				if (navConstant == "sec_00_75_00_RequisitionsHome" || navConstant == "sec_00_75_00_YourRequisitions")
				{
					if (!UIUtility.HasPermissionExplainIfNot(navConstant, "View Requisitions", "Pick Tickets & Transfers > Pick Ticket > View"))
					{
						return;
					}
				}

				using (new WaitCursorChanger(this))
				{
					// Report items go to the Reporting view and then select their group; e.g.
					// "Reports" under Materials & Consumables has Tag NavConsumableReports, maps
					// to ConsumableReports, and needs "sec_05_15_00" before navigating. Any other
					// item navigates straight to its Tag.
					var reportGroup = GetReportGroup(e.Item);
					if (reportGroup != null)
					{
						if (!HasPermissionToReportGroup(reportGroup.Value))
						{
							return;
						}

						WorkItem.Navigate("Reporting");
						WorkItemRegistry.Instance.ReportingWI.SelectReportGroup(reportGroup.Value);
					}
					else
					{
						WorkItem.Navigate(navConstant);
					}
				}
			}
		}

		private ReportGroupType? GetReportGroup(Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem item)
		{
			// Stays null for any Tag outside the six report constants, which sends the click to
			// plain navigation.
			ReportGroupType? rtnGroup = null;

			switch (item.Tag.ToString())
			{
				case NavToolReports:
					rtnGroup = ReportGroupType.ToolReports;
					break;
				case NavConsumableReports:
					rtnGroup = ReportGroupType.ConsumableReports;
					break;
				case NavTransferReports:
					rtnGroup = ReportGroupType.TransferReports;
					break;
				case NavPurchasingReports:
					rtnGroup = ReportGroupType.PurchasingReports;
					break;
				case NavServiceReports:
					rtnGroup = ReportGroupType.ServiceReports;
					break;
				case NavBillingReports:
					rtnGroup = ReportGroupType.Billing;
					break;
			}

			return rtnGroup;
		}

		private bool HasPermissionToReportGroup(ReportGroupType reportGroup)
		{
			switch (reportGroup)
			{
				case ReportGroupType.ToolReports:
					return UIUtility.HasPermissionExplainIfNot("sec_05_40_00", "view Tool Reports", "Reports & Graphs > Tool Reports > View");

				case ReportGroupType.ConsumableReports:
					return UIUtility.HasPermissionExplainIfNot("sec_05_15_00", "view Consumable Reports", "Reports & Graphs > Consumable Reports > View");

				case ReportGroupType.TransferReports:
					return UIUtility.HasPermissionExplainIfNot("sec_05_45_00", "view Transfer Reports", "Reports & Graphs > Assignment Reports > View");

				case ReportGroupType.PurchasingReports:
					return UIUtility.HasPermissionExplainIfNot("sec_05_30_00", "view Purchasing Reports", "Reports & Graphs > Purchasing Reports > View");

				case ReportGroupType.ServiceReports:
					return UIUtility.HasPermissionExplainIfNot("sec_05_35_00", "view Service Reports", "Reports & Graphs > Service Reports > View");

				case ReportGroupType.Billing:
					return UIUtility.HasPermissionExplainIfNot("sec_05_10_00", "view Billing Reports", "Reports & Graphs > Billing Reports > View");

				// Not reached for values from GetReportGroup; any other group type is allowed
				// through.
				default:
					return true;
			}
		}

		private void RecolorControls()
		{
			ColorPalette palette = TWUser.Instance.BrandPalette;
			// A default palette leaves the designer colours; otherwise active headers, header
			// hot-track and item hot-track all take the brand gradient and text colour.
			if (!palette.IsDefault())
			{
				explorerBar.GroupSettings.AppearancesSmall.ActiveHeaderAppearance.BackColor = palette.GradientStart;
				explorerBar.GroupSettings.AppearancesSmall.ActiveHeaderAppearance.BackColor2 = palette.GradientEnd;
				explorerBar.GroupSettings.AppearancesSmall.ActiveHeaderAppearance.ForeColor = palette.ForeColor;

				explorerBar.GroupSettings.AppearancesSmall.HeaderHotTrackAppearance.BackColor = palette.GradientStart;
				explorerBar.GroupSettings.AppearancesSmall.HeaderHotTrackAppearance.BackColor2 = palette.GradientEnd;
				explorerBar.GroupSettings.AppearancesSmall.HeaderHotTrackAppearance.ForeColor = palette.ForeColor;

				explorerBar.ItemSettings.AppearancesSmall.HotTrackAppearance.BackColor = palette.GradientStart;
				explorerBar.ItemSettings.AppearancesSmall.HotTrackAppearance.BackColor2 = palette.GradientEnd;
				explorerBar.ItemSettings.AppearancesSmall.HotTrackAppearance.ForeColor = palette.ForeColor;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Twelve groups are added in display order, with Requisitions placed before Service &amp;
		/// Calibration. Group Keys are what Groups[...] looks up; the Recycle Bin and Feed
		/// Processing groups have only a Tag. Group and item Tags drive entitlement and navigation.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrExplorerBar));
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem8 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem55 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem10 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem12 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem13 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem15 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem16 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem18 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem22 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem25 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup28 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem28 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem32 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem33 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem34 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem35 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup10 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem49 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem50 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem51 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem52 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem53 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem54 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup30 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup31 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem67 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem68 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem69 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem70 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem71 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem72 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem73 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem74 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem75 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup40 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup46 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
			this.explorerBar = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.explorerBar)).BeginInit();
			this.SuspendLayout();
			// 
			// explorerBar
			// 
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.Color.Black;
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.explorerBar.Appearance = appearance1;
			this.explorerBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.explorerBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// Dashboards
			// 
			ultraExplorerBarGroup1.Key = "grpSystemDashboard";
			appearance38.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Chart_Line_T;
			ultraExplorerBarGroup1.Settings.AppearancesLarge.HeaderAppearance = appearance38;
			ultraExplorerBarGroup1.Tag = "Dashboards";
			ultraExplorerBarGroup1.Text = "System Dashboard";
			// 
			// Browse Tools
			// 
			ultraExplorerBarItem1.Key = "sec_00_15_00_BrowseTools";
			appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
			ultraExplorerBarItem1.Settings.AppearancesSmall.Appearance = appearance3;
			ultraExplorerBarItem1.Tag = "sec_00_15_00_BrowseTools";
			ultraExplorerBarItem1.Text = "Tools";
			// 
			// Browse Tool Masters
			// 
			ultraExplorerBarItem2.Key = "sec_00_10_00_BrowseToolMasters";
			appearance6.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Tools;
			ultraExplorerBarItem2.Settings.AppearancesSmall.ActiveAppearance = appearance6;
			appearance7.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Tools;
			ultraExplorerBarItem2.Settings.AppearancesSmall.Appearance = appearance7;
			ultraExplorerBarItem2.Settings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.True;
			ultraExplorerBarItem2.Tag = "sec_00_10_00_BrowseToolMasters";
			ultraExplorerBarItem2.Text = "Tool Models";
			// 
			// Browse Kits
			// 
			ultraExplorerBarItem3.Key = "sec_00_15_00_BrowseKits";
			appearance9.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Toolbox_Find;
			ultraExplorerBarItem3.Settings.AppearancesSmall.ActiveAppearance = appearance9;
			appearance10.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Toolbox_Find;
			ultraExplorerBarItem3.Settings.AppearancesSmall.Appearance = appearance10;
			ultraExplorerBarItem3.Tag = "sec_00_15_00_BrowseKits";
			ultraExplorerBarItem3.Text = "Tool Kits";
			// 
			// sec_00_45_00_BrowserLostBrowser
			// 
			ultraExplorerBarItem4.Key = "sec_00_45_00_BrowserLost";
			appearance12.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Tools_Stop;
			ultraExplorerBarItem4.Settings.AppearancesSmall.ActiveAppearance = appearance12;
			appearance13.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Tools_Stop;
			ultraExplorerBarItem4.Settings.AppearancesSmall.Appearance = appearance13;
			ultraExplorerBarItem4.Tag = "sec_00_45_00_BrowserLost";
			ultraExplorerBarItem4.Text = "Manage Retired Tools";
			// 
			// Tools & Equipment
			// 
			ultraExplorerBarGroup2.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem1,
            ultraExplorerBarItem2,
            ultraExplorerBarItem3,
            ultraExplorerBarItem4});
			appearance15.BorderAlpha = Infragistics.Win.Alpha.Transparent;
			ultraExplorerBarGroup2.ItemSettings.AppearancesSmall.Appearance = appearance15;
			ultraExplorerBarGroup2.ItemSettings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
			ultraExplorerBarGroup2.ItemSettings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.Tint;
			ultraExplorerBarGroup2.Key = "T_And_E";
			appearance17.Image = ((object)(resources.GetObject("appearance10.Image")));
			ultraExplorerBarGroup2.Settings.AppearancesLarge.Appearance = appearance17;
			appearance18.Image = ((object)(resources.GetObject("appearance11.Image")));
			ultraExplorerBarGroup2.Settings.AppearancesLarge.HeaderAppearance = appearance18;
			ultraExplorerBarGroup2.Settings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
			ultraExplorerBarGroup2.Tag = "T_And_E";
			ultraExplorerBarGroup2.Text = "Tools & Equipment";
			// 
			// Materials
			// 
			ultraExplorerBarItem7.Key = "sec_00_30_00_BrowseMaterials";
			appearance20.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Cargo_1_Find;
			ultraExplorerBarItem7.Settings.AppearancesSmall.ActiveAppearance = appearance20;
			appearance21.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Cargo_1_Find;
			ultraExplorerBarItem7.Settings.AppearancesSmall.Appearance = appearance21;
			ultraExplorerBarItem7.Tag = "sec_00_30_00_BrowseMaterials";
			ultraExplorerBarItem7.Text = "Materials";
			// 
			// Material Models
			// 
			ultraExplorerBarItem8.Key = "sec_00_25_00_BrowseMaterialsMasters";
			appearance23.Image = ((object)(resources.GetObject("appearance14.Image")));
			ultraExplorerBarItem8.Settings.AppearancesSmall.Appearance = appearance23;
			ultraExplorerBarItem8.Tag = "sec_00_25_00_BrowseMaterialsMasters";
			ultraExplorerBarItem8.Text = "Material Models";
			// 
			// Low Level Browser
			// 
			ultraExplorerBarItem55.Key = "sec_00_55_00_ViewLowLevels";
			appearance25.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Low_level_browser;
			ultraExplorerBarItem55.Settings.AppearancesSmall.ActiveAppearance = appearance25;
			appearance26.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Low_level_browser;
			ultraExplorerBarItem55.Settings.AppearancesSmall.Appearance = appearance26;
			ultraExplorerBarItem55.Tag = "sec_00_55_00_ViewLowLevels";
			ultraExplorerBarItem55.Text = "Low Level Browser";
			// 
			// Materials & Consumables
			// 
			ultraExplorerBarGroup3.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem7,
            ultraExplorerBarItem8,
            ultraExplorerBarItem55});
			ultraExplorerBarGroup3.Key = "M_And_C";
			appearance28.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Cargo_1_T;
			ultraExplorerBarGroup3.Settings.AppearancesLarge.ActiveHeaderAppearance = appearance28;
			appearance29.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Cargo_1_T;
			ultraExplorerBarGroup3.Settings.AppearancesLarge.Appearance = appearance29;
			appearance37.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Cargo_1_T;
			ultraExplorerBarGroup3.Settings.AppearancesLarge.HeaderAppearance = appearance37;
			ultraExplorerBarGroup3.Tag = "M_And_C";
			ultraExplorerBarGroup3.Text = "Materials & Consumables";
			// 
			// Transfer Tickets
			// 
			ultraExplorerBarItem10.Key = "sec_00_35_00_BrowserTransfers";
			appearance39.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Receipt_Find;
			ultraExplorerBarItem10.Settings.AppearancesSmall.ActiveAppearance = appearance39;
			appearance40.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Receipt_Find;
			ultraExplorerBarItem10.Settings.AppearancesSmall.Appearance = appearance40;
			ultraExplorerBarItem10.Tag = "sec_00_35_00_BrowserTransfers";
			ultraExplorerBarItem10.Text = "Transfer Tickets";
			// 
			// Pick Tickets
			// 
			ultraExplorerBarItem12.Key = "sec_00_75_00_BrowsePickTickets";
			appearance41.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Clipboard_Find;
			ultraExplorerBarItem12.Settings.AppearancesLarge.Appearance = appearance41;
			appearance42.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Clipboard_Find1;
			ultraExplorerBarItem12.Settings.AppearancesSmall.ActiveAppearance = appearance42;
			appearance47.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Clipboard_Find1;
			ultraExplorerBarItem12.Settings.AppearancesSmall.Appearance = appearance47;
			ultraExplorerBarItem12.Tag = "sec_00_75_00_BrowsePickTickets";
			ultraExplorerBarItem12.Text = "Pick Tickets";
			// 
			// sec_00_80_00_BrowseT
			// 
			appearance48.Image = ((object)(resources.GetObject("appearance25.Image")));
			ultraExplorerBarItem13.Settings.AppearancesSmall.Appearance = appearance48;
			ultraExplorerBarItem13.Tag = "sec_00_80_00_BrowsePickTicketTemplates";
			ultraExplorerBarItem13.Text = "Pick Ticket Templates";
			ultraExplorerBarItem13.Visible = false;
			// 
			// Templates
			// 
			ultraExplorerBarItem15.Key = "sec_00_25_00_BrowseTemplates";
			appearance50.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Selection_Find;
			ultraExplorerBarItem15.Settings.AppearancesSmall.ActiveAppearance = appearance50;
			appearance51.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Selection_Find;
			ultraExplorerBarItem15.Settings.AppearancesSmall.Appearance = appearance51;
			ultraExplorerBarItem15.Settings.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraExplorerBarItem15.Tag = "sec_00_25_00_BrowseTemplates";
			ultraExplorerBarItem15.Text = "Templates";
			// 
			// Pick Tickets & Transfers
			// 
			ultraExplorerBarGroup4.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem10,
            ultraExplorerBarItem12,
            ultraExplorerBarItem13,
            ultraExplorerBarItem15});
            ultraExplorerBarGroup4.Key = "PT_And_T";
            appearance52.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Clipboard_Edit_T;
            ultraExplorerBarGroup4.Settings.AppearancesLarge.ActiveHeaderAppearance = appearance52;
            appearance53.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Clipboard_Edit_T;
            ultraExplorerBarGroup4.Settings.AppearancesLarge.Appearance = appearance53;
			appearance57.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Clipboard_Edit_T;
			ultraExplorerBarGroup4.Settings.AppearancesLarge.HeaderAppearance = appearance57;
			ultraExplorerBarGroup4.Tag = "PT_And_T";
			ultraExplorerBarGroup4.Text = "Pick Tickets & Transfers";
			// 
			// Requisitions
			// 
			ultraExplorerBarItem16.Key = "RequisitionsHome";
			ultraExplorerBarItem16.Tag = "sec_00_75_00_RequisitionsHome";
			ultraExplorerBarItem16.Text = "Requisitions Home";

			appearance58.Image = Resources.Material;
			ultraExplorerBarItem16.Settings.AppearancesSmall.ActiveAppearance = appearance58;
			ultraExplorerBarItem16.Settings.AppearancesSmall.Appearance = appearance58;

			ultraExplorerBarItem18.Key = "YourRequisitions";
			ultraExplorerBarItem18.Tag = "sec_00_75_00_YourRequisitions";
			ultraExplorerBarItem18.Text = "Your Requistions";

			appearance59.Image = Resources.Material;
			ultraExplorerBarItem18.Settings.AppearancesSmall.ActiveAppearance = appearance59;
			ultraExplorerBarItem18.Settings.AppearancesSmall.Appearance = appearance59;

			ultraExplorerBarGroup6.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
			ultraExplorerBarItem16,
			ultraExplorerBarItem18});
			ultraExplorerBarGroup6.Key = "Requisitions";

			appearance60.Image = Resources.Material;
			ultraExplorerBarGroup6.Settings.AppearancesLarge.ActiveHeaderAppearance = appearance60;
			appearance61.Image = Resources.Material;
			ultraExplorerBarGroup6.Settings.AppearancesLarge.Appearance = appearance61;
			appearance62.Image = Resources.Material;
			ultraExplorerBarGroup6.Settings.AppearancesLarge.HeaderAppearance = appearance62;
			ultraExplorerBarGroup6.Tag = "Requisitions";
			ultraExplorerBarGroup6.Text = "Requisitions & Returns";

			// 
			// Service Requests
			// 
			ultraExplorerBarItem22.Key = "sec_01_00_00_ServiceBrowser";
			appearance63.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Spread_Sheet_Green_Find;
			ultraExplorerBarItem22.Settings.AppearancesSmall.ActiveAppearance = appearance63;
			appearance64.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Spread_Sheet_Green_Find;
			ultraExplorerBarItem22.Settings.AppearancesSmall.Appearance = appearance64;
			ultraExplorerBarItem22.Tag = "sec_01_00_00_ServiceBrowser";
			ultraExplorerBarItem22.Text = "Service Requests";
			// 
			// Work Orders
			// 
			ultraExplorerBarItem25.Key = "sec_01_00_00_WorkOrdersBrowser";
			appearance65.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Invoice_Find;
			ultraExplorerBarItem25.Settings.AppearancesSmall.ActiveAppearance = appearance65;
			appearance66.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Invoice_Find;
			ultraExplorerBarItem25.Settings.AppearancesSmall.Appearance = appearance66;
			ultraExplorerBarItem25.Tag = "sec_01_00_00_WorkOrdersBrowser";
			ultraExplorerBarItem25.Text = "Work Orders";
			// 
			// Service & Calibration
			// 
			ultraExplorerBarGroup5.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem22,
            ultraExplorerBarItem25});
            ultraExplorerBarGroup5.Key = "S_And_C";
            appearance67.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Invoice;
            ultraExplorerBarGroup5.Settings.AppearancesLarge.ActiveHeaderAppearance = appearance67;
			appearance69.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Invoice;
			ultraExplorerBarGroup5.Settings.AppearancesLarge.HeaderAppearance = appearance69;
			ultraExplorerBarGroup5.Tag = "S_And_C";
			ultraExplorerBarGroup5.Text = "Service & Calibration";
			// 
			// Purchase Orders
			// 
			ultraExplorerBarItem28.Key = "sec_02_05_00_POBrowser";
			appearance70.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Spread_Sheet_Red_Find;
			ultraExplorerBarItem28.Settings.AppearancesSmall.ActiveAppearance = appearance70;
			appearance76.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Spread_Sheet_Red_Find;
			ultraExplorerBarItem28.Settings.AppearancesSmall.Appearance = appearance76;
			ultraExplorerBarItem28.Tag = "sec_02_05_00_POBrowser";
			ultraExplorerBarItem28.Text = "Purchase Orders";
			// 
			// Receiving Tickets
			// 
			ultraExplorerBarItem32.Key = "sec_02_20_00_BrowseReceipts";
			appearance77.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Shipping_Box_Find;
			ultraExplorerBarItem32.Settings.AppearancesSmall.ActiveAppearance = appearance77;
			appearance78.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Shipping_Box_Find;
			ultraExplorerBarItem32.Settings.AppearancesSmall.Appearance = appearance78;
			ultraExplorerBarItem32.Tag = "sec_02_20_00_BrowseReceipts";
			ultraExplorerBarItem32.Text = "Receiving Tickets";
			// 
			// VendorPricing
			// 
			ultraExplorerBarItem33.Key = "sec_02_30_00_VendorPricing";
			appearance79.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.ShoppingCart1;
			ultraExplorerBarItem33.Settings.AppearancesLarge.Appearance = appearance79;
			appearance80.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.ShoppingCart1;
			ultraExplorerBarItem33.Settings.AppearancesSmall.Appearance = appearance80;
			ultraExplorerBarItem33.Tag = "sec_02_30_00_VendorPricing";
			ultraExplorerBarItem33.Text = "Grainger";
			// 
			// ultraExplorerBarItem34
			// 
			ultraExplorerBarItem34.Settings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.Separator;
			ultraExplorerBarItem34.Text = "New Item";
			ultraExplorerBarItem34.Visible = false;
			// 
			// Create PO
			// 
			ultraExplorerBarItem35.Key = "sec_02_10_01_CreatePurchaseOrder";
			appearance81.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Spread_Sheet_Red;
			ultraExplorerBarItem35.Settings.AppearancesSmall.ActiveAppearance = appearance81;
			appearance82.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Spread_Sheet_Red;
			ultraExplorerBarItem35.Settings.AppearancesSmall.Appearance = appearance82;
			ultraExplorerBarItem35.Tag = "sec_02_10_01_CreatePurchaseOrder";
			ultraExplorerBarItem35.Text = "Create PO";
			ultraExplorerBarItem35.Visible = false;
			// 
			// Purchasing & Receiving
			// 
			ultraExplorerBarGroup28.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem28,
            ultraExplorerBarItem32,
            ultraExplorerBarItem33,
            ultraExplorerBarItem34,
            ultraExplorerBarItem35});
			ultraExplorerBarGroup28.Key = "P_And_R";
			appearance83.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Spread_Sheet_Red;
			ultraExplorerBarGroup28.Settings.AppearancesLarge.ActiveAppearance = appearance83;
			appearance84.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Spread_Sheet_Red;
			ultraExplorerBarGroup28.Settings.AppearancesLarge.ActiveHeaderAppearance = appearance84;
			appearance85.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Spread_Sheet_Red;
			ultraExplorerBarGroup28.Settings.AppearancesLarge.Appearance = appearance85;
			appearance86.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Spread_Sheet_Red;
			ultraExplorerBarGroup28.Settings.AppearancesLarge.HeaderAppearance = appearance86;
			ultraExplorerBarGroup28.Tag = "P_And_R";
			ultraExplorerBarGroup28.Text = "Purchasing & Receiving";
			// 
			// ViewBillingBrowser
			// 
			ultraExplorerBarItem49.Key = "ViewBillingBrowser";
			appearance87.Image = ((object)(resources.GetObject("appearance47.Image")));
			ultraExplorerBarItem49.Settings.AppearancesSmall.Appearance = appearance87;
			ultraExplorerBarItem49.Tag = "sec_08_20_00_ViewBillingBrowser";
			ultraExplorerBarItem49.Text = "Billing Browser";
			// 
			// ViewRateSheets
			// 
			ultraExplorerBarItem50.Key = "ViewRateSheets";
			appearance88.Image = ((object)(resources.GetObject("appearance48.Image")));
			ultraExplorerBarItem50.Settings.AppearancesLarge.Appearance = appearance88;
			appearance92.Image = ((object)(resources.GetObject("appearance49.Image")));
			ultraExplorerBarItem50.Settings.AppearancesSmall.Appearance = appearance92;
			ultraExplorerBarItem50.Tag = "sec_08_05_00_ViewRateSheets";
			ultraExplorerBarItem50.Text = "Rate Sheets";
			// 
			// ViewHourlyBilling
			// 
			ultraExplorerBarItem51.Key = "ViewHourlyBilling";
			appearance93.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.BulldozerEdit;
			ultraExplorerBarItem51.Settings.AppearancesLarge.Appearance = appearance93;
			appearance94.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.BulldozerEdit32;
			ultraExplorerBarItem51.Settings.AppearancesSmall.Appearance = appearance94;
			ultraExplorerBarItem51.Tag = "sec_08_15_00_ViewHourlyBilling";
			ultraExplorerBarItem51.Text = "Equipment Usage Log";
			// 
			// BillingExportTemplates
			// 
			ultraExplorerBarItem52.Key = "BillingExportTemplates";
			appearance95.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.SelectionRefresh;
			ultraExplorerBarItem52.Settings.AppearancesLarge.Appearance = appearance95;
			appearance97.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.SelectionRefresh;
			ultraExplorerBarItem52.Settings.AppearancesSmall.Appearance = appearance97;
			ultraExplorerBarItem52.Tag = "BillingExportTemplates";
			ultraExplorerBarItem52.Text = "Export Templates";
			// 
			// BillingExportData
			// 
			ultraExplorerBarItem53.Key = "BillingExportData";
			appearance98.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.TransferOut;
			ultraExplorerBarItem53.Settings.AppearancesLarge.Appearance = appearance98;
			appearance99.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.TransferOut;
			ultraExplorerBarItem53.Settings.AppearancesSmall.Appearance = appearance99;
			ultraExplorerBarItem53.Tag = "BillingExportData";
			ultraExplorerBarItem53.Text = "Export Data";
			// 
			// ViewInvoiceBrowser
			// 
			ultraExplorerBarItem54.Key = "ViewInvoiceBrowser";
			appearance100.Image = ((object)(resources.GetObject("appearance57.Image")));
			ultraExplorerBarItem54.Settings.AppearancesSmall.Appearance = appearance100;
			ultraExplorerBarItem54.Tag = "sec_08_20_00_ViewInvoiceBrowser";
			ultraExplorerBarItem54.Text = "Invoice Browser";
			// 
			// Job Cost & Billing
			// 
			ultraExplorerBarGroup10.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem49,
            ultraExplorerBarItem50,
            ultraExplorerBarItem51,
            ultraExplorerBarItem52,
            ultraExplorerBarItem53,
            ultraExplorerBarItem54});
			ultraExplorerBarGroup10.Key = "JC_And_B";
			appearance101.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Card_Swiper_2_T;
			ultraExplorerBarGroup10.Settings.AppearancesLarge.ActiveHeaderAppearance = appearance101;
			appearance103.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Card_Swiper_2_T;
			ultraExplorerBarGroup10.Settings.AppearancesLarge.HeaderAppearance = appearance103;
			appearance104.Image = ((object)(resources.GetObject("appearance52.Image")));
			ultraExplorerBarGroup10.Settings.AppearancesSmall.Appearance = appearance104;
			ultraExplorerBarGroup10.Tag = "JC_And_B";
			ultraExplorerBarGroup10.Text = "Job Cost & Billing";
			// 
			// Reporting
			// 
			ultraExplorerBarGroup30.Key = "Reporting";
			appearance105.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Transaction;
			ultraExplorerBarGroup30.Settings.AppearancesLarge.ActiveHeaderAppearance = appearance105;
			appearance107.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Transaction;
			ultraExplorerBarGroup30.Settings.AppearancesLarge.Appearance = appearance107;
			appearance108.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Transaction;
			ultraExplorerBarGroup30.Settings.AppearancesLarge.HeaderAppearance = appearance108;
			ultraExplorerBarGroup30.Tag = "Reporting";
			ultraExplorerBarGroup30.Text = "Reports & Graphs";
			// 
			// Administration
			// 
			ultraExplorerBarItem67.Key = "sec_07_20_04_ChangePassword";
			appearance109.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.ShieldSecurity;
			ultraExplorerBarItem67.Settings.AppearancesSmall.ActiveAppearance = appearance109;
			appearance129.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.ShieldSecurity;
			ultraExplorerBarItem67.Settings.AppearancesSmall.Appearance = appearance129;
			ultraExplorerBarItem67.Settings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.Details;
			ultraExplorerBarItem67.Tag = "sec_07_20_04_ChangePassword";
			ultraExplorerBarItem67.Text = "Change My Password";
			// 
			// ultraExplorerBarItem68
			// 
			ultraExplorerBarItem68.Key = "sec_07_10_00_ViewRoles";
			appearance115.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.User_Group_Business_Security;
			ultraExplorerBarItem68.Settings.AppearancesSmall.Appearance = appearance115;
			ultraExplorerBarItem68.Settings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.Details;
			ultraExplorerBarItem68.Tag = "sec_07_10_00_ViewRoles";
			ultraExplorerBarItem68.Text = "Configure User Roles ";

			ultraExplorerBarItem69.Key = "DataLoader";
			appearance114.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.document_up;
			ultraExplorerBarItem69.Settings.AppearancesSmall.Appearance = appearance114;
			ultraExplorerBarItem69.Settings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.Details;
			ultraExplorerBarItem69.Tag = "sec_07_30_00_ViewDataLoader";
			ultraExplorerBarItem69.Text = "Data Loader";
			// 
			// ultraExplorerBarItem70
			// 
			ultraExplorerBarItem70.Key = "CompanyCalendar";
			appearance128.Image = ((object)(resources.GetObject("appearance64.Image")));
			ultraExplorerBarItem70.Settings.AppearancesSmall.Appearance = appearance128;
			ultraExplorerBarItem70.Tag = "CompanyCalendar";
			ultraExplorerBarItem70.Text = "Company Calendar";
			// 
			// ultraExplorerBarItem71
			// 
			ultraExplorerBarItem71.Key = "ViewActiveSessions";
			appearance122.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.UserGroupHome;
			ultraExplorerBarItem71.Settings.AppearancesSmall.Appearance = appearance122;
			ultraExplorerBarItem71.Tag = "ViewActiveSessions";
			ultraExplorerBarItem71.Text = "Active Sessions";
			ultraExplorerBarItem71.Settings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.Details;
            // 
            // ultraExplorerBarItem72
            // 
            ultraExplorerBarItem72.Key = "UserPreferences";
            appearance124.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.User_Home_Male_Configuration1;
            ultraExplorerBarItem72.Settings.AppearancesSmall.Appearance = appearance124;
			ultraExplorerBarItem72.Tag = "UserPreferences";
			ultraExplorerBarItem72.Text = "User Preferences";
			ultraExplorerBarItem72.ToolTipText = "User Preferences";
			// 
			// ultraExplorerBarItem73
			// 
			ultraExplorerBarItem73.Key = "CompanySettings";
			appearance125.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Site_Map_Configuration;
            ultraExplorerBarItem73.Settings.AppearancesSmall.Appearance = appearance125;
			ultraExplorerBarItem73.Tag = "sec_06_05_01_CompanyDefaults";
			ultraExplorerBarItem73.Text = "Company Settings";
			ultraExplorerBarItem73.ToolTipText = "Company Level Settings for all users";
			// 
			// ultraExplorerBarItem74
			// 
			ultraExplorerBarItem74.Key = "Sensors";
			appearance126.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.web_hosting_config;
            ultraExplorerBarItem74.Settings.AppearancesSmall.Appearance = appearance126;
            ultraExplorerBarItem74.Tag = "Sensors";
            ultraExplorerBarItem74.Text = "Sensors";
            ultraExplorerBarItem74.ToolTipText = "Sensor configuration";

			ultraExplorerBarItem75.Key = "Integrations";
			ultraExplorerBarItem75.Tag = "Integrations";
			ultraExplorerBarItem75.Text = "Integrations";
			ultraExplorerBarItem75.ToolTipText = "Integration mapping & history";

			// 
			// grpAdministration
			// 
			ultraExplorerBarGroup31.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem67,
            ultraExplorerBarItem68,
			ultraExplorerBarItem69,
            ultraExplorerBarItem70,
            ultraExplorerBarItem71,
            ultraExplorerBarItem72,
            ultraExplorerBarItem73,
			ultraExplorerBarItem74,
			ultraExplorerBarItem75});
			ultraExplorerBarGroup31.Key = "grpAdministration";
			appearance116.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Configuration_T;
			ultraExplorerBarGroup31.Settings.AppearancesLarge.ActiveAppearance = appearance116;
			appearance117.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Configuration_T;
			ultraExplorerBarGroup31.Settings.AppearancesLarge.ActiveHeaderAppearance = appearance117;
			appearance118.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Configuration_T;
			ultraExplorerBarGroup31.Settings.AppearancesLarge.Appearance = appearance118;
			appearance119.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Configuration_T;
			ultraExplorerBarGroup31.Settings.AppearancesLarge.HeaderAppearance = appearance119;
			ultraExplorerBarGroup31.Tag = "grpAdministration";
			ultraExplorerBarGroup31.Text = "Administration";
			// 
			// Recycle Bin
			// 
			appearance121.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Recycle_Bin;
			ultraExplorerBarGroup40.Settings.AppearancesLarge.ActiveAppearance = appearance121;
			appearance130.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Recycle_Bin_T;
			ultraExplorerBarGroup40.Settings.AppearancesLarge.ActiveHeaderAppearance = appearance130;
			appearance131.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Recycle_Bin_T;
			ultraExplorerBarGroup40.Settings.AppearancesLarge.Appearance = appearance131;
			appearance132.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Recycle_Bin_T;
			ultraExplorerBarGroup40.Settings.AppearancesLarge.HeaderAppearance = appearance132;
			appearance136.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Recycle_Bin;
			ultraExplorerBarGroup40.Settings.AppearancesSmall.Appearance = appearance136;
			ultraExplorerBarGroup40.Tag = "sec_00_46_00_RecycleBin";
			ultraExplorerBarGroup40.Text = "Recycle Bin";
			// 
			// Feed Processing
			// 
			ultraExplorerBarGroup46.Tag = "sec_00_46_00_FeedProcessing";
			ultraExplorerBarGroup46.Text = "Feed Processing";
			ultraExplorerBarGroup46.Visible = false;
			this.explorerBar.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup3,
            ultraExplorerBarGroup4,
            ultraExplorerBarGroup6,
            ultraExplorerBarGroup5,
            ultraExplorerBarGroup28,
            ultraExplorerBarGroup10,
            ultraExplorerBarGroup30,
            ultraExplorerBarGroup31,
            ultraExplorerBarGroup40,
            ultraExplorerBarGroup46});
			// 
			// explorerBar
			// 
			appearance133.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(243)))), ((int)(((byte)(207)))));
			appearance133.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(163)))), ((int)(((byte)(45)))));
			appearance133.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.explorerBar.GroupSettings.AppearancesSmall.ActiveHeaderAppearance = appearance133;
			appearance134.BackColor = System.Drawing.Color.White;
			appearance134.BackColor2 = System.Drawing.Color.White;
			this.explorerBar.GroupSettings.AppearancesSmall.Appearance = appearance134;
			appearance135.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(243)))), ((int)(((byte)(207)))));
			appearance135.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(163)))), ((int)(((byte)(45)))));
			appearance135.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.explorerBar.GroupSettings.AppearancesSmall.HeaderHotTrackAppearance = appearance135;
			this.explorerBar.GroupSettings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.explorerBar.GroupSettings.NavigationAllowHide = Infragistics.Win.DefaultableBoolean.False;
			this.explorerBar.GroupSettings.ShowInkButton = Infragistics.Win.ShowInkButton.Never;
			this.explorerBar.GroupSettings.UseMnemonics = Infragistics.Win.DefaultableBoolean.False;
			this.explorerBar.ImageSizeLarge = new System.Drawing.Size(23, 23);
			this.explorerBar.ImageSizeSmall = new System.Drawing.Size(23, 23);
			appearance137.BackColor = System.Drawing.Color.White;
			appearance137.BackColor2 = System.Drawing.Color.White;
			appearance137.BorderAlpha = Infragistics.Win.Alpha.Transparent;
			this.explorerBar.ItemSettings.AppearancesSmall.Appearance = appearance137;
			appearance138.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(230)))), ((int)(((byte)(141)))));
			appearance138.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(160)))), ((int)(((byte)(34)))));
			appearance138.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.explorerBar.ItemSettings.AppearancesSmall.HotTrackAppearance = appearance138;
			this.explorerBar.ItemSettings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.explorerBar.ItemSettings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.Tint;
			this.explorerBar.ItemSettings.ShowInkButton = Infragistics.Win.ShowInkButton.Never;
			this.explorerBar.Location = new System.Drawing.Point(0, 0);
			this.explorerBar.Name = "explorerBar";
			this.explorerBar.ShowDefaultContextMenu = false;
			this.explorerBar.Size = new System.Drawing.Size(200, 543);
			this.explorerBar.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.OutlookNavigationPane;
			this.explorerBar.TabIndex = 0;
			this.explorerBar.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2003;
			this.explorerBar.GroupClick += new Infragistics.Win.UltraWinExplorerBar.GroupClickEventHandler(this.explorerBar_GroupClick);
			this.explorerBar.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.explorerBar_ItemClick);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(43, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(78, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "GARMEVIO Logo Here";
			// 
			// ctrExplorerBar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.explorerBar);
			this.Name = "ctrExplorerBar";
			this.Size = new System.Drawing.Size(200, 543);
			((System.ComponentModel.ISupportInitialize)(this.explorerBar)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
