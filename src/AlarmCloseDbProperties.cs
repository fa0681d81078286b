/*
 * Holds this module's database naming values: a settable table prefix and schema, and a fixed
 * connection-string name.
 */
namespace Zalvotia.Ics.AlarmClose
{
    public static class AlarmCloseDbProperties
    {
        public static string DbTablePrefix { get; set; } = "AlarmClose";

        public static string DbSchema { get; set; } = null;

        public const string ConnectionStringName = "AlarmClose";
    }
}
