/*
 * Receives events from a COM source through the _DPesgoEvents interface and forwards each one to a
 * managed delegate held in a per-event field. Every event method has the same shape: if its
 * delegate field is non-null it calls that delegate with the same arguments, otherwise it returns
 * at once and does nothing. Parameters marked ref are passed through by reference, so a handler
 * that writes to them changes the values the event source sees once the method returns. The
 * internal constructor starts the helper with m_dwCookie at 0 and every delegate field null, so no
 * handler runs until one is assigned.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
namespace Pesgo32dLib
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _DPesgoEvents_SinkHelper : _DPesgoEvents
    {
        /// <summary>
        /// The null check is what lets an event with no subscriber be ignored; without it, an
        /// unsubscribed event would throw NullReferenceException back into the caller. Because a is
        /// by reference, whatever value the handler leaves in it replaces the caller's value: a
        /// handler that sets a to 0 returns 0 to the event source.
        /// </summary>
        public void GraphAnnotationMoved(ref short a)
        {
            if (this.m_GraphAnnotationMovedDelegate != null)
            {
                this.m_GraphAnnotationMovedDelegate(ref a);
            }
        }
        /// <summary>
        /// A parameterless event carries only the notification itself. Click, DblClick,
        /// ParamUpdate, CursorMoved and the other parameterless methods here differ only in which
        /// delegate field they read.
        /// </summary>
        public void Click()
        {
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
            }
        }
        public void DblClick()
        {
            if (this.m_DblClickDelegate != null)
            {
                this.m_DblClickDelegate();
            }
        }
        /// <summary>
        /// Here a is by reference but b is by value, so a handler's write to a reaches the caller,
        /// while a write to b stays local to the handler. With no handler, a comes back exactly as
        /// it was passed.
        /// </summary>
        public void KeyDown(ref short a, short b)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(ref a, b);
            }
        }
        /// <summary>
        /// A single short is passed by reference. The value the handler leaves in a, for example 13
        /// changed to 0, is the value the caller holds after this method returns.
        /// </summary>
        public void KeyPress(ref short a)
        {
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate(ref a);
            }
        }
        public void KeyUp(ref short a, short b)
        {
            if (this.m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate(ref a, b);
            }
        }
        /// <summary>
        /// All four mouse arguments are by value, so a handler can read the short and int values
        /// but cannot send changes back. MouseMove and MouseUp follow the same pattern.
        /// </summary>
        public void MouseDown(short a, short b, int c, int d)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(a, b, c, d);
            }
        }
        public void MouseMove(short a, short b, int c, int d)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(a, b, c, d);
            }
        }
        public void MouseUp(short a, short b, int c, int d)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(a, b, c, d);
            }
        }
        /// <summary>
        /// Both arguments are by reference and are handed to the delegate unchanged, so a handler's
        /// writes to either one reach the event source. HorzScroll below works the same way.
        /// </summary>
        public void VertScroll(ref short a, ref short b)
        {
            if (this.m_VertScrollDelegate != null)
            {
                this.m_VertScrollDelegate(ref a, ref b);
            }
        }
        public void ParamUpdate()
        {
            if (this.m_ParamUpdateDelegate != null)
            {
                this.m_ParamUpdateDelegate();
            }
        }
        public void SubsetHotSpot(ref short a, ref short b)
        {
            if (this.m_SubsetHotSpotDelegate != null)
            {
                this.m_SubsetHotSpotDelegate(ref a, ref b);
            }
        }
        /// <summary>
        /// This method mixes short and double references, and each keeps its own type through to
        /// the delegate. The delegate must therefore take ref short, ref short, ref double, ref
        /// double in this order, or the call would not compile.
        /// </summary>
        public void GraphHotSpot(ref short a, ref short b, ref double c, ref double d)
        {
            if (this.m_GraphHotSpotDelegate != null)
            {
                this.m_GraphHotSpotDelegate(ref a, ref b, ref c, ref d);
            }
        }
        public void DataHotSpot(ref short a, ref int b, ref int c)
        {
            if (this.m_DataHotSpotDelegate != null)
            {
                this.m_DataHotSpotDelegate(ref a, ref b, ref c);
            }
        }
        public void CursorMoved()
        {
            if (this.m_CursorMovedDelegate != null)
            {
                this.m_CursorMovedDelegate();
            }
        }
        public void GraphAnnotHotSpot(ref short a, ref short b)
        {
            if (this.m_GraphAnnotHotSpotDelegate != null)
            {
                this.m_GraphAnnotHotSpotDelegate(ref a, ref b);
            }
        }
        public void XAxisAnnotHotSpot(ref short a, ref short b)
        {
            if (this.m_XAxisAnnotHotSpotDelegate != null)
            {
                this.m_XAxisAnnotHotSpotDelegate(ref a, ref b);
            }
        }
        public void YAxisAnnotHotSpot(ref short a, ref short b)
        {
            if (this.m_YAxisAnnotHotSpotDelegate != null)
            {
                this.m_YAxisAnnotHotSpotDelegate(ref a, ref b);
            }
        }
        public void HorzLineAnnotHotSpot(ref short a, ref short b)
        {
            if (this.m_HorzLineAnnotHotSpotDelegate != null)
            {
                this.m_HorzLineAnnotHotSpotDelegate(ref a, ref b);
            }
        }
        public void VertLineAnnotHotSpot(ref short a, ref short b)
        {
            if (this.m_VertLineAnnotHotSpotDelegate != null)
            {
                this.m_VertLineAnnotHotSpotDelegate(ref a, ref b);
            }
        }
        public void ZoomIn()
        {
            if (this.m_ZoomInDelegate != null)
            {
                this.m_ZoomInDelegate();
            }
        }
        public void ZoomOut()
        {
            if (this.m_ZoomOutDelegate != null)
            {
                this.m_ZoomOutDelegate();
            }
        }
        public void HorzScroll(ref short a, ref short b)
        {
            if (this.m_HorzScrollDelegate != null)
            {
                this.m_HorzScrollDelegate(ref a, ref b);
            }
        }
        public void PreCursorMove()
        {
            if (this.m_PreCursorMoveDelegate != null)
            {
                this.m_PreCursorMoveDelegate();
            }
        }
        public void CustomizeDlg()
        {
            if (this.m_CustomizeDlgDelegate != null)
            {
                this.m_CustomizeDlgDelegate();
            }
        }
        public void PopupMenu()
        {
            if (this.m_PopupMenuDelegate != null)
            {
                this.m_PopupMenuDelegate();
            }
        }
        /// <summary>
        /// MainTitle and SubTitle take a single short by reference, the same shape as KeyPress, so
        /// the handler's final value of a is what the source receives.
        /// </summary>
        public void MainTitle(ref short a)
        {
            if (this.m_MainTitleDelegate != null)
            {
                this.m_MainTitleDelegate(ref a);
            }
        }
        public void SubTitle(ref short a)
        {
            if (this.m_SubTitleDelegate != null)
            {
                this.m_SubTitleDelegate(ref a);
            }
        }
        public void MultiSubTitle(ref short a, ref short b, ref short c)
        {
            if (this.m_MultiSubTitleDelegate != null)
            {
                this.m_MultiSubTitleDelegate(ref a, ref b, ref c);
            }
        }
        public void MultiBottomTitle(ref short a, ref short b, ref short c)
        {
            if (this.m_MultiBottomTitleDelegate != null)
            {
                this.m_MultiBottomTitleDelegate(ref a, ref b, ref c);
            }
        }
        public void YAxisLabel(ref short a, ref short b, ref short c)
        {
            if (this.m_YAxisLabelDelegate != null)
            {
                this.m_YAxisLabelDelegate(ref a, ref b, ref c);
            }
        }
        public void XAxisLabel(ref short a, ref short b)
        {
            if (this.m_XAxisLabelDelegate != null)
            {
                this.m_XAxisLabelDelegate(ref a, ref b);
            }
        }
        /// <summary>
        /// Three short references and one double reference are forwarded in order. A handler may
        /// rewrite any of the four values, and the source sees all of them after the call.
        /// </summary>
        public void YAxis(ref short a, ref short b, ref short c, ref double d)
        {
            if (this.m_YAxisDelegate != null)
            {
                this.m_YAxisDelegate(ref a, ref b, ref c, ref d);
            }
        }
        public void XAxis(ref short a, ref short b, ref double c)
        {
            if (this.m_XAxisDelegate != null)
            {
                this.m_XAxisDelegate(ref a, ref b, ref c);
            }
        }
        /// <summary>
        /// The string is also passed by reference, so a handler may replace d with a different
        /// string instance and the event source reads back that replacement. If the handler does
        /// not assign d, the original string is kept.
        /// </summary>
        public void CustomGridNumbers(ref short a, ref short b, ref double c, ref string d)
        {
            if (this.m_CustomGridNumbersDelegate != null)
            {
                this.m_CustomGridNumbersDelegate(ref a, ref b, ref c, ref d);
            }
        }
        public void TableAnnotation(ref short a, ref short b, ref int c, ref int d)
        {
            if (this.m_TableAnnotationDelegate != null)
            {
                this.m_TableAnnotationDelegate(ref a, ref b, ref c, ref d);
            }
        }
        public void CustomMenu(ref short a, ref short b)
        {
            if (this.m_CustomMenuDelegate != null)
            {
                this.m_CustomMenuDelegate(ref a, ref b);
            }
        }
        public void PreHScroll()
        {
            if (this.m_PreHScrollDelegate != null)
            {
                this.m_PreHScrollDelegate();
            }
        }
        public void PreVScroll()
        {
            if (this.m_PreVScrollDelegate != null)
            {
                this.m_PreVScrollDelegate();
            }
        }
        public void GridNumber(ref short a, ref short b, ref short c, ref double d)
        {
            if (this.m_GridNumberDelegate != null)
            {
                this.m_GridNumberDelegate(ref a, ref b, ref c, ref d);
            }
        }
        /// <summary>
        /// This is the last event method. Like the others, it reads only its own delegate field and
        /// returns without effect when that field is null.
        /// </summary>
        public void TAMoved(ref short a, ref short b)
        {
            if (this.m_TAMovedDelegate != null)
            {
                this.m_TAMovedDelegate(ref a, ref b);
            }
        }
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the helper. The
        /// class is also sealed, so none of these event methods can be overridden.
        /// </summary>
        internal _DPesgoEvents_SinkHelper()
        {
            // The cookie starts at 0 before the helper is used for anything else.
            this.m_dwCookie = 0;
            // Each delegate field is set to null explicitly, which matches the default a field
            // would already have. As a result, every event method begins in its do-nothing branch
            // until a handler is stored in the matching field.
            this.m_GraphAnnotationMovedDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_VertScrollDelegate = null;
            this.m_ParamUpdateDelegate = null;
            this.m_SubsetHotSpotDelegate = null;
            this.m_GraphHotSpotDelegate = null;
            this.m_DataHotSpotDelegate = null;
            this.m_CursorMovedDelegate = null;
            this.m_GraphAnnotHotSpotDelegate = null;
            this.m_XAxisAnnotHotSpotDelegate = null;
            this.m_YAxisAnnotHotSpotDelegate = null;
            this.m_HorzLineAnnotHotSpotDelegate = null;
            this.m_VertLineAnnotHotSpotDelegate = null;
            this.m_ZoomInDelegate = null;
            this.m_ZoomOutDelegate = null;
            this.m_HorzScrollDelegate = null;
            this.m_PreCursorMoveDelegate = null;
            this.m_CustomizeDlgDelegate = null;
            this.m_PopupMenuDelegate = null;
            this.m_MainTitleDelegate = null;
            this.m_SubTitleDelegate = null;
            this.m_MultiSubTitleDelegate = null;
            this.m_MultiBottomTitleDelegate = null;
            this.m_YAxisLabelDelegate = null;
            this.m_XAxisLabelDelegate = null;
            this.m_YAxisDelegate = null;
            this.m_XAxisDelegate = null;
            this.m_CustomGridNumbersDelegate = null;
            this.m_TableAnnotationDelegate = null;
            this.m_CustomMenuDelegate = null;
            this.m_PreHScrollDelegate = null;
            this.m_PreVScrollDelegate = null;
            this.m_GridNumberDelegate = null;
            // After this last assignment, no event method can reach a handler. Assigning any
            // single field later enables just that one event.
            this.m_TAMovedDelegate = null;
        }
    }
}
