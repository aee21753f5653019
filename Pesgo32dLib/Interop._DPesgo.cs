/*
 * Declares the managed side of a COM dispatch interface, so .NET code can call a COM object's
 * members by DispId through a runtime callable wrapper. No member has a body and no state is kept
 * in managed code: every call crosses into the COM object, and values read back are whatever it
 * holds at that moment. Most members are get_/set_ pairs that share one DispId and take one or two
 * leading index arguments, so each pair acts as an indexed property; the setter's last argument is
 * the value written. The rest are actions that take sizes, coordinates, enums or file names and
 * return a bool, an int or a VARIANT-wrapped object, or hand results back through ref and out
 * parameters.
 */
namespace Pesgo32dLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport tells the runtime that this interface is defined by COM and is never implemented
    /// in C#, and the Guid is the interface ID used when a COM object is cast to it. InterfaceType
    /// value 2 is ComInterfaceType.InterfaceIsIDispatch, so each call goes through
    /// IDispatch::Invoke with the member's DispId rather than through a vtable slot. Reordering
    /// members here therefore changes nothing, but changing a DispId sends the call to a different
    /// COM member. Invoke stores arguments in reverse order in DISPPARAMS; the runtime handles
    /// that, so parameters here stay in the COM signature's declared order.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4112)))]
    [System.Runtime.InteropServices.GuidAttribute("D6D9AC96-88C8-4A71-8481-948330B24EB8")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImport()]
    public interface _DPesgo {
        
        /// <summary>
        /// Takes no arguments. The bool result comes back inside the dispatch result VARIANT and is
        /// converted to a managed bool. InternalCall together with PreserveSig marks every member
        /// here as having no C# body, so the runtime's COM interop layer supplies the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEreinitialize();
        
        /// <summary>
        /// Both aspect arguments are 16-bit, so each must lie within -32768..32767. An int must be
        /// cast explicitly, and in an unchecked context (short)40000 silently wraps to -25536
        /// before it is sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEresetimage(short nXAspect, short nYAspect);
        
        /// <summary>
        /// This parameterless action, like the others here, can be called at any time from managed
        /// code. Any order it needs relative to the reset and reinitialize members is enforced, if
        /// at all, inside the COM object and not by this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEInvalidate();
        
        /// <summary>
        /// Parameterless; the returned bool is the only feedback the managed side gets from this
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEreinitializecustoms();
        
        /// <summary>
        /// The pixel sizes are shorts, which caps each side at 32767. A width of 3840 fits as is,
        /// but a size computed as an int, such as a control's Width, needs a (short) cast first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEcopybitmaptoclipboard(short nXPixels, short nYPixels);
        
        /// <summary>
        /// The file name is marshaled as a BSTR: the marshaler makes a length-prefixed UTF-16 copy
        /// for the call and frees it afterwards. The managed string needs no pinning, and the COM
        /// object must copy the text if it keeps it past the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEcopybitmaptofile(
                    short nXPixels, 
                    short nYPixels, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFilename);
        
        /// <summary>
        /// Takes nWidth and nHeight rather than the pixel-named sizes of the bitmap variants. The
        /// interface attaches no unit to them, so how they are scaled is decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEcopymetatoclipboard(short nWidth, short nHeight);
        
        /// <summary>
        /// Pairs with PEcopymetatoclipboard: the same two short sizes plus a destination file name
        /// sent as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEcopymetatofile(
                    short nWidth, 
                    short nHeight, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFilename);
        
        /// <summary>
        /// The enum argument is sent as its underlying integer. C# does not range-check enums, so a
        /// value cast from an int that matches no defined member is still passed through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PElaunchcustomizeEx(ePElaunchIDs nTabToShow);
        
        /// <summary>
        /// Parameterless action with its own DispId; it returns a bool like the other launch
        /// members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PElaunchexport();
        
        /// <summary>
        /// Parameterless action; whether it shows anything is entirely up to the COM object,
        /// because the interface only forwards the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PElaunchmaximize();
        
        /// <summary>
        /// The position arguments are shorts, so coordinates from a mouse event, which arrive as
        /// ints, must be cast. Negative values down to -32768 are representable and pass through
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PElaunchpopupmenu(short nXPos, short nYPos);
        
        /// <summary>
        /// The bool is sent first, followed by the two short sizes. Because dispatch arguments are
        /// positional, swapping nWidth and nHeight in a call compiles fine but sends the wrong
        /// values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PElaunchprintdialog(bool bFullPage, short nWidth, short nHeight);
        
        /// <summary>
        /// The bool flag comes before the BSTR file name. The string is sent even when the flag is
        /// false, because the interface has no overload without it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PElaunchtextexport(
                    bool bToFile, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFilename);
        
        /// <summary>
        /// Reads one value addressed by two 32-bit indexes. The float type limits precision: floats
        /// represent integers exactly only up to 2^24, so 16777217 reads back as 16777216.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        float get_YData(int subsetindex, int pointindex);

        /// <summary>
        /// Shares DispId 129 with get_YData, so both reach the same dispatch member; the third
        /// argument is the value written. A C# double must be cast to float first. Near 123456 a
        /// float steps by 1/128, so 123456.789 is stored as 123456.7890625.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_YData(int subsetindex, int pointindex, float p2);
        
        /// <summary>
        /// Both the single index and the returned value are shorts, so neither can go beyond 32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_RandomSubsetsToGraph(short index);

        /// <summary>
        /// Shares DispId 130 with the getter. An int value such as a loop counter needs a (short)
        /// cast, and that cast wraps silently when the value is above 32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_RandomSubsetsToGraph(short index, short p1);
        
        /// <summary>
        /// The returned BSTR is converted to a new managed string and the native copy is freed by
        /// the marshaler. The caller owns an independent string, and editing it changes nothing
        /// until it is written back through set_SubsetLabels.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_SubsetLabels(short index);

        /// <summary>
        /// Shares DispId 131 with get_SubsetLabels. The label is sent as a BSTR copy for the length
        /// of the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_SubsetLabels(short index, 
                          [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// ComAliasName only records that the COM type is OLE_COLOR; in managed code the value is a
        /// plain uint. OLE_COLOR stores red, green and blue from the least significant byte up
        /// (0x00BBGGRR), so 0x000000FF is pure red and 0x00FF0000 pure blue. A high byte of 0x80
        /// marks a system color index instead of an RGB value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint get_SubsetColors(short index);

        /// <summary>
        /// To pass a System.Drawing.Color c, ColorTranslator.ToOle(c) gives the 0x00BBGGRR form as
        /// an int, which then needs an unchecked cast to uint. Passing c.ToArgb() directly would
        /// swap red and blue and put alpha in the top byte.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_SubsetColors(short index, 
                          [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint p1);
        
        /// <summary>
        /// The returned integer is converted to ePointType without a range check. A value that
        /// matches no defined member still arrives, so a switch over the result needs a default
        /// branch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ePointType get_SubsetPointTypes(short index);

        /// <summary>
        /// Shares DispId 133 with the getter; the enum travels as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_SubsetPointTypes(short index, ePointType p1);
        
        /// <summary>
        /// Returns an eLineType converted from the integer the COM object returns, so undefined
        /// values can appear, as with the point-type getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        eLineType get_SubsetLineTypes(short index);

        /// <summary>
        /// Shares DispId 134 with get_SubsetLineTypes. Like every setter here it is void, so no
        /// result shows whether the COM object accepted the value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_SubsetLineTypes(short index, eLineType p1);
        
        /// <summary>
        /// Two 32-bit indexes address each label. This differs from get_PointLabels at DispId 313,
        /// which takes a single short index, so the two pairs cannot be swapped for each other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_DataPointLabels(int subsetindex, int pointindex);

        /// <summary>
        /// Shares DispId 135 with the getter; the two int indexes come first and the BSTR text
        /// last.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_DataPointLabels(
                    int subsetindex, 
                    int pointindex, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p2);
        
        /// <summary>
        /// Float-typed accessor with the same (int, int) index shape as get_YData, so it has the
        /// same single-precision limit of about seven significant digits.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        float get_ZData(int subsetindex, int pointindex);

        /// <summary>
        /// Shares DispId 136 with get_ZData; doubles must be narrowed with a float cast before the
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ZData(int subsetindex, int pointindex, float p2);
        
        /// <summary>
        /// The coordinate is a double, but the annotation index is a short, so index 32767 is the
        /// highest this accessor can reach.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double get_GraphAnnotationX(short index);

        /// <summary>
        /// Shares DispId 146 with the getter; the double is sent unchanged, with no float
        /// narrowing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_GraphAnnotationX(short index, double p1);
        
        /// <summary>
        /// Same shape as get_GraphAnnotationX, with its own DispId 147, so X and Y for one index
        /// are read by two separate dispatch calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double get_GraphAnnotationY(short index);

        /// <summary>
        /// Shares DispId 147 with get_GraphAnnotationY. X and Y are set by separate calls, so
        /// between the two calls the COM object holds one new coordinate and one old one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_GraphAnnotationY(short index, double p1);
        
        /// <summary>
        /// Returns the text at a short index as a new managed string converted from the BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_GraphAnnotationText(short index);

        /// <summary>
        /// Shares DispId 148 with the getter; the text is sent as a BSTR copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_GraphAnnotationText(short index, 
                                 [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// Double value at a short index. Its text, color and value are read through three separate
        /// DispIds (149, 150, 175), each indexed the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double get_XAxisAnnotation(short index);

        /// <summary>
        /// Shares DispId 149 with get_XAxisAnnotation; the value is a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_XAxisAnnotation(short index, double p1);
        
        /// <summary>
        /// Text accessor indexed like get_XAxisAnnotation; the caller keeps the value and the text
        /// at the same index in step.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_XAxisAnnotationText(short index);

        /// <summary>
        /// Shares DispId 150 with the getter; the string is marshaled as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_XAxisAnnotationText(short index, 
                                 [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// Double value at a short index; the matching text and color live at DispIds 152 and 176.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double get_YAxisAnnotation(short index);

        /// <summary>
        /// Shares DispId 151 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_YAxisAnnotation(short index, double p1);
        
        /// <summary>
        /// Returns a new managed string for the short index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_YAxisAnnotationText(short index);

        /// <summary>
        /// Shares DispId 152 with get_YAxisAnnotationText.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_YAxisAnnotationText(short index, 
                                 [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// Double value at a short index. This index is also used by the text, type, color, axis,
        /// hot-spot and in-front members at DispIds 158, 159, 160, 192, 466 and 589.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(157)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double get_HorzLineAnnotation(short index);

        /// <summary>
        /// Shares DispId 157 with the getter; the value is a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(157)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_HorzLineAnnotation(short index, double p1);
        
        /// <summary>
        /// Text for the same short index used by get_HorzLineAnnotation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(158)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_HorzLineAnnotationText(short index);

        /// <summary>
        /// Shares DispId 158 with the getter; the string travels as a BSTR copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(158)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_HorzLineAnnotationText(short index, 
                                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// The integer from COM is converted to eLineAnnotationType without a range check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(159)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        eLineAnnotationType get_HorzLineAnnotationType(short index);

        /// <summary>
        /// Shares DispId 159; the enum is sent as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(159)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_HorzLineAnnotationType(short index, eLineAnnotationType p1);
        
        /// <summary>
        /// An OLE_COLOR uint in 0x00BBGGRR order, like the other color getters, so 0x0000FF00 is
        /// pure green.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(160)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint get_HorzLineAnnotationColor(short index);

        /// <summary>
        /// Shares DispId 160 with the getter. A color from PEargb can be passed here directly,
        /// because both carry the same alias type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(160)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_HorzLineAnnotationColor(short index, 
                                     [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint p1);
        
        /// <summary>
        /// The vertical counterpart of get_HorzLineAnnotation: a double at a short index, under
        /// DispId 161.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(161)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double get_VertLineAnnotation(short index);

        /// <summary>
        /// Shares DispId 161 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(161)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_VertLineAnnotation(short index, double p1);
        
        /// <summary>
        /// Returns the text at a short index as a new managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(162)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_VertLineAnnotationText(short index);

        /// <summary>
        /// Shares DispId 162 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(162)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_VertLineAnnotationText(short index, 
                                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// Uses the same eLineAnnotationType enum as the horizontal type accessor, so one enum
        /// value can be used for either.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(163)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        eLineAnnotationType get_VertLineAnnotationType(short index);

        /// <summary>
        /// Shares DispId 163 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(163)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_VertLineAnnotationType(short index, eLineAnnotationType p1);
        
        /// <summary>
        /// OLE_COLOR value at a short index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(164)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint get_VertLineAnnotationColor(short index);

        /// <summary>
        /// Shares DispId 164 with the getter; the uint is sent unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(164)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_VertLineAnnotationColor(short index, 
                                     [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint p1);
        
        /// <summary>
        /// Color for a graph annotation index; it has a different DispId (174) from the coordinate
        /// and text members that take the same index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(174)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint get_GraphAnnotationColor(short index);

        /// <summary>
        /// Shares DispId 174. Every color setter is void, so reading the getter back is the only
        /// way to confirm what the COM object stored.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(174)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_GraphAnnotationColor(short index, 
                                  [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint p1);
        
        /// <summary>
        /// OLE_COLOR value for the index used by get_XAxisAnnotation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(175)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint get_XAxisAnnotationColor(short index);

        /// <summary>
        /// Shares DispId 175 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(175)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_XAxisAnnotationColor(short index, 
                                  [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint p1);
        
        /// <summary>
        /// OLE_COLOR value for the index used by get_YAxisAnnotation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(176)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint get_YAxisAnnotationColor(short index);

        /// <summary>
        /// Shares DispId 176 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(176)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_YAxisAnnotationColor(short index, 
                                  [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint p1);
        
        /// <summary>
        /// Returns an eGraphAnnotationType converted from an integer, so undefined values can
        /// appear.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(179)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        eGraphAnnotationType get_GraphAnnotationType(short index);

        /// <summary>
        /// Shares DispId 179; the enum is sent as an integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(179)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_GraphAnnotationType(short index, eGraphAnnotationType p1);
        
        /// <summary>
        /// Short value at a short index, so both index and value are limited to -32768..32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(180)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_SubsetsToLegend(short index);

        /// <summary>
        /// Shares DispId 180 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(180)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_SubsetsToLegend(short index, short p1);
        
        /// <summary>
        /// Returns eLegendAnnotationType. The same enum also types the table-cell accessors at
        /// DispId 462.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(181)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        eLegendAnnotationType get_LegendAnnotationType(short index);

        /// <summary>
        /// Shares DispId 181 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(181)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_LegendAnnotationType(short index, eLegendAnnotationType p1);
        
        /// <summary>
        /// Returns the text at a short index as a new managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(182)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_LegendAnnotationText(short index);

        /// <summary>
        /// Shares DispId 182 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(182)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_LegendAnnotationText(short index, 
                                  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// OLE_COLOR value at a short index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(183)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint get_LegendAnnotationColor(short index);

        /// <summary>
        /// Shares DispId 183 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(183)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_LegendAnnotationColor(short index, 
                                   [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint p1);
        
        /// <summary>
        /// Both indexes are shorts here, unlike the int indexes of get_PointTypes and
        /// get_PointHatch. A point index of 40000 is accepted by those members but cannot be passed
        /// to this pair without wrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(189)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint get_PointColors(short subsetindex, short pointindex);

        /// <summary>
        /// Shares DispId 189; the color uint comes after the two short indexes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(189)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_PointColors(
                    short subsetindex, 
                    short pointindex, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint p2);
        
        /// <summary>
        /// Short value at a short index, under DispId 190.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(190)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_MultiAxesSubsets(short index);

        /// <summary>
        /// Shares DispId 190 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(190)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_MultiAxesSubsets(short index, short p1);
        
        /// <summary>
        /// Returns a short for a graph annotation index. The value is an integer with no enum type,
        /// so the interface does not limit its range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(191)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_GraphAnnotationAxis(short index);

        /// <summary>
        /// Shares DispId 191 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(191)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_GraphAnnotationAxis(short index, short p1);
        
        /// <summary>
        /// Short value for a horizontal line annotation index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(192)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_HorzLineAnnotationAxis(short index);

        /// <summary>
        /// Shares DispId 192 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(192)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_HorzLineAnnotationAxis(short index, short p1);
        
        /// <summary>
        /// Float value. For example, 0.1f is stored as the nearest float, 0.10000000149011612 when
        /// widened, so comparing a value read back with the double 0.1 using == gives false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(193)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        float get_MultiAxesProportions(short index);

        /// <summary>
        /// Shares DispId 193; a double argument needs a float cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(193)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_MultiAxesProportions(short index, float p1);
        
        /// <summary>
        /// Short value for a legend annotation index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(194)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_LegendAnnotationAxis(short index);

        /// <summary>
        /// Shares DispId 194 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(194)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_LegendAnnotationAxis(short index, short p1);
        
        /// <summary>
        /// Returns the text at a short index as a new managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_MultiSubTitles(short index);

        /// <summary>
        /// Shares DispId 201 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_MultiSubTitles(short index, 
                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// Returns the text at a short index, under DispId 202.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_MultiBottomTitles(short index);

        /// <summary>
        /// Shares DispId 202 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_MultiBottomTitles(short index, 
                               [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// Double-typed accessor with the same (int, int) shape as get_YData but its own DispId
        /// 222. A double keeps about 15 to 17 significant digits, so 16777217 survives unchanged
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(222)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double get_YDataII(int subsetindex, int pointindex);

        /// <summary>
        /// Shares DispId 222 with the getter; the value is sent without narrowing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(222)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_YDataII(int subsetindex, int pointindex, double p2);
        
        /// <summary>
        /// Double value at two int indexes, under DispId 250.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(250)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double get_XDataII(int subsetindex, int pointindex);

        /// <summary>
        /// Shares DispId 250 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(250)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_XDataII(int subsetindex, int pointindex, double p2);
        
        /// <summary>
        /// Short value at a short index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(257)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_OverlapMultiAxes(short index);

        /// <summary>
        /// Shares DispId 257 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(257)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_OverlapMultiAxes(short index, short p1);
        
        /// <summary>
        /// OLE_COLOR value at a short index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(262)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint get_SubsetShades(short index);

        /// <summary>
        /// Shares DispId 262 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(262)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_SubsetShades(short index, 
                          [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint p1);
        
        /// <summary>
        /// Two short indexes, named sindex and pindex, address a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(295)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double get_BestFitCoeffs(short sindex, short pindex);

        /// <summary>
        /// Shares DispId 295; the double comes after both indexes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(295)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_BestFitCoeffs(short sindex, short pindex, double p2);
        
        /// <summary>
        /// Short value at a short index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(296)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_SubsetDegree(short index);

        /// <summary>
        /// Shares DispId 296 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(296)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_SubsetDegree(short index, short p1);
        
        /// <summary>
        /// Returns a bool converted from the dispatch result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(297)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_GraphAnnotationHotSpot(short index);

        /// <summary>
        /// Shares DispId 297. This setter takes a bool, unlike the later bold, italic, underline,
        /// shadow and obstacle setters, which take an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(297)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_GraphAnnotationHotSpot(short index, bool p1);
        
        /// <summary>
        /// A single short index addresses each label here, unlike the (int, int) addressing of
        /// get_DataPointLabels.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(313)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_PointLabels(short index);

        /// <summary>
        /// Shares DispId 313 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(313)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_PointLabels(short index, 
                         [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// Sends the location string as a BSTR. The interface neither checks nor changes it, so any
        /// scheme or path handling happens in the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(314)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool LoadFromURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szURL);
        
        /// <summary>
        /// Takes a single string, named szURL like the load and save members around it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(315)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEloadfromfile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szURL);
        
        /// <summary>
        /// Same shape as PEloadfromfile with its own DispId 316; the bool result is the only status
        /// returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(316)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEsavetofile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szURL);
        
        /// <summary>
        /// Takes one BSTR path and returns a bool, like PEsavetofile, but through a separate DispId
        /// 326.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(326)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SerializeToFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szURL);
        
        /// <summary>
        /// The object return is marshaled as a VARIANT (UnmanagedType.Struct) and unpacked by the
        /// runtime, so the payload's managed type is known only at run time. A VARIANT holding a
        /// SAFEARRAY of bytes, for example, arrives as byte[], so testing with "is byte[]" avoids
        /// an invalid cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(327)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object PNGToStream(short nWidth, short nHeight);
        
        /// <summary>
        /// Parameterless VARIANT-returning member; the caller must check the runtime type of the
        /// result before using it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(328)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object SerializeToStream();
        
        /// <summary>
        /// Same shape as SerializeToStream under DispId 329. The two results are separate calls and
        /// need not have the same runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(329)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object SaveToStream();
        
        /// <summary>
        /// Same shape as PNGToStream: short width and height in, VARIANT out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(330)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object JPEGToStream(short nWidth, short nHeight);
        
        /// <summary>
        /// Int indexes, so point indexes above 32767 can be used here, unlike get_PointColors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(459)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ePointType get_PointTypes(int subsetindex, int pointindex);

        /// <summary>
        /// Shares DispId 459; the enum value is sent as an integer after the two indexes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(459)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_PointTypes(int subsetindex, int pointindex, ePointType p2);
        
        /// <summary>
        /// Short value at a short index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(460)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_SubsetForPointTypes(short index);

        /// <summary>
        /// Shares DispId 460 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(460)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_SubsetForPointTypes(short index, short p1);
        
        /// <summary>
        /// Short value at a short index, under DispId 461.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(461)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_SubsetForPointColors(short index);

        /// <summary>
        /// Shares DispId 461 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(461)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_SubsetForPointColors(short index, short p1);
        
        /// <summary>
        /// Cells are addressed by row then column, both shorts. The result uses the same enum as
        /// the legend annotation type accessors, so one set of values serves both.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(462)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        eLegendAnnotationType get_TAType(short rowindex, short columnindex);

        /// <summary>
        /// Shares DispId 462. Swapping rowindex and columnindex compiles, but it addresses a
        /// different cell.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(462)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_TAType(short rowindex, short columnindex, eLegendAnnotationType p2);
        
        /// <summary>
        /// Bool value for a (row, column) cell.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(463)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_TAHotSpot(short rowindex, short columnindex);

        /// <summary>
        /// Shares DispId 463. This cell setter takes a bool, whereas the bold, italic and underline
        /// cell setters take an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(463)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_TAHotSpot(short rowindex, short columnindex, bool p2);
        
        /// <summary>
        /// Indexed by column only, so a width value applies to a whole column rather than to one
        /// cell.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(464)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_TAColumnWidth(short columnindex);

        /// <summary>
        /// Shares DispId 464 with the getter; both the index and the width are shorts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(464)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_TAColumnWidth(short columnindex, short p1);
        
        /// <summary>
        /// Returns eTAJustification for one cell; undefined integers pass through the conversion
        /// unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(465)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        eTAJustification get_TAJustification(short rowindex, short columnindex);

        /// <summary>
        /// Shares DispId 465; the enum comes after the row and column indexes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(465)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_TAJustification(
                    short rowindex, 
                    short columnindex, 
                    eTAJustification p2);
        
        /// <summary>
        /// Bool value for a horizontal line annotation index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(466)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_HorzLineAnnotHotSpot(short index);

        /// <summary>
        /// Shares DispId 466; a bool, not an int, is sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(466)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_HorzLineAnnotHotSpot(short index, bool p1);
        
        /// <summary>
        /// Bool value for a vertical line annotation index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(467)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_VertLineAnnotHotSpot(short index);

        /// <summary>
        /// Shares DispId 467 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(467)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_VertLineAnnotHotSpot(short index, bool p1);
        
        /// <summary>
        /// eHatchType value at a short index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(468)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        eHatchType get_SubsetHatch(short index);

        /// <summary>
        /// Shares DispId 468 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(468)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_SubsetHatch(short index, eHatchType p1);
        
        /// <summary>
        /// The same enum as get_SubsetHatch, but addressed by two int indexes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(469)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        eHatchType get_PointHatch(int subsetindex, int pointindex);

        /// <summary>
        /// Shares DispId 469; the enum is sent after both indexes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(469)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_PointHatch(int subsetindex, int pointindex, eHatchType p2);
        
        /// <summary>
        /// ePlottingMethods value at a short index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(470)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ePlottingMethods get_PlottingMethods(short index);

        /// <summary>
        /// Shares DispId 470 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(470)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_PlottingMethods(short index, ePlottingMethods p1);
        
        /// <summary>
        /// Returns the text of one cell as a new managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(471)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_TAText(short rowindex, short columnindex);

        /// <summary>
        /// Shares DispId 471; the BSTR is sent after the row and column indexes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(471)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_TAText(short rowindex, short columnindex, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p2);
        
        /// <summary>
        /// Returns a string for one cell. Its format is not defined by this interface and must
        /// match what the COM object accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(472)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_TAFonts(short rowindex, short columnindex);

        /// <summary>
        /// Shares DispId 472; the string is sent as a BSTR copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(472)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_TAFonts(short rowindex, short columnindex, 
                     [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p2);
        
        /// <summary>
        /// Returns the text at a short index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(473)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ContourLabels(short index);

        /// <summary>
        /// Shares DispId 473 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(473)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ContourLabels(short index, 
                           [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// OLE_COLOR value for a (row, column) cell.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(474)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint get_TAColor(short rowindex, short columnindex);

        /// <summary>
        /// Shares DispId 474; the color uint is the last argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(474)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_TAColor(short rowindex, short columnindex, 
                     [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint p2);
        
        /// <summary>
        /// Double value at a short index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(475)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double get_GridHotSpotValue(short index);

        /// <summary>
        /// Shares DispId 475 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(475)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_GridHotSpotValue(short index, double p1);
        
        /// <summary>
        /// Two-level addressing by menu index and submenu index, both shorts, returning
        /// eCustomMenu.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(476)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        eCustomMenu get_CustomMenu(short menuindex, short submenuindex);

        /// <summary>
        /// Shares DispId 476; the enum is sent after both indexes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(476)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_CustomMenu(short menuindex, short submenuindex, eCustomMenu p2);
        
        /// <summary>
        /// Same two-level addressing as get_CustomMenu but a different DispId, so the state and the
        /// menu value for one entry are read separately.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(477)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        eCustomMenuState get_CustomMenuState(short menuindex, short submenuindex);

        /// <summary>
        /// Shares DispId 477 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(477)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_CustomMenuState(short menuindex, short submenuindex, eCustomMenuState p2);
        
        /// <summary>
        /// Indexed by a single short, unlike the two-index custom menu members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(478)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        eCustomMenuLocation get_CustomMenuLocation(short index);

        /// <summary>
        /// Shares DispId 478 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(478)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_CustomMenuLocation(short index, eCustomMenuLocation p1);
        
        /// <summary>
        /// Returns the text at a single short index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(479)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_CustomMenuText(short index);

        /// <summary>
        /// Shares DispId 479 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(479)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_CustomMenuText(short index, 
                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// Returns its results through ref parameters instead of a return value. C# requires each
        /// variable to be definitely assigned before it is passed by ref, so callers initialize
        /// them, for example to 0; after the call each holds the value copied back from the COM
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(480)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetHotSpotData(ref short pHotSpotType, ref int pExtra1, ref int pExtra2);
        
        /// <summary>
        /// Four ref shorts are filled in by the call. Subtracting two of them, for example pRight
        /// 410 minus pLeft 10, gives the int 400, because C# promotes short arithmetic to int;
        /// storing that back in a short needs a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(481)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRectGraph(
                    ref short pLeft, 
                    ref short pTop, 
                    ref short pRight, 
                    ref short pBottom);
        
        /// <summary>
        /// Same four-ref-short shape as GetRectGraph under its own DispId, so one call fills only
        /// one set of four values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(482)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRectAxis(
                    ref short pLeft, 
                    ref short pTop, 
                    ref short pRight, 
                    ref short pBottom);
        
        /// <summary>
        /// Three ref shorts that must be assigned before the call and are overwritten by it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(483)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSpringDayLight(
                    ref short pMonth, 
                    ref short pDay, 
                    ref short pHour);
        
        /// <summary>
        /// Has its own DispId 484 instead of sharing one with GetSpringDayLight, so reading and
        /// writing these values are separate members; the three shorts are passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(484)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSpringDayLight(short Month, short Day, short Hour);
        
        /// <summary>
        /// Same shape as GetSpringDayLight, under DispId 485.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(485)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFallDayLight(
                    ref short pMonth, 
                    ref short pDay, 
                    ref short pHour);
        
        /// <summary>
        /// Passes three shorts by value; reading them back requires GetFallDayLight.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(486)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFallDayLight(short Month, short Day, short Hour);
        
        /// <summary>
        /// Eleven ref results of mixed types. The two string refs carry BSTRs both ways, so they
        /// must be string variables, not literals. pnShow and pnTick come back as shorts, while
        /// SetExtraAxisX takes eShowAxis and eShowTickMarks, so writing them back needs casts such
        /// as (eShowAxis)pnShow.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(487)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetExtraAxisX(
                    ref float pfMin, 
                    ref float pfMax, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pszLabel, 
                    ref float pfManualLine, 
                    ref float pfManualTick, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pszFormat, 
                    ref short pnShow, 
                    ref short pnTick, 
                    ref bool pbInvert, 
                    ref bool pbLog, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint pdwColor);
        
        /// <summary>
        /// Dispatch arguments are positional, so all eleven must follow this order exactly.
        /// Swapping fMin with fMax, or the two BSTRs, compiles and sends the values to the wrong
        /// slots. The two enum arguments are sent as integers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(488)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetExtraAxisX(
                    float fMin, 
                    float fMax, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szLabel, 
                    float fManualLine, 
                    float fManualTick, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFormat, 
                    eShowAxis nShowAxis, 
                    eShowTickMarks nShowTick, 
                    bool bInvertAxis, 
                    bool bLog, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint dwColor);
        
        /// <summary>
        /// Same eleven-parameter layout as GetExtraAxisX under DispId 489, with the same
        /// short-versus-enum mismatch for pnShow and pnTick.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(489)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetExtraAxisTX(
                    ref float pfMin, 
                    ref float pfMax, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pszLabel, 
                    ref float pfManualLine, 
                    ref float pfManualTick, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pszFormat, 
                    ref short pnShow, 
                    ref short pnTick, 
                    ref bool pbInvert, 
                    ref bool pbLog, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint pdwColor);
        
        /// <summary>
        /// Mirrors SetExtraAxisX in order and types, but names its invert flag bInvert; names do
        /// not matter for positional dispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(490)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetExtraAxisTX(
                    float fMin, 
                    float fMax, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szLabel, 
                    float fManualLine, 
                    float fManualTick, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFormat, 
                    eShowAxis nShowAxis, 
                    eShowTickMarks nShowTick, 
                    bool bInvert, 
                    bool bLog, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint dwColor);
        
        /// <summary>
        /// One ref short and two ref doubles, each assigned by the caller before the call and
        /// overwritten by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(491)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetGraphLoc(
                    ref short pnAxis, 
                    ref double pdXValue, 
                    ref double pdYValue);
        
        /// <summary>
        /// Two ref shorts filled in by the call; they need assignment beforehand, as with every ref
        /// output here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(492)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLastMouseMove(ref short pnX, ref short pnY);
        
        /// <summary>
        /// A single short argument selects what is drawn; the bool result is the only feedback.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(493)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEdrawtable(short TableAnnotationIndex);
        
        /// <summary>
        /// Returns a plain 32-bit int. The interface gives it no handle or enum type, so its
        /// meaning comes from the COM object alone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(494)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int PEgetmeta();
        
        /// <summary>
        /// Int-sized arguments, unlike the two shorts of PEresetimage, so values above 32767 can be
        /// sent without wrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(495)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEresetimageEx(int nExtX, int nExtY, int nOrgX, int nOrgY);
        
        /// <summary>
        /// Parameterless; it returns a bool like PEreinitialize, but under a different DispId 496.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(496)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEreset();
        
        /// <summary>
        /// Same shape as PEcopybitmaptofile: two short pixel sizes and a BSTR path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(498)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEcopyjpegtofile(
                    short nXPixels, 
                    short nYPixels, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFilename);
        
        /// <summary>
        /// Same argument layout as PEcopyjpegtofile, under DispId 499.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(499)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEcopypngtofile(
                    short nXPixels, 
                    short nYPixels, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFilename);
        
        /// <summary>
        /// Two short pixel sizes and no path, mirroring PEcopybitmaptoclipboard.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(500)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEcopypngtoclipboard(short nXPixels, short nYPixels);
        
        /// <summary>
        /// Width and Height are ints here, but Orient is a short, so it needs its own cast when
        /// computed as an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEprintgraph(int Width, int Height, short Orient);
        
        /// <summary>
        /// All five values are by ref, so any of them may be read as input and overwritten as
        /// output. Setting all five before the call and reading all five afterwards keeps the
        /// caller correct whichever way the conversion runs. The three flags are bools passed by
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(502)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEconvpixeltograph(
                    ref int pnAxis, 
                    ref int pnX, 
                    ref int pnY, 
                    ref double pfX, 
                    ref double pfY, 
                    bool bRightAxis, 
                    bool bTopAxis, 
                    bool bViceVersa);
        
        /// <summary>
        /// Short coordinates in, bool out; any further detail is fetched separately, for example
        /// through GetHotSpotData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(503)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEgethotspot(short nX, short nY);
        
        /// <summary>
        /// Two int arguments, so counts above 32767 are allowed here, unlike the short sizes
        /// elsewhere.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(504)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEpartialresetimage(int StartPoint, int PointsToAdd);
        
        /// <summary>
        /// Same string argument as LoadFromURL plus an int. The interface gives that int no enum or
        /// flag type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(519)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool LoadFromURLex(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szURL, 
                    int lex);
        
        /// <summary>
        /// Takes an int index, unlike most single-index members here, which use shorts, and returns
        /// a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(530)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_SubsetObstacles(int nSubsetIndex);

        /// <summary>
        /// Shares DispId 530, but the value is an int while the getter returns a bool. C# has no
        /// implicit bool-to-int conversion, so callers convert explicitly, for example with flag ?
        /// 1 : 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(530)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_SubsetObstacles(int nSubsetIndex, int p1);
        
        /// <summary>
        /// Both the index and the value are ints, under DispId 531.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(531)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_GraphAnnotTextLocation(int nIndex);

        /// <summary>
        /// Shares DispId 531 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(531)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_GraphAnnotTextLocation(int nIndex, int p1);
        
        [System.Runtime.InteropServices.DispIdAttribute(546)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEconvpixeltographEx(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pnAxis, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pnX, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pnY, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pfX, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pfY, 
                    int bRightAxis, 
                    int bTopAxis, 
                    int bViceVersa);
        
        /// <summary>
        /// Out-only VARIANT counterpart of GetHotSpotData. No initialization is needed, and each
        /// result is a boxed value whose runtime type is set by the VARIANT the COM object returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(547)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetHotSpotDataEx(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pnHotSpotType, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pExtra1, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pExtra2);
        
        /// <summary>
        /// VARIANT out version of GetRectGraph. The four edges arrive as boxed objects, so
        /// arithmetic needs converting them first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(548)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRectGraphEx(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pnLeft, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pnTop, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pnRight, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pnBottom);
        
        /// <summary>
        /// VARIANT out version of GetRectAxis, with the same boxed results.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(549)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRectAxisEx(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pnLeft, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pnTop, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pnRight, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pnBottom);
        
        /// <summary>
        /// Three boxed out results; unlike GetSpringDayLight, the caller does not need to assign
        /// anything beforehand.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(550)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSpringDayLightEx(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pnMonth, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pnDay, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pnHour);
        
        /// <summary>
        /// VARIANT out counterpart of GetFallDayLight.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(551)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFallDayLightEx(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pnMonth, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pnDay, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pnHour);
        
        /// <summary>
        /// VARIANT out counterpart of GetGraphLoc; the axis and both coordinates arrive boxed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetGraphLocEx(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pnAxis, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pdXValue, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pdYValue);
        
        /// <summary>
        /// VARIANT out counterpart of GetLastMouseMove.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(553)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLastMouseMoveEx(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pnX, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pnY);
        
        /// <summary>
        /// All eleven results of GetExtraAxisX as out VARIANTs. The two strings arrive as boxed
        /// objects that need a cast or ToString, and the numeric ones need conversion before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(554)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetExtraAxisXEx(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pfMin, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pfMax, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pszLabel, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pfManualLine, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pfManualTick, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pszFormat, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pnShow, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pnTick, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pbInvert, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pbLog, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pdwColor);
        
        /// <summary>
        /// VARIANT out counterpart of GetExtraAxisTX, in the same eleven-parameter order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(555)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetExtraAxisTXEx(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pfMin, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pfMax, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pszLabel, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pfManualLine, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pfManualTick, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pszFormat, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pnShow, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pnTick, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pbInvert, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pbLog, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pdwColor);
        
        /// <summary>
        /// Takes four channel values as shorts, so the type system does not stop values outside
        /// 0..255 such as 300 or -1. The result carries the OLE_COLOR alias and can be passed
        /// straight to any color setter here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(559)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint PEargb(short nAlpha, short nRed, short nGreen, short nBlue);
        
        /// <summary>
        /// Returns a bool for one (row, column) cell.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(573)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_TABold(short rowindex, short columnindex);

        /// <summary>
        /// Shares DispId 573, but the value is an int while the getter returns a bool, so callers
        /// convert the flag themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(573)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_TABold(short rowindex, short columnindex, int p2);
        
        /// <summary>
        /// Bool value for one cell, under DispId 574.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(574)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_TAItalic(short rowindex, short columnindex);

        /// <summary>
        /// Shares DispId 574; the value is an int, as with set_TABold.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(574)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_TAItalic(short rowindex, short columnindex, int p2);
        
        /// <summary>
        /// Bool value for one cell, under DispId 575.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(575)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_TAUnderline(short rowindex, short columnindex);

        /// <summary>
        /// Shares DispId 575; the value is an int, as with the other cell style setters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(575)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_TAUnderline(short rowindex, short columnindex, int p2);
        
        /// <summary>
        /// Four ref shorts filled in like GetRectGraph, but under DispId 576, and with no VARIANT
        /// counterpart in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(576)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRectTA(
                    ref short pLeft, 
                    ref short pTop, 
                    ref short pRight, 
                    ref short pBottom);
        
        /// <summary>
        /// Takes a short index but returns an int, so values above 32767 can be read even though
        /// the index cannot go that high.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(577)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_SubsetsToShow(short nSubsetIndex);

        /// <summary>
        /// Shares DispId 577; the value written is an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(577)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_SubsetsToShow(short nSubsetIndex, int p1);
        
        /// <summary>
        /// Short index, int value, the same shape as get_SubsetsToShow.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(578)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_WorkingAxesToGraph(short nIndex);

        /// <summary>
        /// Shares DispId 578 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(578)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_WorkingAxesToGraph(short nIndex, int p1);
        
        /// <summary>
        /// Returns a string for a graph annotation index. Its format is not fixed by this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(579)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_GraphAnnotationFont(short index);

        /// <summary>
        /// Shares DispId 579; the string is sent as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(579)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_GraphAnnotationFont(
                        short index, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// Float size at a short index; fractional sizes such as 10.5f are exactly representable as
        /// floats.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(580)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        float get_GraphAnnotationFontSize(short index);

        /// <summary>
        /// Shares DispId 580; a double needs a float cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(580)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_GraphAnnotationFontSize(short index, float p1);
        
        /// <summary>
        /// Returns a bool for a graph annotation index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(581)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_GraphAnnotationBold(short index);

        /// <summary>
        /// Shares DispId 581, but takes an int value instead of a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(581)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_GraphAnnotationBold(short index, int p1);
        
        /// <summary>
        /// Bool value at a short index, under DispId 582.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(582)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_GraphAnnotationItalic(short index);

        /// <summary>
        /// Shares DispId 582; an int value, as with set_GraphAnnotationBold.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(582)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_GraphAnnotationItalic(short index, int p1);
        
        /// <summary>
        /// Bool value at a short index, under DispId 583.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(583)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_GraphAnnotationUnderline(short index);

        /// <summary>
        /// Shares DispId 583; an int value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(583)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_GraphAnnotationUnderline(short index, int p1);
        
        /// <summary>
        /// Returns eAnnotationInFront, while the setter takes a short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(589)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        eAnnotationInFront get_HorzLineAnnotationInFront(short index);

        /// <summary>
        /// Shares DispId 589 with a getter that returns eAnnotationInFront. Writing a value
        /// obtained from that enum needs a (short) cast, which keeps the value only if it fits in
        /// 16 bits.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(589)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_HorzLineAnnotationInFront(short index, short p1);
        
        /// <summary>
        /// Returns eAnnotationInFront for a vertical line index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(590)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        eAnnotationInFront get_VertLineAnnotationInFront(short index);

        /// <summary>
        /// Shares DispId 590; the value is a short, so enum values need a cast, as with the
        /// horizontal setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(590)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_VertLineAnnotationInFront(short index, short p1);
        
        /// <summary>
        /// Returns eAnnotationInFront for a graph annotation index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(591)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        eAnnotationInFront get_GraphAnnotationInFront(short index);

        /// <summary>
        /// Shares DispId 591; a short value, so enum values need a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(591)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_GraphAnnotationInFront(short index, short p1);
        
        /// <summary>
        /// Float value at two int indexes, under DispId 611.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(611)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        float get_PedoXData(int subsetindex, int pointindex);

        /// <summary>
        /// Shares DispId 611; doubles need a float cast before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(611)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_PedoXData(int subsetindex, int pointindex, float p2);
        
        /// <summary>
        /// Double value at the same (int, int) shape, under its own DispId 612.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(612)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double get_PedoXDataII(int subsetindex, int pointindex);

        /// <summary>
        /// Shares DispId 612 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(612)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_PedoXDataII(int subsetindex, int pointindex, double p2);
        
        /// <summary>
        /// Float value at two int indexes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(613)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        float get_PedoYData(int subsetindex, int pointindex);

        /// <summary>
        /// Shares DispId 613 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(613)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_PedoYData(int subsetindex, int pointindex, float p2);
        
        /// <summary>
        /// Double-typed accessor under DispId 614.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(614)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double get_PedoYDataII(int subsetindex, int pointindex);

        /// <summary>
        /// Shares DispId 614 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(614)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_PedoYDataII(int subsetindex, int pointindex, double p2);
        
        /// <summary>
        /// Float value at two int indexes, under DispId 615.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(615)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        float get_PedoZData(int subsetindex, int pointindex);

        /// <summary>
        /// Shares DispId 615 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(615)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_PedoZData(int subsetindex, int pointindex, float p2);
        
        /// <summary>
        /// Double-typed accessor under DispId 616.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(616)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double get_PedoZDataII(int subsetindex, int pointindex);

        /// <summary>
        /// Shares DispId 616 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(616)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_PedoZDataII(int subsetindex, int pointindex, double p2);
        
        /// <summary>
        /// Takes an int index, unlike the short index of get_PointLabels, so indexes above 32767
        /// can be reached.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(617)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_PedoPointLabels(int index);

        /// <summary>
        /// Shares DispId 617; the BSTR comes after the int index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(617)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_PedoPointLabels(int index, 
                             [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// OLE_COLOR value at two int indexes, whereas get_PointColors uses shorts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(618)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint get_PedoPointColors(int subsetindex, int pointindex);

        /// <summary>
        /// Shares DispId 618; the color uint comes after the two indexes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(618)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_PedoPointColors(
                    int subsetindex, 
                    int pointindex, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint p2);
        
        /// <summary>
        /// Returns a string at an int index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(619)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_PedoExtraStringData(int nIndex);

        /// <summary>
        /// Shares DispId 619 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(619)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_PedoExtraStringData(
                        int nIndex, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// Double value at an int index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(620)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double get_PedoExtraDoubleData(int nIndex);

        /// <summary>
        /// Shares DispId 620 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(620)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_PedoExtraDoubleData(int nIndex, double p1);
        
        /// <summary>
        /// Int value at an int index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(621)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_PedoExtraIntData(int nIndex);

        /// <summary>
        /// Shares DispId 621 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(621)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_PedoExtraIntData(int nIndex, int p1);
        
        /// <summary>
        /// Takes the same single BSTR argument as LoadFromURL, under a different DispId 622.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(622)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool AppendFromURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szURL);
        
        /// <summary>
        /// Adds an int argument named lFlags. The interface gives it no flags enum, so the caller
        /// builds the value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(623)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool AppendFromURLex([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szURL, int lFlags);
        
        /// <summary>
        /// Five enums sent as integers, in this positional order, followed by a BSTR destination;
        /// each enum can be cast from any int without checks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(624)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ExportText(
                    eExportPrecision nExportPrecision, 
                    eTableOrList nTableOrList, 
                    eDataAndOrLabel nDataAndOrLabel, 
                    eTabOrComma nTabOrComma, 
                    eTableStyle nTableStyle, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szURL);
        
        /// <summary>
        /// Returns a bool for a graph annotation index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(631)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_GraphAnnotationShadow(short index);

        /// <summary>
        /// Shares DispId 631; the value is an int, not a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(631)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_GraphAnnotationShadow(short index, int p1);
        
        /// <summary>
        /// Returns a VARIANT-wrapped object, like the other stream members; here the flag is an int
        /// rather than a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(633)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object SvgToStream(short nWidth, short nHeight, int bCompress);
        
        /// <summary>
        /// Same size arguments as SvgToStream plus a BSTR path; the int flag comes last.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(634)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEcopysvgtoFile(
                    short nWidth, 
                    short nHeight, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFilename, 
                    int bCompress);
        
        /// <summary>
        /// All five arguments are ints, including the device-context argument. A handle held as
        /// IntPtr, for example from Graphics.GetHdc, has to be converted with ToInt32 before the
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(648)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEprintgraphEx(
                    int hDC, 
                    int Width, 
                    int Height, 
                    int OriginX, 
                    int OriginY);
        
        /// <summary>
        /// One BSTR followed by three ints. The two flag-like arguments are ints rather than bools,
        /// so callers pass integer values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(649)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ChangeResources(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFilename, 
                    int nNewCharSet, 
                    int bUpdateCharSet, 
                    int bUpdateAllCharts);
        
        /// <summary>
        /// Sizes are ints here, unlike the short sizes of the bitmap and metafile file members. Two
        /// enums are sent as integers, and an int flag comes last.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(650)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEcopyemftofile(
                    int nWidth, 
                    int nHeight, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFilename, 
                    eEmfType nEmfType, 
                    eEmfDC nEmfDC, 
                    int bEmfBitmapGradients);
        
        /// <summary>
        /// Same arguments as PEcopyemftofile without the path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(651)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PEcopyemftoclipboard(
                    int nWidth, 
                    int nHeight, 
                    eEmfType nEmfType, 
                    eEmfDC nEmfDC, 
                    int bEmfBitmapGradients);
        
        /// <summary>
        /// Same five arguments as PEcopyemftoclipboard but returns a plain int, which the interface
        /// gives no further type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(652)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int PEgetenhancedmeta(
                    int nWidth, 
                    int nHeight, 
                    eEmfType nEmfType, 
                    eEmfDC nEmfDC, 
                    int bEmfBitmapGradients);
        
        /// <summary>
        /// Same five arguments, returning a VARIANT-wrapped object whose runtime type must be
        /// checked before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(653)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object EmfToStream(
                    int nWidth, 
                    int nHeight, 
                    eEmfType nEmfType, 
                    eEmfDC nEmfDC, 
                    int bEmfBitmapGradients);
        
        /// <summary>
        /// DispId -552 is the standard OLE dispatch ID DISPID_ABOUTBOX, a reserved negative ID
        /// rather than one from the component's own numbered range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
