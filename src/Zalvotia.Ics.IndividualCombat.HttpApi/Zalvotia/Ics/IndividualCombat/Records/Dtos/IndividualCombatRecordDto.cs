/*
 * Record payloads that link a record to an account by AccountId; the update DTO reuses the create
 * DTO, and the returned DTO adds Id.
 */
namespace Zalvotia.Ics.IndividualCombat.Records.Dtos;

public class CreateIndividualCombatRecordDto
{
    public Guid AccountId { get; set; }
}

public class UpdateIndividualCombatRecordDto : CreateIndividualCombatRecordDto
{
}

public class IndividualCombatRecordDto : CreateIndividualCombatRecordDto
{
    public Guid Id { get; set; }
}
