/*
 * Logger states numbered from 1: waiting for delayed start, working, stopped.
 */
namespace PCComm.UserControls.Logger.Models
{
    public enum LoggerState
    {
        WaitingForDelayedStart = 1,
        Working,
        Stopped
    }
}
