/*
 * Record CRUD service that inherits all of its behavior from CrudAppService and adds nothing of
 * its own.
 */
using Zalvotia.Ics.IndividualCombat.Records.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.IndividualCombat.Records;

public class IndividualCombatRecordAppService : CrudAppService<IndividualCombatRecordDto,
    CreateIndividualCombatRecordDto, UpdateIndividualCombatRecordDto>, IIndividualCombatRecordAppService
{
}
