/*
 * Declares a contract that returns wizard pages as an untyped object sequence.
 */
using System.Collections;
using System.Collections.Generic;

namespace torneTec.Common.Interop
{
    public interface ISpecifyWizardPages
    {
        IEnumerable<object> GetPages();
    }
}
