/*
 * Severity levels in rising order, Debug is 0 and Fatal 4.
 */
namespace BELNOREL.ServiceTools
{
    public enum ErrorLevel
    {
        Debug, Info, Warning, Error, Fatal
    }
}
