/*
 * Declares two event delegate types and an IUnknown-only COM interface for time cursor
 * notifications: position changes carrying old and new values, begin and end notification calls,
 * and changes to the enabled state.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.TimeCursor
{
    public delegate void TimeCursorEventHandler(object sender);

    public delegate void TimeCursorStateChangedEventHandler(object sender, bool isEnabled);

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ITimeCursorServiceCOM
    {
        void TimeCursorPositionChanged(object sender, double oldPosition, double newPosition);
        void BeginNotificationTimeCursorPositionChanged(object sender);
        void EndNotificationTimeCursorPositionChanged(object sender);
        void TimeCursorStateChanged(object sender, bool isEnabled);
    }
}
