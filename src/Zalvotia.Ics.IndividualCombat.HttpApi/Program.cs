/*
 * Builds the web host, registers the module tree rooted at IndividualCombatHttpApiModule, maps
 * controllers and runs.
 */
using Zalvotia.Ics.IndividualCombat;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddApplication<IndividualCombatHttpApiModule>();
var app = builder.Build();
app.MapControllers();
app.Run();
