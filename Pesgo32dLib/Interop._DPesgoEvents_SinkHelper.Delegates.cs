/*
 * Declares one delegate type for each event method of the Pesgo control's dispatch event
 * interface, and the sink helper's state: a connection cookie and one delegate field per event. A
 * handler gets the control's arguments in the same order and with the same types as the event
 * method. Parameters passed by ref are shared with the caller, so a handler can assign to them and
 * the new value is what the caller sees after the handler returns. Parameters passed by value,
 * such as the mouse coordinates, can only be read.
 */
namespace Pesgo32dLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One delegate type per _DPesgoEvents method, with the same parameters, so a handler receives
    /// exactly what the control passes to the sink.
    /// </summary>
    public delegate void _DPesgoEvents_VertScrollEventHandler(ref short SBCode, ref short SBPos);
    /// <summary>
    /// A delegate with no parameters, like ParamUpdate here and CursorMoved, ZoomIn or Click below,
    /// only tells the handler that the event happened and gives it nothing to read or change.
    /// </summary>
    public delegate void _DPesgoEvents_ParamUpdateEventHandler();
    /// <summary>
    /// The hot-spot delegates pass DblClk first, followed by the indices of the item that was hit.
    /// All of these arguments are by ref.
    /// </summary>
    public delegate void _DPesgoEvents_SubsetHotSpotEventHandler(ref short DblClk, ref short subsetindex);
    /// <summary>
    /// Unlike the index-only hot spots, this one also passes an axis number and an X/Y pair of
    /// doubles.
    /// </summary>
    public delegate void _DPesgoEvents_GraphHotSpotEventHandler(ref short DblClk, ref short nAxis, ref double Xval, ref double Yval);
    /// <summary>
    /// Subset and point indices are int here, while SubsetHotSpot above passes its subset index as
    /// short, so the two cannot share a handler.
    /// </summary>
    public delegate void _DPesgoEvents_DataHotSpotEventHandler(ref short DblClk, ref int subsetindex, ref int pointindex);
    public delegate void _DPesgoEvents_CursorMovedEventHandler();
    /// <summary>
    /// The five annotation hot-spot delegates have the same signature but are separate types. A
    /// handler written for one of them cannot be attached to another's field without being wrapped.
    /// </summary>
    public delegate void _DPesgoEvents_GraphAnnotHotSpotEventHandler(ref short DblClk, ref short nIndex);
    public delegate void _DPesgoEvents_XAxisAnnotHotSpotEventHandler(ref short DblClk, ref short nIndex);
    public delegate void _DPesgoEvents_YAxisAnnotHotSpotEventHandler(ref short DblClk, ref short nIndex);
    public delegate void _DPesgoEvents_HorzLineAnnotHotSpotEventHandler(ref short DblClk, ref short nIndex);
    public delegate void _DPesgoEvents_VertLineAnnotHotSpotEventHandler(ref short DblClk, ref short nIndex);
    public delegate void _DPesgoEvents_ZoomInEventHandler();
    public delegate void _DPesgoEvents_ZoomOutEventHandler();
    /// <summary>
    /// Same signature as VertScroll, with a scroll code followed by a position, both short and by
    /// ref.
    /// </summary>
    public delegate void _DPesgoEvents_HorzScrollEventHandler(ref short SBCode, ref short SBPos);
    public delegate void _DPesgoEvents_PreCursorMoveEventHandler();
    public delegate void _DPesgoEvents_CustomizeDlgEventHandler();
    public delegate void _DPesgoEvents_PopupMenuEventHandler();
    public delegate void _DPesgoEvents_MainTitleEventHandler(ref short DblClk);
    public delegate void _DPesgoEvents_SubTitleEventHandler(ref short DblClk);
    /// <summary>
    /// MultiSubTitle and MultiBottomTitle pass the clicked title's index and its justification
    /// along with DblClk.
    /// </summary>
    public delegate void _DPesgoEvents_MultiSubTitleEventHandler(ref short DblClk, ref short nIndex, ref short nJustification);
    public delegate void _DPesgoEvents_MultiBottomTitleEventHandler(ref short DblClk, ref short nIndex, ref short nJustification);
    public delegate void _DPesgoEvents_YAxisLabelEventHandler(ref short DblClk, ref short nAxis, ref short nRight);
    public delegate void _DPesgoEvents_XAxisLabelEventHandler(ref short DblClk, ref short nTop);
    /// <summary>
    /// The Y-axis delegates carry nRight and the X-axis ones carry nTop. Only the axis delegates,
    /// not the label ones, also pass the value as a double.
    /// </summary>
    public delegate void _DPesgoEvents_YAxisEventHandler(ref short DblClk, ref short nAxis, ref short nRight, ref double Yval);
    public delegate void _DPesgoEvents_XAxisEventHandler(ref short DblClk, ref short nTop, ref double Xval);
    /// <summary>
    /// szData is marshalled as a BSTR by ref, so a handler can replace the string itself and not
    /// just read it.
    /// </summary>
    public delegate void _DPesgoEvents_CustomGridNumbersEventHandler(ref short nAxisType, ref short nAxisIndex, ref double dNumber, [MarshalAs(UnmanagedType.BStr)] ref string szData);
    public delegate void _DPesgoEvents_TableAnnotationEventHandler(ref short DblClk, ref short nIndex, ref int nRow, ref int nColumn);
    public delegate void _DPesgoEvents_CustomMenuEventHandler(ref short menuindex, ref short submenuindex);
    public delegate void _DPesgoEvents_PreHScrollEventHandler();
    public delegate void _DPesgoEvents_PreVScrollEventHandler();
    /// <summary>
    /// GridNumber passes the number as a double together with its type and axis indices.
    /// </summary>
    public delegate void _DPesgoEvents_GridNumberEventHandler(ref short DblClk, ref short nType, ref short nAxis, ref double dNumber);
    /// <summary>
    /// Annotation-moved events pass the index of the annotation; TAMoved also passes a movement
    /// type.
    /// </summary>
    public delegate void _DPesgoEvents_TAMovedEventHandler(ref short nMovementType, ref short nIndex);
    public delegate void _DPesgoEvents_GraphAnnotationMovedEventHandler(ref short nIndex);
    public delegate void _DPesgoEvents_ClickEventHandler();
    public delegate void _DPesgoEvents_DblClickEventHandler();
    /// <summary>
    /// KeyCode is by ref and Shift by value, so a handler can change the key but only read the
    /// shift state. KeyUp below follows the same rule.
    /// </summary>
    public delegate void _DPesgoEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
    /// <summary>
    /// KeyAscii is by ref, so a handler can swap in another character code.
    /// </summary>
    public delegate void _DPesgoEvents_KeyPressEventHandler(ref short KeyAscii);
    public delegate void _DPesgoEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    /// <summary>
    /// Mouse arguments are all passed by value. The ComAliasName attributes mark X and Y as the
    /// stdole pixel-position types, not twips.
    /// </summary>
    public delegate void _DPesgoEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
    public delegate void _DPesgoEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
    public delegate void _DPesgoEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

    public sealed partial class _DPesgoEvents_SinkHelper
    {
        /// <summary>
        /// Cookie from the connection point; 0 until the sink is advised.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Every delegate field below is null until it is assigned, which is the default for a
        /// reference field, so any code that invokes one must first check it for null. Each field
        /// matches its event's delegate type one to one.
        /// </summary>
        public _DPesgoEvents_VertScrollEventHandler m_VertScrollDelegate;
        public _DPesgoEvents_ParamUpdateEventHandler m_ParamUpdateDelegate;
        public _DPesgoEvents_SubsetHotSpotEventHandler m_SubsetHotSpotDelegate;
        public _DPesgoEvents_GraphHotSpotEventHandler m_GraphHotSpotDelegate;
        public _DPesgoEvents_DataHotSpotEventHandler m_DataHotSpotDelegate;
        public _DPesgoEvents_CursorMovedEventHandler m_CursorMovedDelegate;
        public _DPesgoEvents_GraphAnnotHotSpotEventHandler m_GraphAnnotHotSpotDelegate;
        public _DPesgoEvents_XAxisAnnotHotSpotEventHandler m_XAxisAnnotHotSpotDelegate;
        public _DPesgoEvents_YAxisAnnotHotSpotEventHandler m_YAxisAnnotHotSpotDelegate;
        public _DPesgoEvents_HorzLineAnnotHotSpotEventHandler m_HorzLineAnnotHotSpotDelegate;
        public _DPesgoEvents_VertLineAnnotHotSpotEventHandler m_VertLineAnnotHotSpotDelegate;
        public _DPesgoEvents_ZoomInEventHandler m_ZoomInDelegate;
        public _DPesgoEvents_ZoomOutEventHandler m_ZoomOutDelegate;
        public _DPesgoEvents_HorzScrollEventHandler m_HorzScrollDelegate;
        public _DPesgoEvents_PreCursorMoveEventHandler m_PreCursorMoveDelegate;
        public _DPesgoEvents_CustomizeDlgEventHandler m_CustomizeDlgDelegate;
        public _DPesgoEvents_PopupMenuEventHandler m_PopupMenuDelegate;
        public _DPesgoEvents_MainTitleEventHandler m_MainTitleDelegate;
        public _DPesgoEvents_SubTitleEventHandler m_SubTitleDelegate;
        public _DPesgoEvents_MultiSubTitleEventHandler m_MultiSubTitleDelegate;
        public _DPesgoEvents_MultiBottomTitleEventHandler m_MultiBottomTitleDelegate;
        public _DPesgoEvents_YAxisLabelEventHandler m_YAxisLabelDelegate;
        public _DPesgoEvents_XAxisLabelEventHandler m_XAxisLabelDelegate;
        public _DPesgoEvents_YAxisEventHandler m_YAxisDelegate;
        public _DPesgoEvents_XAxisEventHandler m_XAxisDelegate;
        public _DPesgoEvents_CustomGridNumbersEventHandler m_CustomGridNumbersDelegate;
        public _DPesgoEvents_TableAnnotationEventHandler m_TableAnnotationDelegate;
        public _DPesgoEvents_CustomMenuEventHandler m_CustomMenuDelegate;
        public _DPesgoEvents_PreHScrollEventHandler m_PreHScrollDelegate;
        public _DPesgoEvents_PreVScrollEventHandler m_PreVScrollDelegate;
        public _DPesgoEvents_GridNumberEventHandler m_GridNumberDelegate;
        public _DPesgoEvents_TAMovedEventHandler m_TAMovedDelegate;
        public _DPesgoEvents_GraphAnnotationMovedEventHandler m_GraphAnnotationMovedDelegate;
        public _DPesgoEvents_ClickEventHandler m_ClickDelegate;
        public _DPesgoEvents_DblClickEventHandler m_DblClickDelegate;
        /// <summary>
        /// The key and mouse fields are stored in the same way as the chart-specific ones, and
        /// their delegates keep the ref/by-value split declared above.
        /// </summary>
        public _DPesgoEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DPesgoEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _DPesgoEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _DPesgoEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DPesgoEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DPesgoEvents_MouseUpEventHandler m_MouseUpDelegate;
    }
}
