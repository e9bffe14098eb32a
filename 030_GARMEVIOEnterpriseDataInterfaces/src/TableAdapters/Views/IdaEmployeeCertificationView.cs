/*
 * Fills the employee certification view and accepts null for employeeId.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views
{
    public interface IdaEmployeeCertificationView
    {
        dsEmployeeCertificationView Fill(Guid? employeeId);        
    }
}
