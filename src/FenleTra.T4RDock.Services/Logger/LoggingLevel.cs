/*
 * Severity name that LoggerInternal writes in brackets on each log line.
 */
namespace FenleTra.T4RDock.Services.Logger
{
    public enum LoggingLevel
    {
        Info,
        Error,
        Critical,
    }
}
