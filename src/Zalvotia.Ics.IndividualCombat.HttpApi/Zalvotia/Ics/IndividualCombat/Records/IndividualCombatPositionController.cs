/*
 * Serves position creation and position listing over HTTP, forwarding each call to the injected
 * position application service. Creation takes a device number from the URL and the position from
 * the body, and the service receives both. Listing returns a plain list rather than a paged
 * result.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.IndividualCombat.Records.Dtos;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.IndividualCombat.Records;

[RemoteService(IsEnabled = true, Name = "IndividualCombatIndividualCombatPosition")]
[Route("/api/ics/individual-combat/records/position")]
public class IndividualCombatPositionController : IndividualCombatController, IIndividualCombatPositionAppService
{
    private readonly ILogger<IndividualCombatPositionController> _logger;

    private readonly IIndividualCombatPositionAppService _service;
    public IndividualCombatPositionController(
        ILogger<IndividualCombatPositionController> logger,
        IIndividualCombatPositionAppService service
    )
    {
        _logger = logger;
        _service = service;
    }
    
    /// <summary>
    /// A POST to the position prefix plus a device number creates a position; the segment is bound
    /// as a string with no format check here.
    /// </summary>
    [HttpPost]
    [Route("{deviceNo}")]
    public Task<IndividualCombatPositionDto> CreateAsync(
        [FromRoute] string deviceNo, [FromBody] CreateIndividualCombatPositionDto input
    )
    {
        return _service.CreateAsync(deviceNo, input);
    }
    
    [HttpGet]
    [Route("")]
    public Task<ListResultDto<IndividualCombatPositionDto>> GetListAsync(IndividualCombatPositionRequestDto input)
    {
        return _service.GetListAsync(input);
    }

    
}
