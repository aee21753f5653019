namespace PedoLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Coclass interface of the charting control. It carries the Guid of _DPedo, so a cast of the
    /// control object to Pedo binds the same dispatch interface, and CoClass names the class that
    /// "new Pedo()" creates.
    /// </summary>
    [ComImport]
    [Guid("1DD30D46-FD9B-4DEC-AE71-8A4CD14C43EB")]
    [CoClass(typeof(PedoClass))]
    public interface Pedo : _DPedo, _DPedoEvents_Event
    {
    }

    /// <summary>
    /// Dispatch event interface of the control (InterfaceType 2). The control raises no event that
    /// this library forwards, so it has no members, as its sink helper shows. The Guid is the one
    /// _DPedoEvents_EventProvider asks the connection point container for.
    /// </summary>
    [ComImport]
    [Guid("1955FA8F-D44F-41A6-A7CB-75E87C7BAB06")]
    [TypeLibType(4112)]
    [InterfaceType(2)]
    public interface _DPedoEvents
    {
    }

    /// <summary>
    /// Managed event interface matching _DPedoEvents; empty for the same reason.
    /// </summary>
    [ComEventInterface(typeof(_DPedoEvents), typeof(_DPedoEvents_EventProvider))]
    [TypeLibType(16)]
    [ComVisible(false)]
    public interface _DPedoEvents_Event
    {
    }
}
