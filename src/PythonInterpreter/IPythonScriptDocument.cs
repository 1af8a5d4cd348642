/*
 * Declares an IUnknown-only COM contract for an open script document: state flags, paths, closing
 * or saving under a SaveBehavior, activation, and notice of a rename.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.PythonInterpreter
{
    [ComVisible(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPythonScriptDocument
    {
        bool IsActive { get; }
        bool IsModified { get; }
        bool IsReadOnly { get; }
        string DocumentPlacement { get; }
        string FullPath { get; }
        /// <summary>
        /// COM clients receive this value as an IDispatch pointer.
        /// </summary>
        object AutomationFacade { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        bool Close(SaveBehavior saveBehavior);
        bool Save(SaveBehavior saveBehavior);
        void Activate();
        void OnFileRenamed(string fullPath);
    }
}
