namespace torneTec.Common.OptionsPages
{
    /// <summary>
    /// A page of the options dialog.
    /// </summary>
    public interface IOptionsPage
    {
    }
}
