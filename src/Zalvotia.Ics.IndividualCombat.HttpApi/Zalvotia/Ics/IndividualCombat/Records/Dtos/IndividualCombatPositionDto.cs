/*
 * Position payloads: the create DTO holds longitude and latitude, the full DTO adds a device
 * number, and the request DTO selects positions by device number.
 */
namespace Zalvotia.Ics.IndividualCombat.Records.Dtos;

public class CreateIndividualCombatPositionDto
{
    public double Longitude { get; set; }
    public double Latitude { get; set; }
}

public class IndividualCombatPositionDto : CreateIndividualCombatPositionDto
{
    public string DeviceNo { get; set; }
}

public class IndividualCombatPositionRequestDto
{
    public string DeviceNo { get; set; }
}
