/*
 * Declares the late-bound automation interface that managed code uses to drive the charting
 * control. Each member carries a dispatch ID, and calls are routed by that number through
 * IDispatch, so the order of members here does not affect binding. Strings cross as BSTRs. Colours
 * cross as OLE_COLOR uints or plain ints, and fonts and custom data cross as VARIANTs. Indexed
 * properties appear as get_/set_ method pairs that share one dispatch ID, with the new value
 * passed last. Series, drawn objects and indicators are addressed by string name or key, panels
 * and bars by integer index, and time by Julian-date doubles.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace STOCKCHARTXLib
{


    /// <summary>
    /// ComImport with this GUID ties the interface to the control's dispinterface, and
    /// InterfaceIsIDispatch means every call goes through IDispatch by dispatch ID instead of a
    /// vtable slot. Changing the GUID or any DispId value below breaks the mapping to the control.
    /// Renaming a member only changes the managed name.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("68A22D73-5C59-47A3-96A0-978E141AACA3")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DStockChartX
    {


        /// <summary>
        /// Takes a series name, a Julian-date double and a value. The date is in the same double
        /// format that ToJulianDate and ToJulianDateEx return and that FromJulianDate reads back.
        /// </summary>
        [DispId(99)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AppendValue([MarshalAs(UnmanagedType.BStr)] [In] string Name, double JDate, double Value);

        /// <summary>
        /// Addresses the point by series name and Julian date, like AppendValue. EditValueByRecord
        /// (DispId 132) addresses the same series by integer record index instead.
        /// </summary>
        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EditValue([MarshalAs(UnmanagedType.BStr)] [In] string Name, double JDate, double Value);

        [DispId(64)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ClearValues([MarshalAs(UnmanagedType.BStr)] [In] string Name);

        [DispId(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Update();

        [DispId(100)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveSeries([MarshalAs(UnmanagedType.BStr)] [In] string Name);

        /// <summary>
        /// Both scroll methods take a count of records, not pixels. Where a pixel distance matters,
        /// GetXPixel gives the pixel position of a record index.
        /// </summary>
        [DispId(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ScrollLeft(int Records);

        [DispId(67)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ScrollRight(int Records);

        /// <summary>
        /// ZoomIn and ZoomOut also take a record count. ResetZoom and ZoomUserDefined take no
        /// arguments.
        /// </summary>
        [DispId(68)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ZoomIn(int Records);

        [DispId(69)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ZoomOut(int Records);

        /// <summary>
        /// Looks a series point up by integer record index. GetValueByJDate looks the same series
        /// up by Julian date, and GetRecordByJDate and GetJDate translate between the two keys.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetValue([MarshalAs(UnmanagedType.BStr)] [In] string Name, int Record);

        [DispId(71)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetValueByJDate([MarshalAs(UnmanagedType.BStr)] [In] string Name, double JDate);

        /// <summary>
        /// Takes year, month, day, hour, minute and second as six separate ints and has no
        /// millisecond field. For sub-second times use ToJulianDateEx (DispId 154), which adds a
        /// seventh millisecond argument.
        /// </summary>
        [DispId(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double ToJulianDate(int nYear, int nMonth, int nDay, int nUHour, int nUMinute, int nUSecond);

        /// <summary>
        /// Returns text rather than numeric parts. The BSTR result is marshalled to a managed
        /// string, and its layout comes from the control, so callers that need the parts must parse
        /// it.
        /// </summary>
        [DispId(73)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FromJulianDate(double JulianDate);

        /// <summary>
        /// Takes the series type enum and an int panel index, and returns an int. Panel uses the
        /// same int panel numbering that AddChartPanel returns and that GetPanelBySeriesName
        /// reports.
        /// </summary>
        [DispId(101)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int AddSeries([MarshalAs(UnmanagedType.BStr)] [In] string Name, SeriesType Type, int Panel);

        [DispId(74)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int AddChartPanel();

        [DispId(75)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ResetZoom();

        [DispId(76)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveAllSeries();

        [DispId(77)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ZoomUserDefined();

        /// <summary>
        /// SaveFile and LoadFile return an int to the caller. The outcome therefore comes back as a
        /// value, in addition to any COM error raised by the call itself.
        /// </summary>
        [DispId(78)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SaveFile([MarshalAs(UnmanagedType.BStr)] [In] string FileName);

        [DispId(79)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int LoadFile([MarshalAs(UnmanagedType.BStr)] [In] string FileName);

        [DispId(80)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ClearDrawings();

        /// <summary>
        /// Takes the series name and a single value, with no Julian date. This differs from
        /// AppendValueAsTick, which also carries a date.
        /// </summary>
        [DispId(81)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowLastTick([MarshalAs(UnmanagedType.BStr)] [In] string Series, double Value);

        [DispId(82)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ReDrawYScale(int Panel);

        [DispId(83)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetPanelBySeriesName([MarshalAs(UnmanagedType.BStr)] [In] string Series);

        [DispId(84)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrintChart();

        [DispId(85)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveSymbolObject([MarshalAs(UnmanagedType.BStr)] [In] string Key);

        /// <summary>
        /// The position is given as a panel, a value and a record, and the strings follow in
        /// Key-then-Text order. AddSymbolObjectFromFile takes the same position triple, with a file
        /// name in place of the SymbolType.
        /// </summary>
        [DispId(86)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddSymbolObject(int Panel, double Value, int Record, SymbolType Type, [MarshalAs(UnmanagedType.BStr)] [In] string Key, [MarshalAs(UnmanagedType.BStr)] [In] string Text);

        [DispId(87)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddUserSymbolObject(SymbolType Type, [MarshalAs(UnmanagedType.BStr)] [In] string Key, [MarshalAs(UnmanagedType.BStr)] [In] string Text);

        /// <summary>
        /// Text comes before Key here, the reverse of AddSymbolObject's Key-then-Text order, so
        /// positional arguments need care. Color is an OLE_COLOR carried in a uint, and X and Y are
        /// plain int coordinates.
        /// </summary>
        [DispId(88)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddStaticText(int Panel, [MarshalAs(UnmanagedType.BStr)] [In] string Text, [MarshalAs(UnmanagedType.BStr)] [In] string Key, [ComAliasName("stdole.OLE_COLOR")] uint Color, bool Selectable, int X, int Y);

        [DispId(89)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddUserDefinedText([MarshalAs(UnmanagedType.BStr)] [In] string Key);

        /// <summary>
        /// Objects are identified by the pair of ObjectType and Key. The same pair addresses the
        /// Object* properties and the GetObject* methods below, though some of them take the two in
        /// the other order.
        /// </summary>
        [DispId(90)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveObject(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] [In] string Key);

        [DispId(91)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddUserTrendLine([MarshalAs(UnmanagedType.BStr)] [In] string Key);

        [DispId(92)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SaveChartBitmap([MarshalAs(UnmanagedType.BStr)] [In] string FileName);

        [DispId(93)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetJDate([MarshalAs(UnmanagedType.BStr)] [In] string Name, int Record);

        [DispId(94)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ForcePaint();

        /// <summary>
        /// Takes only a record index, with no panel or series. The result is a horizontal pixel
        /// position, used together with GetYPixel for the vertical one.
        /// </summary>
        [DispId(95)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetXPixel(int Record);

        /// <summary>
        /// An indexed property appears as a get_/set_ pair marked SpecialName and sharing DispId
        /// 156. The getter takes the panel index, and the setter takes the panel index followed by
        /// the new value in p1.
        /// </summary>
        [DispId(156)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_PanelY1(int Panel);

        [DispId(156)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_PanelY1(int Panel, int p1);

        [DispId(157)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_PanelY2(int Panel);

        [DispId(157)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_PanelY2(int Panel, int p1);

        /// <summary>
        /// The colour crosses as an OLE_COLOR in a uint. SeriesColor and BarColor use int instead,
        /// so a conversion between the two must keep the same 32-bit pattern.
        /// </summary>
        [DispId(158)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_ObjectColor(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] [In] string Key);

        [DispId(158)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_ObjectColor(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] [In] string Key, [ComAliasName("stdole.OLE_COLOR")] uint p2);

        [DispId(159)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_ObjectSelectable(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] [In] string Key);

        [DispId(159)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_ObjectSelectable(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] [In] string Key, bool p2);

        /// <summary>
        /// SeriesType is typed with the same enum that AddSeries takes. The setter passes the new
        /// type after the series name.
        /// </summary>
        [DispId(160)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        SeriesType get_SeriesType([MarshalAs(UnmanagedType.BStr)] [In] string Name);

        [DispId(160)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_SeriesType([MarshalAs(UnmanagedType.BStr)] [In] string Name, SeriesType p1);

        [DispId(161)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_SeriesStyle([MarshalAs(UnmanagedType.BStr)] [In] string Name);

        [DispId(161)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_SeriesStyle([MarshalAs(UnmanagedType.BStr)] [In] string Name, int p1);

        /// <summary>
        /// The key parameter here is named Name, but it fills the same slot that Key fills in the
        /// other members addressed by ObjectType. ObjectWeight and ObjectStyle follow the same
        /// naming.
        /// </summary>
        [DispId(162)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ObjectText(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] [In] string Name);

        [DispId(162)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_ObjectText(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] [In] string Name, [MarshalAs(UnmanagedType.BStr)] [In] string p2);

        [DispId(163)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_ObjectWeight(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] [In] string Name);

        [DispId(163)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_ObjectWeight(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] [In] string Name, int p2);

        [DispId(164)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_ObjectStyle(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] [In] string Name);

        [DispId(164)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_ObjectStyle(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] [In] string Name, int p2);

        /// <summary>
        /// Keyed by series name, with a bool value. The setter's trailing p1 is the new flag.
        /// </summary>
        [DispId(165)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_ShareScale([MarshalAs(UnmanagedType.BStr)] [In] string Series);

        [DispId(165)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_ShareScale([MarshalAs(UnmanagedType.BStr)] [In] string Series, bool p1);

        /// <summary>
        /// The colour is a signed int here, not the uint OLE_COLOR used by ObjectColor and
        /// SetSeriesUpDownColors.
        /// </summary>
        [DispId(166)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_SeriesColor([MarshalAs(UnmanagedType.BStr)] [In] string Name);

        [DispId(166)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_SeriesColor([MarshalAs(UnmanagedType.BStr)] [In] string Name, int p1);

        /// <summary>
        /// Converts a value to a vertical pixel within the given panel. GetYValueByPixel goes the
        /// other way but takes no panel argument, only the pixel.
        /// </summary>
        [DispId(96)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetYPixel(int Panel, double Value);

        /// <summary>
        /// Record comes before the series Name here, the reverse of GetValue's Name-then-Record
        /// order. The colour is an int, and the setter passes it last as p2.
        /// </summary>
        [DispId(167)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_BarColor(int Record, [MarshalAs(UnmanagedType.BStr)] [In] string Name);

        [DispId(167)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_BarColor(int Record, [MarshalAs(UnmanagedType.BStr)] [In] string Name, int p2);

        [DispId(97)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DrawTrendLine(int Panel, double LeftValue, int LeftRecord, double RightValue, int RightRecord, [MarshalAs(UnmanagedType.BStr)] [In] string Key);

        /// <summary>
        /// Returns a bool rather than an index. Key is the string that the IndProp* properties and
        /// ShowIndicatorDialog later take to reach this indicator.
        /// </summary>
        [DispId(98)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddIndicatorSeries(Indicator IndicatorType, [MarshalAs(UnmanagedType.BStr)] [In] string Key, int Panel, bool UserParams);

        /// <summary>
        /// Indicator parameters are read and written through three typed accessor pairs: string
        /// (168), double (169) and short (170). Each is indexed by Key plus a short ParamNum, so
        /// the caller must pick the accessor whose type matches the parameter.
        /// </summary>
        [DispId(168)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IndPropStr([MarshalAs(UnmanagedType.BStr)] [In] string Key, short ParamNum);

        [DispId(168)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_IndPropStr([MarshalAs(UnmanagedType.BStr)] [In] string Key, short ParamNum, [MarshalAs(UnmanagedType.BStr)] [In] string p2);

        [DispId(169)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        double get_IndPropDbl([MarshalAs(UnmanagedType.BStr)] [In] string Key, short ParamNum);

        [DispId(169)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_IndPropDbl([MarshalAs(UnmanagedType.BStr)] [In] string Key, short ParamNum, double p2);

        [DispId(170)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        short get_IndPropInt([MarshalAs(UnmanagedType.BStr)] [In] string Key, short ParamNum);

        [DispId(170)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_IndPropInt([MarshalAs(UnmanagedType.BStr)] [In] string Key, short ParamNum, short p2);

        [DispId(102)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowHelp([MarshalAs(UnmanagedType.BStr)] [In] string chmFileName, int helpTopic);

        [DispId(103)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowIndicatorDialog([MarshalAs(UnmanagedType.BStr)] [In] string Key);

        /// <summary>
        /// The line is identified only by panel and the double value, with no key.
        /// RemoveHorizontalLine is addressed by that same panel and value pair.
        /// </summary>
        [DispId(104)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddHorizontalLine(int Panel, double Value);

        [DispId(105)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveHorizontalLine(int Panel, double Value);

        /// <summary>
        /// Price-style parameters are an indexed double property keyed by a plain int Index. This
        /// is unlike the indicator parameters, which use a string key and a short number.
        /// </summary>
        [DispId(171)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        double get_PriceStyleParam(int Index);

        [DispId(171)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_PriceStyleParam(int Index, double p1);

        /// <summary>
        /// Returns nothing and takes no arguments, so no enumeration result comes back through the
        /// return value. EnumPriceStyles and EnumSeries have the same shape.
        /// </summary>
        [DispId(106)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnumIndicators();

        /// <summary>
        /// Max is the second argument and Min the third, so passing them in low-high order hands
        /// the control an inverted range. ResetYScale takes only the panel.
        /// </summary>
        [DispId(107)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetYScale(int Panel, double Max, double Min);

        [DispId(108)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ResetYScale(int Panel);

        [DispId(109)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnumPriceStyles();

        /// <summary>
        /// GetMaxValue and GetMinValue take only a series name. GetVisibleMaxValue and
        /// GetVisibleMinValue (DispIds 148 and 149) take the same argument.
        /// </summary>
        [DispId(110)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetMaxValue([MarshalAs(UnmanagedType.BStr)] [In] string Series);

        [DispId(111)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddSymbolObjectFromFile(int Panel, double Value, int Record, [MarshalAs(UnmanagedType.BStr)] [In] string FileName, [MarshalAs(UnmanagedType.BStr)] [In] string Key, [MarshalAs(UnmanagedType.BStr)] [In] string Text);

        [DispId(112)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetMinValue([MarshalAs(UnmanagedType.BStr)] [In] string Series);

        [DispId(113)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetObjectStartRecord(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] [In] string Key);

        [DispId(114)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetObjectEndRecord(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] [In] string Key);

        [DispId(115)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetObjectStartValue(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] [In] string Key);

        [DispId(116)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetObjectEndValue(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] [In] string Key);

        /// <summary>
        /// Has the same arguments as AppendValue: name, Julian date and value. AppendValueAsTickNew
        /// adds a second date before the value.
        /// </summary>
        [DispId(117)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AppendValueAsTick([MarshalAs(UnmanagedType.BStr)] [In] string Name, double JDate, double Value);

        /// <summary>
        /// Takes only a Julian date, with no series name, so the record index it returns is not
        /// tied to any one series. EditJDate takes a record and a date with the same chart-wide
        /// addressing.
        /// </summary>
        [DispId(118)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetRecordByJDate(double JDate);

        /// <summary>
        /// Both colours are OLE_COLOR uints, passed up colour first, after the series name.
        /// </summary>
        [DispId(119)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetSeriesUpDownColors([MarshalAs(UnmanagedType.BStr)] [In] string Name, [ComAliasName("stdole.OLE_COLOR")] uint UpColor, [ComAliasName("stdole.OLE_COLOR")] uint DownColor);

        [DispId(120)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetObjectPosition(ObjectType ObjectType, [MarshalAs(UnmanagedType.BStr)] [In] string Key, int StartRecord, double StartValue, int EndRecord, double EndValue);

        [DispId(172)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_SeriesVisible([MarshalAs(UnmanagedType.BStr)] [In] string Name);

        [DispId(172)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_SeriesVisible([MarshalAs(UnmanagedType.BStr)] [In] string Name, bool p1);

        /// <summary>
        /// Takes a single pixel and no panel. This is unlike GetYPixel, which needs the panel to
        /// convert a value to a pixel.
        /// </summary>
        [DispId(121)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetYValueByPixel(int Pixel);

        /// <summary>
        /// Only a getter exists for this DispId, so series names can be read by int Index but not
        /// assigned through this interface.
        /// </summary>
        [DispId(173)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SeriesName(int Index);

        [DispId(122)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetIndicatorCountByType(Indicator IndicatorType);

        [DispId(123)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ResetBarColors();

        /// <summary>
        /// Three numbered price-style value slots are each readable by record and by Julian date.
        /// The DispIds are out of slot order: 125, 126 and 129 by record, and 127, 124 and 128 by
        /// date. The digit in the method name, not the DispId, identifies the slot.
        /// </summary>
        [DispId(124)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetPriceStyleValueByJDate2(double JDate);

        [DispId(125)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetPriceStyleValue1(int Record);

        [DispId(126)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetPriceStyleValue2(int Record);

        [DispId(127)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetPriceStyleValueByJDate1(double JDate);

        [DispId(128)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetPriceStyleValueByJDate3(double JDate);

        [DispId(129)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetPriceStyleValue3(int Record);

        [DispId(130)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnumSeries();

        /// <summary>
        /// Names both the source and the target panel, so the caller must supply the series'
        /// current panel. GetPanelBySeriesName returns that panel.
        /// </summary>
        [DispId(131)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MoveSeries([MarshalAs(UnmanagedType.BStr)] [In] string Name, int FromPanel, int ToPanel);

        [DispId(132)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EditValueByRecord([MarshalAs(UnmanagedType.BStr)] [In] string Name, int Record, double Value);

        [DispId(133)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RecalculateIndicators();

        [DispId(134)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DrawLineStudy(StudyType Type, [MarshalAs(UnmanagedType.BStr)] [In] string Key);

        /// <summary>
        /// CrossOverRecord and CrossOverValue take the same three arguments: a starting record and
        /// two series names. One returns an int record, the other a double value.
        /// </summary>
        [DispId(135)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CrossOverRecord(int Record, [MarshalAs(UnmanagedType.BStr)] [In] string Series1, [MarshalAs(UnmanagedType.BStr)] [In] string Series2);

        [DispId(136)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double CrossOverValue(int Record, [MarshalAs(UnmanagedType.BStr)] [In] string Series1, [MarshalAs(UnmanagedType.BStr)] [In] string Series2);

        /// <summary>
        /// Line-study parameters come only as doubles, indexed by Key and a short ParamNum. This is
        /// unlike indicator parameters, which have string, double and short accessors.
        /// </summary>
        [DispId(174)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        double get_LineStudyParam([MarshalAs(UnmanagedType.BStr)] [In] string Key, short ParamNum);

        [DispId(174)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_LineStudyParam([MarshalAs(UnmanagedType.BStr)] [In] string Key, short ParamNum, double p2);

        [DispId(137)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsSelected([MarshalAs(UnmanagedType.BStr)] [In] string Key);

        /// <summary>
        /// All four template methods take only a file name and return an int, like SaveFile and
        /// LoadFile.
        /// </summary>
        [DispId(138)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SaveGeneralTemplate([MarshalAs(UnmanagedType.BStr)] [In] string FileName);

        [DispId(139)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int LoadGeneralTemplate([MarshalAs(UnmanagedType.BStr)] [In] string FileName);

        [DispId(140)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SaveObjectTemplate([MarshalAs(UnmanagedType.BStr)] [In] string FileName);

        [DispId(141)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int LoadObjectTemplate([MarshalAs(UnmanagedType.BStr)] [In] string FileName);

        [DispId(142)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetObjectCount(ObjectType Type);

        [DispId(143)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ClearAllSeries();

        /// <summary>
        /// Each of the three variants fixes the default's type (string, int or double) and returns
        /// a short. The ParamType enum is passed separately from the default value.
        /// </summary>
        [DispId(144)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short AddCustomIndDlgIndPropStr([MarshalAs(UnmanagedType.BStr)] [In] string IndicatorName, ParamType ParamType, [MarshalAs(UnmanagedType.BStr)] [In] string DefValue);

        [DispId(145)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short AddCustomIndDlgIndPropInt([MarshalAs(UnmanagedType.BStr)] [In] string IndicatorName, ParamType ParamType, int DefValue);

        [DispId(146)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short AddCustomIndDlgIndPropDbl([MarshalAs(UnmanagedType.BStr)] [In] string IndicatorName, ParamType ParamType, double DefValue);

        /// <summary>
        /// Data is marshalled as a VARIANT, so a managed array passed here travels as a SAFEARRAY
        /// inside it, with its element type taken from the array. Append is a bool passed after the
        /// data. The int result comes back to the caller.
        /// </summary>
        [DispId(147)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCustomIndicatorData([MarshalAs(UnmanagedType.BStr)] [In] string IndicatorName, [MarshalAs(UnmanagedType.Struct)] object Data, bool Append);

        /// <summary>
        /// Key comes before ObjectType here and in ObjectFillStyle, the reverse of the
        /// ObjectType-then-Key order used by ObjectColor, ObjectText and the GetObject* methods.
        /// </summary>
        [DispId(175)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        ZOrder get_ObjectZOrder([MarshalAs(UnmanagedType.BStr)] [In] string Key, ObjectType ObjectType);

        [DispId(175)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_ObjectZOrder([MarshalAs(UnmanagedType.BStr)] [In] string Key, ObjectType ObjectType, ZOrder p2);

        [DispId(176)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        FillStyle get_ObjectFillStyle([MarshalAs(UnmanagedType.BStr)] [In] string Key, ObjectType ObjectType);

        [DispId(176)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_ObjectFillStyle([MarshalAs(UnmanagedType.BStr)] [In] string Key, ObjectType ObjectType, FillStyle p2);

        [DispId(148)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetVisibleMaxValue([MarshalAs(UnmanagedType.BStr)] [In] string Series);

        [DispId(149)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetVisibleMinValue([MarshalAs(UnmanagedType.BStr)] [In] string Series);

        [DispId(150)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddTrendLineWatch([MarshalAs(UnmanagedType.BStr)] [In] string TrendLineName, [MarshalAs(UnmanagedType.BStr)] [In] string SeriesName);

        [DispId(151)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveTrendLineWatch([MarshalAs(UnmanagedType.BStr)] [In] string TrendLineName, [MarshalAs(UnmanagedType.BStr)] [In] string SeriesName);

        [DispId(152)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        Indicator GetIndicatorType([MarshalAs(UnmanagedType.BStr)] [In] string SeriesName);

        [DispId(153)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EditJDate(int Record, double JDate);

        /// <summary>
        /// Has the same six leading parts as ToJulianDate, plus nUMilliSecond, for timestamps finer
        /// than a second.
        /// </summary>
        [DispId(154)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double ToJulianDateEx(int nYear, int nMonth, int nDay, int nUHour, int nUMinute, int nUSecond, int nUMilliSecond);

        /// <summary>
        /// DispId -552 is the standard OLE dispatch ID for an About box, so hosts that look for
        /// that ID reach this member.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();

        [DispId(177)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPanelTick(int lPanel, double Value);

        [DispId(178)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPanelYGridNumber(int lPanel, int GridNumber);

        [DispId(179)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetChartMargin(int Right, int Bottom);

        [DispId(180)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetCalendarPanelDateFormat(short Format);

        /// <summary>
        /// The three colours are plain ints, and the font is an object marshalled into a VARIANT.
        /// The other Set*Font methods pass their font the same way.
        /// </summary>
        [DispId(181)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetCrossHairsColor(int lColor, int lTextColor, int lTextBkColor, [MarshalAs(UnmanagedType.Struct)] object vFont);

        [DispId(182)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPanelFont(int lPanel, [MarshalAs(UnmanagedType.Struct)] object vFont);

        [DispId(183)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPanelYScalePrecision(int lPanel, short Precision);

        /// <summary>
        /// The text colour is passed as a string here, unlike the numeric colour parameters
        /// elsewhere in this interface.
        /// </summary>
        [DispId(184)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPanelTitle(int lPanel, [MarshalAs(UnmanagedType.BStr)] [In] string strTitle, [MarshalAs(UnmanagedType.BStr)] [In] string strTextColor);

        [DispId(185)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetCalendarPanelFont([MarshalAs(UnmanagedType.Struct)] object vFont);

        [DispId(186)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetTextAreaFont([MarshalAs(UnmanagedType.Struct)] object vFont);

        [DispId(187)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetValueViewFont([MarshalAs(UnmanagedType.Struct)] object vFont);

        [DispId(188)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetCtrlFont([MarshalAs(UnmanagedType.Struct)] object vFont);

        [DispId(189)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetLSFRFont([MarshalAs(UnmanagedType.Struct)] object vFont);

        [DispId(190)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetXYTextColor(int lXColor, int lYColor);

        /// <summary>
        /// The object to colour is selected by a plain int obj, not by the ObjectType enum, and the
        /// colour is an int.
        /// </summary>
        [DispId(191)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPanelObjectColor(int lPanel, int obj, int clr);

        [DispId(192)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OffsetShowDrawCrossHairs(int lOffsetX, int lOffsetY);

        /// <summary>
        /// bCanPaint is an int, not a bool, so whatever the control treats as true or false must be
        /// passed as an integer.
        /// </summary>
        [DispId(193)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetContrlUpdate(int lControlType, int bCanPaint);

        /// <summary>
        /// Has the same shape as AppendValue plus a second Julian date, JDateShow, placed between
        /// JDate and Value.
        /// </summary>
        [DispId(194)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AppendValueNew([MarshalAs(UnmanagedType.BStr)] [In] string Name, double JDate, double JDateShow, double Value);

        /// <summary>
        /// Extends AppendValueAsTick the same way that AppendValueNew extends AppendValue, by
        /// inserting JDateShow before the value.
        /// </summary>
        [DispId(195)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AppendValueAsTickNew([MarshalAs(UnmanagedType.BStr)] [In] string Name, double JDate, double JDateShow, double Value);
    }
}
