using System;
using System.Collections.Generic;
using System.Data;

using GARMEVIO.Enterprise.Data.Interfaces.Count;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.CountInventory;
using GARMEVIO.Enterprise.Models.Reporting;

namespace GARMEVIO.Enterprise.Business.CountInventory
{
	/// <summary>
	/// Manages interactions between the entered counts from the CountInventory process
	/// and the actual inventory assets and transactions.
	/// </summary>
	public class CountTicketService
	{
		/// <summary>
		/// Resolved when the service is constructed, so every call on one instance shares this
		/// repository.
		/// </summary>
		private readonly ICountRepo _repo = Ioc.Resolve<ICountRepo>();

		public IList<TicketView> Search(
			CountTicketStatus? status, 
			Guid? locationId, 
			DateTime? createdAfter, 
			DateTime? createdBefore, 
			string ticketNumberLike, 
			string summaryLike)
		{
			return _repo.Search(status, locationId, createdAfter, createdBefore, ticketNumberLike, summaryLike);
		}

		public CountTicket FindTicket(Guid countTicketId)
		{
			return _repo.FindTicket(countTicketId);
		}

		public IList<LineView> FindLines(Guid countTicketId)
		{
			return _repo.FindLines(countTicketId);
		}

		public IList<ToCountView> FindToCountView(Guid countTicketId)
		{
			return _repo.FindToCount(countTicketId);
		}

		/// <summary>
		/// The ticket number is taken from the shared counter after the repository builds the
		/// ticket; each call consumes a number even if the ticket is never saved.
		/// </summary>
		public CountTicket CreateTicket()
		{
			var ticket = _repo.CreateTicket();
			var numbering = Ioc.Resolve<INumbers>();
			ticket.TicketNumber = numbering.GetNextNumber(NumberType.CountTicketNumber).ToString();
			return ticket;
		}

		public void ProcessLines(List<SummaryViewToProcess> views)
		{
			_repo.ProcessCount(views);
		}

		/// <summary>
		/// Creates a line view that has been populated. This assumes you have saved 
		/// the CountLine before
		/// </summary>
		public LineView GetNewLineView(CountLine line)
		{
			// Assume guid is populated
			return _repo.PopulateNewLineView(line);
		}

		public LineView ToLineView(CountLine trans)
		{
			return _repo.ToLineView(trans);
		}

		/// <returns>A summary populated from the given key. Note that is is a dto view
		/// that is not persisted.</returns>
		public SummaryView GetSummaryView(InventoryKey key)
		{
			return _repo.GetSummaryView(key);
		}

		/// <summary>
		/// Builds an unsaved line stamped with the current user and local time; call AddLine or
		/// Save to persist it.
		/// </summary>
		public CountLine CreateLine(Guid countTicketId, InventoryKey key, int quantity)
		{
			return new CountLine
				       {
					       Id = Guid.NewGuid(),
						   CountTicketId = countTicketId,
					       Key = key,
					       Count = quantity,
					       CountedById = UserInfo.EntityId,
					       Note = string.Empty,
					       CountedOn = DateTime.Now
				       };
		}

		/// <summary>
		/// The caller supplies the id, so an existing to-count row can be rebuilt with its
		/// identity.
		/// </summary>
		public ToCountView CreateToCountView(Guid id, Guid countTicketId, InventoryKey key)
		{
			return new ToCountView()
				       {
					       Id = id,
						   CountTicketId = countTicketId, 
						   Key = key,
					       Asset = AssetFactory.Create(key)
				       };
		}

		public void AddLine(CountLine tran)
		{
			_repo.SaveLine(tran);
		}

		/// <summary>
		/// Converts one line at a time through the repository; an empty input gives an empty list.
		/// </summary>
		public IList<LineView> ToLineViewList(IList<CountLine> transactions)
		{
			var list = new List<LineView>();
			foreach (CountLine transaction in transactions)
			{
				list.Add(ToLineView(transaction));
			}
			return list;
		}

		/// <summary>
		/// Uses the summary's ticket and inventory key to fetch the lines to process.
		/// </summary>
		public IList<LineViewToProcess> ToLineViewToProcessList(SummaryViewToProcess summary)
		{
			return ToTransactionViewToProcessList(summary.TicketId, summary.Key);
		}

		public IList<LineViewToProcess> ToTransactionViewToProcessList(Guid ticketId, InventoryKey key)
		{
			return _repo.GetLineViewsToProcess(ticketId, key);
		}

		/// <summary>
		/// Saves a count ticket and its associated lines and toCounts
		/// </summary>
		public void Save(
            CountTicket ticket,
            IList<CountLine> transactions,
            IList<ToCountView> toCount,
            IEnumerable<InventoryKey> deletedInvKeys,
            IEnumerable<Guid> deletedLineIds)
		{
			_repo.Save(ticket, transactions, toCount, deletedInvKeys, deletedLineIds);
		}

		public void Delete(CountTicket selected)
		{
			_repo.Delete(selected);
		}


        public CountTicketReportData GetCountTicketReportData(IList<Guid> countTicketIds)
		{
			var dao = Ioc.Resolve<IDaCountTicketReport>();
			var data = dao.GetData(countTicketIds);
			return data;
		}

        /// <summary>
        /// Populate the summary and detail DataTables with data from the given count ticket.
        /// </summary>
        public void MergeCountSheetData(DataTable summaryResult, 
                                        DataTable detailResult, 
                                        Guid countTicketId, 
                                        bool uncountedOnly, 
                                        bool countedOnly, 
                                        bool printPhotos)
		{
			var resolver = Ioc.Resolve<Data.Interfaces.Count.IdaCountSheetReport>();
			resolver.GenerateTicketData(countTicketId, uncountedOnly, countedOnly, printPhotos);
			summaryResult.Merge(resolver.SummaryData);
            detailResult.Merge(resolver.CountDetailData);
		}

		/// <summary>
		/// Gets an adhoc summary tabe for the given keys.
		/// </summary>
		public DataTable GetAdHocCountSheetData(IList<InventoryKey> summaries, bool printPhotos)
		{
            // A new resolver per call keeps ad hoc data apart from ticket data.
            var resolver = Ioc.Resolve<Data.Interfaces.Count.IdaCountSheetReport>();
            resolver.GenerateAdHocData(summaries, printPhotos);
			return resolver.SummaryData;
		}

		/// <summary>
		/// Gets inventory project data. Business layer version.
		/// </summary>
		public DataTable GetInventoryProjectReport(IList<SummaryViewToProcess> summaries)
		{
			return _repo.GetInventoryProjectReport(summaries);
		}

		/// <summary>
		/// Gets count summaries that are included in the given count ticket. 
		/// The ticket may include multiple count summaries. The summaries
		/// have a category, location and are of a given kind.
		/// </summary>
		public List<SummaryViewToProcess> GetCountSummaries(Guid countTicketId)
		{
			// The trailing null, null, false are fixed filter arguments to the repository.
			return _repo.GetCountSummaries(countTicketId, null, null, false);
		}

		/// <summary>
		/// Gets count summaries that are unprocessed i.e. in the CountTicket matrix 
		/// by category, location and row type. The summaries
		/// have a category, location and are of a given kind.
		/// </summary>
		public List<SummaryViewToProcess> GetCountSummaries(Guid? categoryId, Guid? locationId, AssetKind kind)
		{
			return _repo.GetCountSummaries(kind, categoryId, locationId, null, null, false);
		}
	}
}
