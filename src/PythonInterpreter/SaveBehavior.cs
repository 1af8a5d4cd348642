/*
 * Declares a COM-visible enum of save choices whose members take the implicit values 0 through 3
 * shown beside them.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.PythonInterpreter
{
    #region Enumerations

    [ComVisible(true)]
    public enum SaveBehavior
    {
        PromptSaveChanges,  //0
        SaveChanges,        //1
        SilentlySaveChanges,//2
        NoSaveChanges       //3
    }

    #endregion
}
