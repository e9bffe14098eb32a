/*
 * Mirrors a full user record with one property per reply field. Nested collections such as groups,
 * keys, map views and media files are typed object[], and a few single values are typed object, so
 * their inner shape is left loose rather than bound to classes.
 */
using System;

namespace GARMEVIO.Integration.Contracts.Geotab
{
    public class GeotabDriverDto
    {
        /// <summary>
        /// The group arrays hold whatever elements the deserializer builds for untyped values, so
        /// callers must cast or inspect them.
        /// </summary>
        public object[] driverGroups { get; set; }
        public object[] keys { get; set; }
        public string licenseNumber { get; set; }
        public string licenseProvince { get; set; }
        /// <summary>
        /// Boolean is System.Boolean, the same type as bool.
        /// </summary>
        public Boolean viewDriversOwnDataOnly { get; set; }
        /// <summary>
        /// acceptedEULA and wifiEULA are ints, separate from the isEULAAccepted flag.
        /// </summary>
        public int acceptedEULA { get; set; }
        public string activeDashboardReports { get; set; }
        /// <summary>
        /// activeFrom and activeTo are non-nullable DateTime, so an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime activeFrom { get; set; }
        public DateTime activeTo { get; set; }
        public string authorityAddress { get; set; }
        public string authorityName { get; set; }
        public object[] availableDashboardReports { get; set; }
        /// <summary>
        /// This has no access modifier, so it is private: code outside the class cannot read or set
        /// it, unlike every other member here.
        /// </summary>
        string bookmarks { get; set; }
        public object[] cannedResponseOptions { get; set; }
        public string carrierNumber { get; set; }
        public Boolean changePassword { get; set; }
        public string comment { get; set; }
        public string companyAddress { get; set; }
        public object[] companyGroups { get; set; }
        public string companyName { get; set; }
        public string countryCode { get; set; }
        public string dateFormat { get; set; }
        public string defaultGoogleMapStyle { get; set; }
        /// <summary>
        /// It is typed object rather than string like the other map style fields, so any value
        /// shape is accepted.
        /// </summary>
        public object defaultHereMapStyle { get; set; }
        public string defaultMapEngine { get; set; }
        public string defaultOpenStreetMapStyle { get; set; }
        public string defaultPage { get; set; }
        public string designation { get; set; }
        public object displayCurrency { get; set; }
        /// <summary>
        /// The int fields, such as driveGuideVersion and maxPCDistancePerDay, read 0 when unset.
        /// </summary>
        public int driveGuideVersion { get; set; }
        public string electricEnergyEconomyUnit { get; set; }
        public string employeeNo { get; set; }
        public string featurePreview { get; set; }
        public string firstDayOfWeek { get; set; }
        public string firstName { get; set; }
        public string fuelEconomyUnit { get; set; }
        public string hosRuleSet { get; set; }
        /// <summary>
        /// id and name are plain strings; no member here trims or checks them.
        /// </summary>
        public string id { get; set; }
        public Boolean isAdverseDrivingEnabled { get; set; }
        public Boolean isDriver { get; set; }
        public Boolean isEULAAccepted { get; set; }
        public Boolean isEmailReportEnabled { get; set; }
        public Boolean isExemptHOSEnabled { get; set; }
        public Boolean isLabsEnabled { get; set; }
        public Boolean isMetric { get; set; }
        public Boolean isNewsEnabled { get; set; }
        public Boolean isPersonalConveyanceEnabled { get; set; }
        public Boolean isServiceUpdatesEnabled { get; set; }
        public Boolean isYardMoveEnabled { get; set; }
        public string language { get; set; }
        public string lastName { get; set; }
        public object[] mapViews { get; set; }
        public int maxPCDistancePerDay { get; set; }
        public object[] mediaFiles { get; set; }
        public string name { get; set; }
        public string password { get; set; }
        public string phoneNumber { get; set; }
        public string phoneNumberExtension { get; set; }
        public object[] privateUserGroups { get; set; }
        public object[] reportGroups { get; set; }
        public object[] securityGroups { get; set; }
        public Boolean showClickOnceWarning { get; set; }
        public string timeZoneId { get; set; }
        public int wifiEULA { get; set; }
        public string zoneDisplayMode { get; set; }
        public string version { get; set; }

    }

}
