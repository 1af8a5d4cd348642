/*
 * Declares an IUnknown-only COM contract that maps an opened script file name to its project item.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.PythonInterpreter
{
    [ComVisible(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPythonScriptProjectManager
    {
        IPythonScriptProjectItem OnOpenPythonScript(string fileName);
    }
}
