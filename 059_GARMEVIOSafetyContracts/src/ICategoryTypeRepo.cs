/*
 * Declares GetCategoryTypes with the same signature as the method on IJobProjectService.
 */
using System.Collections.Generic;
using GARMEVIO.Safety.Contracts.JobProject;

namespace GARMEVIO.Safety.Contracts
{
    public interface ICategoryTypeRepo
    {
        List<CategoryTypeDto> GetCategoryTypes(int accountId);
    }
}
