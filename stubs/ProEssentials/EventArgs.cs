// Stand-in for the charting control Gigasoft.ProEssentials (not the real library): the event
// arguments the Time Series Data Editor handles.
namespace Gigasoft.ProEssentials.EventArg
{
    /// <summary>MenuIndex is the position of the chosen entry in PeUserInterface.Menu.CustomMenuText.</summary>
    public class CustomMenuEventArgs : System.EventArgs
    {
        public CustomMenuEventArgs(int a_menuIndex) { MenuIndex = a_menuIndex; }
        public int MenuIndex { get; private set; }
    }

    /// <summary>Raised with PeHorzScroll once the view has been panned; Zoom.MinX/MaxX hold the new range.</summary>
    public class ScrollEventArgs : System.EventArgs
    {
    }

    public class DataHotSpotEventArgs : System.EventArgs
    {
    }
}
