/*
 * Form mode with View as 1 and Edit as 2; zero is not a named value.
 */
namespace PCComm.UserControls.Logger.Models.GUI
{
    public enum FormMode
    {
        View = 1,
        Edit = 2
    }
}
