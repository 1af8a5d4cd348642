/*
 * Declares an IUnknown-only COM contract for a script project item, exposing its key and placement
 * and taking calls when its document opens, changes modified or read-only state, and closes.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.PythonInterpreter
{
    [ComVisible(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPythonScriptProjectItem
    {
        string DocumentKey { get; }
        string DocumentPlacement { get; }
        void OnDocumentOpened(IPythonScriptDocument document);
        void OnIsModifiedChanged();
        void OnIsReadOnlyChanged();
        void OnDocumentClosed();
    }
}
