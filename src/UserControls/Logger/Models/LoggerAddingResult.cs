/*
 * Result of adding a logger: AlreadyExists is 1, and Added follows as 2.
 */
namespace PCComm.UserControls.Logger.Models
{
    public enum LoggerAddingResult
    {
        AlreadyExists = 1,
        Added
    }
}
