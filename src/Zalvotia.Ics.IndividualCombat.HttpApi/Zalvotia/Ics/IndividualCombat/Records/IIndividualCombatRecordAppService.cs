/*
 * Declares the record service contract as plain Guid-keyed CRUD, with paged and sorted listing and
 * nothing extra.
 */
using Zalvotia.Ics.IndividualCombat.Records.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.IndividualCombat.Records;

public interface IIndividualCombatRecordAppService : ICrudAppService<IndividualCombatRecordDto, Guid,
    PagedAndSortedResultRequestDto, CreateIndividualCombatRecordDto, UpdateIndividualCombatRecordDto>
{
}
