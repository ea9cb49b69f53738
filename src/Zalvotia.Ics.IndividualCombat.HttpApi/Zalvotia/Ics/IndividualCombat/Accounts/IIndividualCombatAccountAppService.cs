/*
 * Declares the account service contract, which is Guid-keyed CRUD with a paged, sorted list, plus
 * one extra call.
 */
using Zalvotia.Ics.IndividualCombat.Accounts.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.IndividualCombat.Accounts;

public interface IIndividualCombatAccountAppService : ICrudAppService<IndividualCombatAccountDto, Guid,
    PagedAndSortedResultRequestDto, CreateIndividualCombatAccountDto, UpdateIndividualCombatAccountDto>
{
    /// <summary>
    /// Unlike GetListAsync, this takes no paging or sorting input and returns every account at
    /// once.
    /// </summary>
    Task<ListResultDto<IndividualCombatAccountDto>> GetAllListAsync();
}
