/*
 * Declares saving and reading release notes. The interface carries an export attribute requiring
 * authentication and org-id validation, and each read also has an overload that takes a Principal
 * and is marked with the same attribute.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Erp.Contracts
{
  [TWExport(requireAuthentication: true, recursivelyValidateOrgId: true)]
  public interface IReleaseNotesService
  {
    void SaveReleaseNote(ReleaseNotesDto releaseNotesRepo);
    [TWExport(requireAuthentication: true, recursivelyValidateOrgId: true)]
    List<ReleaseNotesDto> GetAllReleaseNotes(Principal p, int? top = null);
    List<ReleaseNotesDto> GetAllReleaseNotes(int? top = null);

    [TWExport(requireAuthentication: true, recursivelyValidateOrgId: true)]
    ReleaseNotesDto GetReleaseNote(Principal p, Guid id);
    ReleaseNotesDto GetReleaseNote(Guid id);
  }
}
