/*
 * Lets managed code reach the event connection point of a COM object through its connection point
 * container. The constructor only stores the container; Init must run before the connection point
 * or the sink helper list is used. Dispose runs finalization once itself and then turns off the
 * runtime's finalizer call.
 */
namespace PedoLib {
    
    
    internal sealed partial class _DPedoEvents_EventProvider : _DPedoEvents_Event, System.IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Stays null until Init runs.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        // Looks up the connection point for the event interface and prepares the list of event sink helpers. 
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tempGUID;
            // These 16 bytes form the identifier of the event interface to look up.
            byte[] tempGUIDByte = new byte[16] {0x8f, 0xfa, 0x55, 0x19, 0x4f, 0xd4, 0xa6, 0x41, 0xa7, 0xcb, 0x75, 0xe8, 0x7c, 0x7b, 0xab, 0x6};
            tempGUID = new System.Guid(tempGUIDByte);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGUID, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        // Initializes a new instance of the  _DPedoEvents_EventProvider class. 
        public _DPedoEvents_EventProvider(object RCWObject) {
            // A cast on a COM object queries the object for the interface, so an object without it
            // throws InvalidCastException here.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(RCWObject));
        }
        
        public void Dispose() {
            // C# code cannot call Finalize directly, so reflection invokes it on this instance.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // Keeps the garbage collector from running finalization a second time.
            System.GC.SuppressFinalize(this);
        }
    }
}
