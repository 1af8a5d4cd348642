/*
 * Declares settings operations: import and export by full path, reset, and copying demos.
 */
namespace torneTec.Common.UserSettings
{
    public interface IUserSettingsManager
    {
        void Import(string fullPath);
        void Export(string fullPath);
        void Reset();
        void CopyDemos();
    }
}
