/*
 * Declares cancellation operations keyed by customer id: record a cancellation with notice and
 * last-day dates, query records or views, test status, and approve or rescind.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Erp.Contracts
{
  public interface ICancellationsService
  {
    void Cancel(Guid customerId, DateTime noticeDate, DateTime lastDay, string reason, string notes, DateTime createdOn);
    List<Cancellation> Find(bool? isRescinded = null, Guid? customerId = null);
    List<CancellationView> FindView(bool includeApproved, bool includeRescinded);
    bool IsCancelled(Guid customerId);
    void Approve(Guid customerId, string approvedBy);
    void Rescind(Guid customerId, string notes);
  }
}
