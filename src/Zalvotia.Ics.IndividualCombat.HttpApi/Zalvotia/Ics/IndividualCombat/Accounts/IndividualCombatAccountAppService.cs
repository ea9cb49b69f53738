/*
 * Serves accounts through the inherited CRUD operations, which all read and write the base class's
 * Items dictionary, and adds one unpaged listing.
 */
using Zalvotia.Ics.IndividualCombat.Accounts.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.IndividualCombat.Accounts;

public class IndividualCombatAccountAppService : CrudAppService<IndividualCombatAccountDto,
    CreateIndividualCombatAccountDto, UpdateIndividualCombatAccountDto>, IIndividualCombatAccountAppService
{
    public Task<ListResultDto<IndividualCombatAccountDto>> GetAllListAsync()
    {
        // ToList copies the stored values at the moment of the call, in the dictionary's
        // enumeration order, with no sorting or paging.
        return Task.FromResult(new ListResultDto<IndividualCombatAccountDto>(Items.Values.ToList()));
    }
}
