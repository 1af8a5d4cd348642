/*
 * Declares a user function as a settable display name, description, command, arguments, working
 * directory and window flag, plus an image setter.
 */
namespace torneTec.Common.UserFunctions
{
    public interface IUserFunction
    {
        string DisplayName { get; set; }
        string Description { get; set; }
        string Command { get; set; }
        string Arguments { get; set; }
        string WorkingDirectory { get; set; }
        bool ShowWindow { get; set; }
        void SetImage(string imageFileName);
    }
}
