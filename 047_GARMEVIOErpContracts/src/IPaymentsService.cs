/*
 * Declares listing payments and getting an org's payment status for a requesting user.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Erp.Contracts
{
  public interface IPaymentsService
  {
    List<Payment> GetAll();
    PaymentStatusDto GetPaymentStatus(string orgId, Guid requestingUserId);
  }
}
