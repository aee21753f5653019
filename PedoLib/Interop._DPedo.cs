/*
 * Declares the dispatch-only interface through which PedoClass's members reach the COM object.
 * InterfaceType 2 makes it an IDispatch interface, so each call is routed by its DispId through
 * IDispatch::Invoke rather than by vtable slot. As a result, the DispIds must match the type
 * library, while member order does not matter. Indexed properties appear as get_/set_ pairs that
 * share one DispId, and PedoClass repeats the same DispIds on its own members.
 */
namespace PedoLib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// The Guid is the interface IID. TypeLibType 4096 marks the interface as dispatchable.
    /// </summary>
    [ComImport]
    [Guid("1DD30D46-FD9B-4DEC-AE71-8A4CD14C43EB")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    public interface _DPedo
    {
        /// <summary>
        /// DispIds 4 and 5 are separate methods; both return a VARIANT that is marshalled to
        /// object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object SaveToStream();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object SerializeToStream();
        /// <summary>
        /// DispIds 7, 8 and 9 are the Y, X and Z float properties. DispIds 10, 11 and 12 are the
        /// matching double-precision properties. All six take the subset index first and the point
        /// index second.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
	float get_YData(int subsetindex, int pointindex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7), SpecialName]
        void set_YData(int subsetindex, int pointindex, float p2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(8)]
        float get_XData(int subsetindex, int pointindex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8), SpecialName]
        void set_XData(int subsetindex, int pointindex, float p2);
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        float get_ZData(int subsetindex, int pointindex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9), SpecialName]
        void set_ZData(int subsetindex, int pointindex, float p2);
        [SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        double get_YDataII(int subsetindex, int pointindex);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        void set_YDataII(int subsetindex, int pointindex, double p2);
        [SpecialName, DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_XDataII(int subsetindex, int pointindex);
        [SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void set_XDataII(int subsetindex, int pointindex, double p2);
        [SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        double get_ZDataII(int subsetindex, int pointindex);
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        void set_ZDataII(int subsetindex, int pointindex, double p2);
        /// <summary>
        /// Unlike the data properties, this property uses short indices, so both indices are
        /// limited to the range -32768 to 32767.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_PointColors(short subsetindex, short pointindex);
        [DispId(13), SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointColors(short subsetindex, short pointindex, [ComAliasName("stdole.OLE_COLOR")] uint p2);
        /// <summary>
        /// DispIds 14, 18 and 19 are three index-keyed properties holding string, double and int
        /// values respectively.
        /// </summary>
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        string get_ExtraStringData(int index);
        [SpecialName, DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_ExtraStringData(int index, [MarshalAs(UnmanagedType.BStr)] string p1);
        /// <summary>
        /// The URL is marshalled as a BSTR, and the int result is passed back to the caller
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        int LoadFromURL([MarshalAs(UnmanagedType.BStr)] string szURL);
        [DispId(16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int LoadFromURLex([MarshalAs(UnmanagedType.BStr)] string szURL, int lex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18), SpecialName]
        double get_ExtraDoubleData(int index);
        [DispId(18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        void set_ExtraDoubleData(int index, double p1);
        [DispId(19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        int get_ExtraIntData(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(19)]
        void set_ExtraIntData(int index, int p1);
        /// <summary>
        /// This uses the standard DISPID_ABOUTBOX value.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
