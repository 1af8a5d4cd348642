using System.Collections.Generic;

namespace torneTec.Common.OptionsPages
{
    /// <summary>
    /// Extends IOptionsPage with child pages, each paired with an untyped object.
    /// </summary>
    public interface IOptionsPageHierarchical : IOptionsPage
    {
        IEnumerable<System.Tuple<IOptionsPage, object>> Pages { get; }
    }
}
