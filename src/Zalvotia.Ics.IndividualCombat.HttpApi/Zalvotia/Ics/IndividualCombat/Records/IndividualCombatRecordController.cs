/*
 * Serves record create, update, delete, get and paged listing over HTTP under one route prefix.
 * Each action forwards to the injected record service and returns its task, so validation, storage
 * and errors come from that service.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.IndividualCombat.Records.Dtos;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Volo.Abp.Application.Services;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.IndividualCombat.Records;

/// <summary>
/// The "{id}" actions share one URL and differ only by verb: PUT updates, DELETE removes and GET
/// reads one record.
/// </summary>
[RemoteService(IsEnabled = true, Name = "IndividualCombatIndividualCombatRecord")]
[Route("/api/ics/individual-combat/records/record")]
public class IndividualCombatRecordController : IndividualCombatController, IIndividualCombatRecordAppService
{
    private readonly IIndividualCombatRecordAppService _service;
    public IndividualCombatRecordController(IIndividualCombatRecordAppService service)
    {
        _service = service;
    }

    [HttpPost]
    [Route("")]
    public virtual Task<IndividualCombatRecordDto> CreateAsync([FromBody] CreateIndividualCombatRecordDto input)
    {
        return _service.CreateAsync(input);
    }
    [HttpPut]
    [Route("{id}")]
    public virtual Task<IndividualCombatRecordDto> UpdateAsync(Guid id, [FromBody] UpdateIndividualCombatRecordDto input)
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
    public virtual Task<IndividualCombatRecordDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }
    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<IndividualCombatRecordDto>> GetListAsync(PagedAndSortedResultRequestDto input)
    {
        return _service.GetListAsync(input);
    }

    
}
