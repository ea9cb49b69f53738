/*
 * Serves account create, update, delete, get, paged list and full list over HTTP under one route
 * prefix. Each action passes its arguments unchanged to the injected application service and
 * returns that service's task. The controller implements the same interface as the service it
 * wraps, so the HTTP surface follows the service contract.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.IndividualCombat.Accounts.Dtos;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Volo.Abp.Application.Services;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.IndividualCombat.Accounts;

/// <summary>
/// Action routes below are relative to this prefix, and each "{id}" segment binds to a Guid
/// parameter.
/// </summary>
[RemoteService(IsEnabled = true, Name = "IndividualCombatIndividualCombatAccount")]
[Route("/api/ics/individual-combat/accounts/account")]
public class IndividualCombatAccountController : IndividualCombatController, IIndividualCombatAccountAppService
{
    private readonly IIndividualCombatAccountAppService _service;
    public IndividualCombatAccountController(IIndividualCombatAccountAppService service)
    {
        _service = service;
    }

    [HttpPost]
    [Route("")]
    public virtual Task<IndividualCombatAccountDto> CreateAsync([FromBody] CreateIndividualCombatAccountDto input)
    {
        return _service.CreateAsync(input);
    }
    [HttpPut]
    [Route("{id}")]
    public virtual Task<IndividualCombatAccountDto> UpdateAsync(Guid id, [FromBody] UpdateIndividualCombatAccountDto input)
    {
        return _service.UpdateAsync(id, input);
    }
    [HttpDelete]
    [Route("{id}")]
    public virtual Task DeleteAsync(Guid id)
    {
        return _service.DeleteAsync(id);
    }
    [HttpGet]
    [Route("{id}")]
    public virtual Task<IndividualCombatAccountDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }
    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<IndividualCombatAccountDto>> GetListAsync(PagedAndSortedResultRequestDto input)
    {
        return _service.GetListAsync(input);
    }

    /// <summary>
    /// The literal "all" segment wins over the "{id}" template in route matching, so it never
    /// reaches GetAsync; unlike GetListAsync it takes no paging input and returns no total count.
    /// </summary>
    [HttpGet]
    [Route("all")]
    public Task<ListResultDto<IndividualCombatAccountDto>> GetAllListAsync()
    {
        return _service.GetAllListAsync();
    }
}
