/*
 * Declares the creatable COM control class that managed code instantiates to drive the native
 * object. Every member is an extern stub that the runtime forwards to the COM object, so none has
 * a managed body. Each getter pairs with a setter under one DispId, which COM treats as one
 * indexed property. ComSourceInterfaces names _DPedoEvents as the outgoing event interface,
 * alongside the _DPedo and Pedo interfaces the class implements.
 */
namespace PedoLib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// The Guid is the CLSID that the runtime passes to CoCreateInstance when the class is
    /// constructed. TypeLibType 34 combines the creatable and control type flags.
    /// </summary>
    [TypeLibType(34)]
    [Guid("426A5096-1269-46F1-9C07-CBA2D27CD208")]
    [ComSourceInterfaces("PedoLib._DPedoEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class PedoClass : _DPedo, Pedo, _DPedoEvents_Event
    {
        /// <summary>
        /// The result is a VARIANT marshalled to object, so callers must check the runtime type of
        /// what comes back before using it.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SaveToStream();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SerializeToStream();
        /// <summary>
        /// The getter and setter share DispId 7, so COM sees one indexed property YData, addressed
        /// by subset index and then point index, holding a single-precision float.
        /// </summary>
        [SpecialName, DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern float get_YData(int subsetindex, int pointindex);
        [SpecialName, DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void set_YData(int subsetindex, int pointindex, float p2);
        [DispId(8)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern float get_XData(int subsetindex, int pointindex);
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_XData(int subsetindex, int pointindex, float p2);
        [SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern float get_ZData(int subsetindex, int pointindex);
        [DispId(9)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void set_ZData(int subsetindex, int pointindex, float p2);
        /// <summary>
        /// YDataII has its own DispId 10 and carries a double rather than a float, so it is a
        /// separate property from YData even though it is indexed the same way.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern double get_YDataII(int subsetindex, int pointindex);
        [DispId(10)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void set_YDataII(int subsetindex, int pointindex, double p2);
        [SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern double get_XDataII(int subsetindex, int pointindex);
        [DispId(11)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void set_XDataII(int subsetindex, int pointindex, double p2);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern double get_ZDataII(int subsetindex, int pointindex);
        [SpecialName, DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void set_ZDataII(int subsetindex, int pointindex, double p2);
        /// <summary>
        /// PointColors takes short indices, unlike the int indices of the data properties, so an
        /// index above 32767 cannot be passed; the uint holds an OLE_COLOR.
        /// </summary>
        [SpecialName, DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_PointColors(short subsetindex, short pointindex);
        [DispId(13)]
        [SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void set_PointColors(short subsetindex, short pointindex, [ComAliasName("stdole.OLE_COLOR")] uint p2);
        /// <summary>
        /// The string crosses the COM boundary as a BSTR in both directions, keyed only by a single
        /// int index.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ExtraStringData(int index);
        [SpecialName, DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void set_ExtraStringData(int index, [MarshalAs(UnmanagedType.BStr)] string p1);
        /// <summary>
        /// The URL is marshalled as a BSTR, and the int result is returned to the caller without
        /// any check on the managed side.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int LoadFromURL([MarshalAs(UnmanagedType.BStr)] string szURL);
        /// <summary>
        /// The extra int lex is passed through to the COM call unchanged, together with the BSTR
        /// URL.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int LoadFromURLex([MarshalAs(UnmanagedType.BStr)] string szURL, int lex);
        [SpecialName, DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double get_ExtraDoubleData(int index);
        [SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)]
        public virtual extern void set_ExtraDoubleData(int index, double p1);
        [DispId(19)]
        [SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int get_ExtraIntData(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(19)]
        public virtual extern void set_ExtraIntData(int index, int p1);
        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX, which containers call to show the control's
        /// about dialog.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
    }
}
