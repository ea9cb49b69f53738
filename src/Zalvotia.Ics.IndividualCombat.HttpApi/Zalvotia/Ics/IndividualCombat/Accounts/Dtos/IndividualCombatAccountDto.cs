/*
 * Account payloads: the create DTO carries Name, the update DTO reuses it unchanged, and the
 * returned DTO adds the Id.
 */
namespace Zalvotia.Ics.IndividualCombat.Accounts.Dtos;

public class CreateIndividualCombatAccountDto
{
    public string Name { get; set; }
}

public class UpdateIndividualCombatAccountDto : CreateIndividualCombatAccountDto
{
}

public class IndividualCombatAccountDto : CreateIndividualCombatAccountDto
{
    public Guid Id { get; set; }
}
