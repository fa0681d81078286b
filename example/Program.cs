/*
 * Starts an ABP application rooted at AlarmCloseDomainModule and prints every loaded module plus
 * the resolved settings provider's type. It then builds a closed alarm from up to four
 * command-line arguments and runs data-annotation validation on it. It prints either the close
 * details or each error message, then shuts the application down.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Zalvotia.Ics.AlarmClose;
using Zalvotia.Ics.AlarmClose.Infos;
using Zalvotia.Ics.AlarmClose.Settings;

using var application = AbpApplicationFactory.Create<AlarmCloseDomainModule>();
application.Initialize();
foreach (var module in application.ServiceProvider.GetRequiredService<IModuleContainer>().Modules)
{
    Console.WriteLine($"Module: {module.Type.Name}");
}
Console.WriteLine($"Settings provider: {application.ServiceProvider.GetRequiredService<AlarmCloseSettingDefinitionProvider>().GetType().Name}");

// A missing argument becomes null, so a run with no arguments passes null for all four texts.
string Arg(int index) => index < args.Length ? args[index] : null;
ICloseInfo alarm = new ClosedAlarm(Arg(0), Arg(1), Arg(2), Arg(3));
var results = new List<ValidationResult>();
// Passing true checks every property attribute, not only Required.
if (Validator.TryValidateObject(alarm, new ValidationContext(alarm), results, true))
{
    Console.WriteLine($"Closed: {alarm.IsClosed} at {alarm.CloseTime} by {alarm.CloserName} ({alarm.CloserId})");
    Console.WriteLine($"{alarm.ProblemReason} / {alarm.TreatmentMethod} / {alarm.ProcessingResults}");
}
else
{
    // Prints one line per failed rule.
    results.ForEach(result => Console.WriteLine(result.ErrorMessage));
}
application.Shutdown();

/// <summary>
/// Stands for a caller's alarm entity: closed now, by a new closer id.
/// </summary>
class ClosedAlarm(string closerName, string problemReason, string treatmentMethod, string processingResults)
    : CloseInfoEntity<Guid>(Guid.NewGuid(), true, DateTime.Now, Guid.NewGuid(), closerName, problemReason, treatmentMethod, processingResults);
