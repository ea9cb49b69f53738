/*
 * Keeps positions in memory per service instance. CreateAsync pairs the deviceNo argument with the
 * input coordinates and enqueues the result, and GetListAsync returns the entries for one device.
 * Nothing is ever removed, so the queue only grows.
 */
using Zalvotia.Ics.IndividualCombat.Records.Dtos;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.IndividualCombat.Records;

public class IndividualCombatPositionAppService : IIndividualCombatPositionAppService
{
    /// <summary>
    /// A ConcurrentQueue lets enqueues and reads overlap, and enumerating it sees a snapshot in
    /// insertion order.
    /// </summary>
    private readonly System.Collections.Concurrent.ConcurrentQueue<IndividualCombatPositionDto> _positions = new();

    public Task<IndividualCombatPositionDto> CreateAsync(string deviceNo, CreateIndividualCombatPositionDto input)
    {
        var position = new IndividualCombatPositionDto { DeviceNo = deviceNo, Longitude = input.Longitude, Latitude = input.Latitude };
        _positions.Enqueue(position);
        return Task.FromResult(position);
    }

    public Task<ListResultDto<IndividualCombatPositionDto>> GetListAsync(IndividualCombatPositionRequestDto input)
    {
        // The string match is ordinal and case-sensitive, so "ab1" does not match "AB1"; a null
        // DeviceNo matches only positions created with a null deviceNo.
        return Task.FromResult(new ListResultDto<IndividualCombatPositionDto>(
            _positions.Where(p => p.DeviceNo == input.DeviceNo).ToList()));
    }
}
