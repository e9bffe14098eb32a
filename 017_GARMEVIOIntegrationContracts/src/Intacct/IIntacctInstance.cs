/*
 * Reads jobs, employees, standard tasks and project tasks. Each kind has one overload taking a
 * nullable cut-off date and one taking no arguments.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Integration.Contracts.Intacct {
    public interface IIntacctInstance
    {
        List<IntacctJob> GetJobs(DateTime? cutOffDate);
        List<IntacctEmployee> GetEmployees(DateTime? cutOffDate);
        List<IntacctStandardTask> GetStandardTasks(DateTime? cutOffDate);
        List<IntacctJobTask> GetProjectTasks(DateTime? cutOffDate);
        List<IntacctJob> GetJobs();
        List<IntacctEmployee> GetEmployees();
        List<IntacctStandardTask> GetStandardTasks();
        List<IntacctJobTask> GetProjectTasks();
    }
}
