/*
 * Declares a COM-visible dual interface, reachable through vtable and IDispatch, whose single
 * method is the parameterless Disconnect.
 */
namespace torneTec.Common.FeatureManager
{
    #region Interfaces

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IFeatureManagerTerminate
    {
        void Disconnect();
    }

    #endregion
}
