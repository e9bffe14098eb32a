/*
 * One row of the service schedule. It holds an item and its service event, the last work order
 * made for it, and the OnDate, OnMeter, OnHour and OnTurn due points with their explanations. Item
 * details such as serial number, barcode and assignee follow.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class ServiceScheduleViewRow
    {
        public Guid ServiceEventId { get; set; }
        public Guid ItemId { get; set; }
        public Guid? MasterId { get; set; }
        public DateTime? InsertedOn { get; set; }
        public Guid TemplateWorkOrderId { get; set; }
        public string Priority { get; set; }
        public string RequestedService { get; set; }
        public Guid? LastWorkOrderId { get; set; }
        public string LastWorkOrderNumber { get; set; }
        public DateTime? LastWorkOrderCreatedOn { get; set; }
        public DateTime? OnDate { get; set; }
        /// <summary>
        /// OnMeter and OnHour are nullable doubles and OnTurn is a nullable int, while CurrentMeter
        /// and CurrentHour further down are strings.
        /// </summary>
        public double? OnMeter { get; set; }
        public double? OnHour { get; set; }
        public int? OnTurn { get; set; }
        public string OnDateExplanation { get; set; }
        public string OnMeterExplanation { get; set; }
        public string OnHourExplanation { get; set; }
        public string OnTurnExplanation { get; set; }
        public string CurrentMeter { get; set; }
        public string CurrentHour { get; set; }
        /// <summary>
        /// IsOpen and IsScheduled are non-nullable here; ServiceScheduleSearchCriteria has nullable
        /// counterparts of both flags.
        /// </summary>
        public bool IsOpen { get; set; }
        public bool IsScheduled { get; set; }
        public string IsScheduledExplanation { get; set; }
        public string ItemNumber { get; set; }
        public string SerialNumber { get; set; }
        public string Barcode { get; set; }
        public string Description { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string AssignedTo { get; set; }
        public string Explanation { get; set; }
    }
}
