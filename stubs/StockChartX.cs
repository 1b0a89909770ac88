/*
 * A plain in-memory stand-in for the outside charting control, which is a Windows ActiveX control
 * that can't be had here. It is not the real control: it keeps the chart's data in memory and in
 * JSON files so that every job of _DStockChartX runs. Series share one record axis of Julian dates,
 * drawn objects are kept by ObjectType and Key, and positions are worked out on a nominal canvas of
 * Width by Height pixels. The renderer, printer, dialogs, help viewer, mouse and the indicator and
 * price-style engines are not rebuilt: their members are plain no-ops that leave the data intact.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace STOCKCHARTXLib
{
    /// <summary>
    /// Implements the dispatch interface on an in-memory chart. Writes to an unknown series or
    /// object are ignored, and reads of them give NaN, -1, 0 or "" as no value.
    /// </summary>
    public class StockChartX : _DStockChartX
    {
        public const int Width = 800, Height = 600;
        const double JulianDateOfOADateZero = 2415018.5;
        static readonly JsonSerializerOptions Json = new JsonSerializerOptions { IncludeFields = true, NumberHandling = JsonNumberHandling.AllowNamedFloatingPointLiterals };

        class SeriesData
        {
            public string Name;
            public SeriesType Type;
            public int Panel, Style, Color;
            public bool Visible = true, ShareScale;
            public uint UpColor, DownColor;
            public Indicator? Indicator;
            public List<double> Values = new List<double>();
            public Dictionary<int, int> BarColors = new Dictionary<int, int>();
        }

        class Drawing
        {
            public ObjectType Type;
            public string Key, Text = "", FileName;
            public int Panel, StartRecord = -1, EndRecord = -1, Weight = 1, Style, X, Y;
            public double StartValue = double.NaN, EndValue = double.NaN;
            public uint Color;
            public bool Selectable = true;
            public ZOrder ZOrder;
            public FillStyle FillStyle;
            public SymbolType Symbol;
            public StudyType Study;
            public Dictionary<short, double> Params = new Dictionary<short, double>();
            public List<string> Watches = new List<string>();
        }

        class Param
        {
            public ParamType Type;
            public string Str = "";
            public double Num;
        }

        class PanelData
        {
            public int Y1, Y2 = Height;
            public double Max = double.NaN, Min = double.NaN;
        }

        /// <summary>
        /// The whole chart, as SaveFile writes it. The templates write parts of it.
        /// </summary>
        class Chart
        {
            public List<double> JDates = new List<double>(), JDatesShow = new List<double>();
            public List<SeriesData> Series = new List<SeriesData>();
            public List<PanelData> Panels = new List<PanelData> { new PanelData() };
            public List<Drawing> Objects = new List<Drawing>();
            public Dictionary<string, Dictionary<short, Param>> IndProps = new Dictionary<string, Dictionary<short, Param>>();
            public Dictionary<int, double> PriceStyleParams = new Dictionary<int, double>();
            public Dictionary<string, string[]> Settings = new Dictionary<string, string[]>();
            public int ViewFirst, ViewCount;
        }

        Chart c = new Chart();

        SeriesData S(string name) => c.Series.Find(s => s.Name == name);
        SeriesData Look(string name) => S(name) ?? new SeriesData { Visible = false };
        Drawing O(ObjectType type, string key) => c.Objects.Find(o => o.Type == type && o.Key == key) ?? new Drawing();
        int Rec(double jDate) => c.JDates.FindIndex(d => Math.Abs(d - jDate) < 1e-8);
        static double At(List<double> list, int i) => i >= 0 && i < list.Count ? list[i] : double.NaN;

        static void Put(List<double> list, int i, double value)
        {
            if (i < 0) return;
            while (list.Count <= i) list.Add(double.NaN);
            list[i] = value;
        }

        // Series data

        public int AddSeries(string Name, SeriesType Type, int Panel)
        {
            if (S(Name) != null || Panel < 0 || Panel >= c.Panels.Count) return 0;
            c.Series.Add(new SeriesData { Name = Name, Type = Type, Panel = Panel });
            return 1;
        }

        public void AppendValue(string Name, double JDate, double Value) => AppendValueNew(Name, JDate, JDate, Value);
        public void AppendValueAsTick(string Name, double JDate, double Value) => AppendValueNew(Name, JDate, JDate, Value);
        public void AppendValueAsTickNew(string Name, double JDate, double JDateShow, double Value) => AppendValueNew(Name, JDate, JDateShow, Value);

        public void AppendValueNew(string Name, double JDate, double JDateShow, double Value)
        {
            var s = S(Name);
            if (s == null) return;
            int r = Rec(JDate);
            if (r < 0) { r = c.JDates.Count; c.JDates.Add(JDate); }
            Put(c.JDatesShow, r, JDateShow);
            Put(s.Values, r, Value);
        }

        public void EditValue(string Name, double JDate, double Value) => EditValueByRecord(Name, Rec(JDate), Value);
        public void ShowLastTick(string Series, double Value) => EditValueByRecord(Series, c.JDates.Count - 1, Value);

        public void EditValueByRecord(string Name, int Record, double Value)
        {
            var s = S(Name);
            if (s != null && Record < c.JDates.Count) Put(s.Values, Record, Value);
        }

        public double GetValue(string Name, int Record) => At(Look(Name).Values, Record);
        public double GetValueByJDate(string Name, double JDate) => GetValue(Name, Rec(JDate));
        public void ClearValues(string Name) => S(Name)?.Values.Clear();

        public void RemoveSeries(string Name)
        {
            c.Series.RemoveAll(s => s.Name == Name);
            c.IndProps.Remove(Name);
        }

        public void RemoveAllSeries()
        {
            c.Series.Clear();
            c.IndProps.Clear();
            ClearAllSeries();
        }

        public void ClearAllSeries()
        {
            c.Series.ForEach(s => s.Values.Clear());
            c.JDates.Clear();
            c.JDatesShow.Clear();
        }

        public void MoveSeries(string Name, int FromPanel, int ToPanel)
        {
            var s = S(Name);
            if (s != null && s.Panel == FromPanel) s.Panel = ToPanel;
        }

        public int GetPanelBySeriesName(string Series) => S(Series)?.Panel ?? -1;
        public string get_SeriesName(int Index) => Index >= 0 && Index < c.Series.Count ? c.Series[Index].Name : "";

        // Time axis

        public double ToJulianDate(int nYear, int nMonth, int nDay, int nUHour, int nUMinute, int nUSecond) => ToJulianDateEx(nYear, nMonth, nDay, nUHour, nUMinute, nUSecond, 0);
        public double ToJulianDateEx(int nYear, int nMonth, int nDay, int nUHour, int nUMinute, int nUSecond, int nUMilliSecond) =>
            new DateTime(nYear, nMonth, nDay, nUHour, nUMinute, nUSecond, nUMilliSecond).ToOADate() + JulianDateOfOADateZero;
        public string FromJulianDate(double JulianDate) =>
            DateTime.FromOADate(JulianDate - JulianDateOfOADateZero).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        public double GetJDate(string Name, int Record) => S(Name) == null ? double.NaN : At(c.JDates, Record);
        public int GetRecordByJDate(double JDate) => Rec(JDate);

        public void EditJDate(int Record, double JDate)
        {
            if (Record < c.JDates.Count) Put(c.JDates, Record, JDate);
        }

        // Max and min

        IEnumerable<double> Known(string name, bool visible)
        {
            var (first, end) = visible ? View() : (0, int.MaxValue);
            return Look(name).Values.Take(end).Skip(first).Where(v => !double.IsNaN(v)).DefaultIfEmpty(double.NaN);
        }

        public double GetMaxValue(string Series) => Known(Series, false).Max();
        public double GetMinValue(string Series) => Known(Series, false).Min();
        public double GetVisibleMaxValue(string Series) => Known(Series, true).Max();
        public double GetVisibleMinValue(string Series) => Known(Series, true).Min();

        // Series look

        public SeriesType get_SeriesType(string Name) => Look(Name).Type;
        public void set_SeriesType(string Name, SeriesType p1) => Look(Name).Type = p1;
        public int get_SeriesStyle(string Name) => Look(Name).Style;
        public void set_SeriesStyle(string Name, int p1) => Look(Name).Style = p1;
        public int get_SeriesColor(string Name) => Look(Name).Color;
        public void set_SeriesColor(string Name, int p1) => Look(Name).Color = p1;
        public bool get_SeriesVisible(string Name) => Look(Name).Visible;
        public void set_SeriesVisible(string Name, bool p1) => Look(Name).Visible = p1;
        public bool get_ShareScale(string Series) => Look(Series).ShareScale;
        public void set_ShareScale(string Series, bool p1) => Look(Series).ShareScale = p1;
        public int get_BarColor(int Record, string Name) => Look(Name).BarColors.TryGetValue(Record, out var color) ? color : Look(Name).Color;
        public void set_BarColor(int Record, string Name, int p2) => Look(Name).BarColors[Record] = p2;
        public void ResetBarColors() => c.Series.ForEach(s => s.BarColors.Clear());

        public void SetSeriesUpDownColors(string Name, uint UpColor, uint DownColor)
        {
            var s = Look(Name);
            s.UpColor = UpColor;
            s.DownColor = DownColor;
        }

        // View: the records in view are [first, end); a count of 0 shows them all.

        (int First, int End) View()
        {
            int n = c.JDates.Count;
            if (c.ViewCount <= 0 || c.ViewCount >= n) return (0, n);
            int first = Math.Clamp(c.ViewFirst, 0, n - c.ViewCount);
            return (first, first + c.ViewCount);
        }

        void Show(int first, int count)
        {
            c.ViewFirst = first;
            c.ViewCount = count;
        }

        public void ScrollLeft(int Records) => Show(View().First - Records, c.ViewCount);
        public void ScrollRight(int Records) => Show(View().First + Records, c.ViewCount);
        public void ZoomIn(int Records) => Zoom(-Records);
        public void ZoomOut(int Records) => Zoom(Records);
        public void ResetZoom() => Show(0, 0);

        /// <summary>
        /// Zooming keeps the last record in view where it is.
        /// </summary>
        void Zoom(int records)
        {
            var (first, end) = View();
            int count = Math.Max(1, end - first + records);
            Show(end - count, count);
        }

        public int AddChartPanel()
        {
            c.Panels.Add(new PanelData());
            for (int i = 0; i < c.Panels.Count; i++)
            {
                c.Panels[i].Y1 = i * Height / c.Panels.Count;
                c.Panels[i].Y2 = (i + 1) * Height / c.Panels.Count;
            }
            return c.Panels.Count - 1;
        }

        public int get_PanelY1(int Panel) => c.Panels[Panel].Y1;
        public void set_PanelY1(int Panel, int p1) => c.Panels[Panel].Y1 = p1;
        public int get_PanelY2(int Panel) => c.Panels[Panel].Y2;
        public void set_PanelY2(int Panel, int p1) => c.Panels[Panel].Y2 = p1;

        public void SetYScale(int Panel, double Max, double Min)
        {
            c.Panels[Panel].Max = Max;
            c.Panels[Panel].Min = Min;
        }

        public void ResetYScale(int Panel) => SetYScale(Panel, double.NaN, double.NaN);

        /// <summary>
        /// The panel's scale as its top value and its range: as SetYScale set it, else over the
        /// values in view of the series on the panel.
        /// </summary>
        (double Max, double Range) Scale(int panel)
        {
            var p = c.Panels[panel];
            var values = c.Series.Where(s => s.Panel == panel).SelectMany(s => Known(s.Name, true)).Where(v => !double.IsNaN(v)).DefaultIfEmpty(0).ToList();
            double max = double.IsNaN(p.Max) ? values.Max() : p.Max, min = double.IsNaN(p.Max) ? values.Min() : p.Min;
            return (max, max > min ? max - min : 1);
        }

        public int GetXPixel(int Record)
        {
            var (first, end) = View();
            return (int)Math.Round((Record - first) * (double)Width / Math.Max(1, end - first));
        }

        public int GetYPixel(int Panel, double Value)
        {
            var (max, range) = Scale(Panel);
            var p = c.Panels[Panel];
            return p.Y1 + (int)Math.Round((max - Value) / range * (p.Y2 - p.Y1));
        }

        public double GetYValueByPixel(int Pixel)
        {
            int panel = Math.Max(0, c.Panels.FindIndex(p => Pixel >= p.Y1 && Pixel <= p.Y2));
            var (max, range) = Scale(panel);
            var p = c.Panels[panel];
            return max - (double)(Pixel - p.Y1) / (p.Y2 - p.Y1) * range;
        }

        // Drawn objects: adding one under a type and key it already has replaces it. The User
        // ones are placed with the mouse, so they start with no position.

        void Add(Drawing d)
        {
            RemoveObject(d.Type, d.Key);
            c.Objects.Add(d);
        }

        static string HorizontalLineKey(int panel, double value) => panel + ":" + value.ToString("R", CultureInfo.InvariantCulture);

        public void AddSymbolObject(int Panel, double Value, int Record, SymbolType Type, string Key, string Text)
        {
            Add(new Drawing { Type = ObjectType.Symbol, Key = Key, Text = Text, Panel = Panel, Symbol = Type });
            SetObjectPosition(ObjectType.Symbol, Key, Record, Value, Record, Value);
        }

        public void AddSymbolObjectFromFile(int Panel, double Value, int Record, string FileName, string Key, string Text)
        {
            Add(new Drawing { Type = ObjectType.Symbol, Key = Key, Text = Text, Panel = Panel, FileName = FileName });
            SetObjectPosition(ObjectType.Symbol, Key, Record, Value, Record, Value);
        }

        public void AddUserSymbolObject(SymbolType Type, string Key, string Text) => Add(new Drawing { Type = ObjectType.Symbol, Key = Key, Text = Text, Symbol = Type });
        public void AddStaticText(int Panel, string Text, string Key, uint Color, bool Selectable, int X, int Y) =>
            Add(new Drawing { Type = ObjectType.StaticText, Key = Key, Text = Text, Panel = Panel, Color = Color, Selectable = Selectable, X = X, Y = Y });
        public void AddUserDefinedText(string Key) => Add(new Drawing { Type = ObjectType.UserText, Key = Key });
        public void AddUserTrendLine(string Key) => Add(new Drawing { Type = ObjectType.TrendLine, Key = Key });
        public void DrawLineStudy(StudyType Type, string Key) => Add(new Drawing { Type = ObjectType.LineStudy, Key = Key, Study = Type });

        public void DrawTrendLine(int Panel, double LeftValue, int LeftRecord, double RightValue, int RightRecord, string Key)
        {
            Add(new Drawing { Type = ObjectType.TrendLine, Key = Key, Panel = Panel });
            SetObjectPosition(ObjectType.TrendLine, Key, LeftRecord, LeftValue, RightRecord, RightValue);
        }

        public void AddHorizontalLine(int Panel, double Value) =>
            Add(new Drawing { Type = ObjectType.HorizontalLine, Key = HorizontalLineKey(Panel, Value), Panel = Panel, StartValue = Value, EndValue = Value });
        public void RemoveHorizontalLine(int Panel, double Value) => RemoveObject(ObjectType.HorizontalLine, HorizontalLineKey(Panel, Value));
        public void RemoveObject(ObjectType ObjectType, string Key) => c.Objects.RemoveAll(o => o.Type == ObjectType && o.Key == Key);
        public void RemoveSymbolObject(string Key) => RemoveObject(ObjectType.Symbol, Key);
        public void ClearDrawings() => c.Objects.Clear();
        public int GetObjectCount(ObjectType Type) => c.Objects.Count(o => o.Type == Type);

        public void SetObjectPosition(ObjectType ObjectType, string Key, int StartRecord, double StartValue, int EndRecord, double EndValue)
        {
            var o = O(ObjectType, Key);
            o.StartRecord = StartRecord;
            o.StartValue = StartValue;
            o.EndRecord = EndRecord;
            o.EndValue = EndValue;
        }

        public int GetObjectStartRecord(ObjectType ObjectType, string Key) => O(ObjectType, Key).StartRecord;
        public int GetObjectEndRecord(ObjectType ObjectType, string Key) => O(ObjectType, Key).EndRecord;
        public double GetObjectStartValue(ObjectType ObjectType, string Key) => O(ObjectType, Key).StartValue;
        public double GetObjectEndValue(ObjectType ObjectType, string Key) => O(ObjectType, Key).EndValue;
        public uint get_ObjectColor(ObjectType ObjectType, string Key) => O(ObjectType, Key).Color;
        public void set_ObjectColor(ObjectType ObjectType, string Key, uint p2) => O(ObjectType, Key).Color = p2;
        public bool get_ObjectSelectable(ObjectType ObjectType, string Key) => O(ObjectType, Key).Selectable;
        public void set_ObjectSelectable(ObjectType ObjectType, string Key, bool p2) => O(ObjectType, Key).Selectable = p2;
        public string get_ObjectText(ObjectType ObjectType, string Name) => O(ObjectType, Name).Text;
        public void set_ObjectText(ObjectType ObjectType, string Name, string p2) => O(ObjectType, Name).Text = p2;
        public int get_ObjectWeight(ObjectType ObjectType, string Name) => O(ObjectType, Name).Weight;
        public void set_ObjectWeight(ObjectType ObjectType, string Name, int p2) => O(ObjectType, Name).Weight = p2;
        public int get_ObjectStyle(ObjectType ObjectType, string Name) => O(ObjectType, Name).Style;
        public void set_ObjectStyle(ObjectType ObjectType, string Name, int p2) => O(ObjectType, Name).Style = p2;
        public ZOrder get_ObjectZOrder(string Key, ObjectType ObjectType) => O(ObjectType, Key).ZOrder;
        public void set_ObjectZOrder(string Key, ObjectType ObjectType, ZOrder p2) => O(ObjectType, Key).ZOrder = p2;
        public FillStyle get_ObjectFillStyle(string Key, ObjectType ObjectType) => O(ObjectType, Key).FillStyle;
        public void set_ObjectFillStyle(string Key, ObjectType ObjectType, FillStyle p2) => O(ObjectType, Key).FillStyle = p2;
        public double get_LineStudyParam(string Key, short ParamNum) => O(ObjectType.LineStudy, Key).Params.GetValueOrDefault(ParamNum);
        public void set_LineStudyParam(string Key, short ParamNum, double p2) => O(ObjectType.LineStudy, Key).Params[ParamNum] = p2;
        public void AddTrendLineWatch(string TrendLineName, string SeriesName) => O(ObjectType.TrendLine, TrendLineName).Watches.Add(SeriesName);
        public void RemoveTrendLineWatch(string TrendLineName, string SeriesName) => O(ObjectType.TrendLine, TrendLineName).Watches.Remove(SeriesName);

        /// <summary>
        /// Objects are selected with the mouse, which the stand-in has not.
        /// </summary>
        public bool IsSelected(string Key) => false;

        // Indicators: an indicator is a series, and its parameters are kept under its key.

        public bool AddIndicatorSeries(Indicator IndicatorType, string Key, int Panel, bool UserParams)
        {
            if (AddSeries(Key, SeriesType.Line, Panel) == 0) return false;
            S(Key).Indicator = IndicatorType;
            return true;
        }

        public Indicator GetIndicatorType(string SeriesName) => Look(SeriesName).Indicator ?? default;
        public int GetIndicatorCountByType(Indicator IndicatorType) => c.Series.Count(s => s.Indicator == IndicatorType);

        Dictionary<short, Param> Params(string key) => c.IndProps.TryGetValue(key, out var ps) ? ps : c.IndProps[key] = new Dictionary<short, Param>();
        Param P(string key, short num) => c.IndProps.GetValueOrDefault(key)?.GetValueOrDefault(num) ?? new Param();
        Param Keep(string key, short num) => Params(key).TryGetValue(num, out var p) ? p : Params(key)[num] = new Param();

        public string get_IndPropStr(string Key, short ParamNum) => P(Key, ParamNum).Str;
        public void set_IndPropStr(string Key, short ParamNum, string p2) => Keep(Key, ParamNum).Str = p2;
        public double get_IndPropDbl(string Key, short ParamNum) => P(Key, ParamNum).Num;
        public void set_IndPropDbl(string Key, short ParamNum, double p2) => Keep(Key, ParamNum).Num = p2;
        public short get_IndPropInt(string Key, short ParamNum) => (short)P(Key, ParamNum).Num;
        public void set_IndPropInt(string Key, short ParamNum, short p2) => Keep(Key, ParamNum).Num = p2;

        // Custom indicators: each Add registers the next parameter number, from 0.

        short Register(string name, ParamType type, string str, double num)
        {
            var ps = Params(name);
            short n = (short)ps.Count;
            ps[n] = new Param { Type = type, Str = str, Num = num };
            return n;
        }

        public short AddCustomIndDlgIndPropStr(string IndicatorName, ParamType ParamType, string DefValue) => Register(IndicatorName, ParamType, DefValue, 0);
        public short AddCustomIndDlgIndPropInt(string IndicatorName, ParamType ParamType, int DefValue) => Register(IndicatorName, ParamType, "", DefValue);
        public short AddCustomIndDlgIndPropDbl(string IndicatorName, ParamType ParamType, double DefValue) => Register(IndicatorName, ParamType, "", DefValue);

        /// <summary>
        /// Writes the numbers from record 0 on, or after the series' last value with Append, and
        /// returns how many values the series then holds; 0 for an unknown series.
        /// </summary>
        public int SetCustomIndicatorData(string IndicatorName, object Data, bool Append)
        {
            var s = S(IndicatorName);
            if (s == null) return 0;
            if (!Append) s.Values.Clear();
            s.Values.AddRange(((IEnumerable)Data).Cast<object>().Select(v => Convert.ToDouble(v, CultureInfo.InvariantCulture)));
            return s.Values.Count;
        }

        // Crossovers

        /// <summary>
        /// The first record from Record on at which Series1 - Series2 changes sign against the
        /// record before it; -1 when there is none.
        /// </summary>
        public int CrossOverRecord(int Record, string Series1, string Series2)
        {
            double Gap(int r) => GetValue(Series1, r) - GetValue(Series2, r);
            for (int r = Math.Max(Record, 1); r < c.JDates.Count; r++)
                if (Gap(r - 1) < 0 && Gap(r) >= 0 || Gap(r - 1) > 0 && Gap(r) <= 0) return r;
            return -1;
        }

        /// <summary>
        /// Where the two series' lines meet between that record and the one before it; NaN when
        /// they don't cross.
        /// </summary>
        public double CrossOverValue(int Record, string Series1, string Series2)
        {
            int r = CrossOverRecord(Record, Series1, Series2);
            if (r < 0) return double.NaN;
            double a = GetValue(Series1, r - 1), b = GetValue(Series1, r);
            double gapBefore = a - GetValue(Series2, r - 1), gapAt = b - GetValue(Series2, r);
            return a + (b - a) * gapBefore / (gapBefore - gapAt);
        }

        // Price styles: the renderer computes their values, so none are there to read.

        public double get_PriceStyleParam(int Index) => c.PriceStyleParams.GetValueOrDefault(Index);
        public void set_PriceStyleParam(int Index, double p1) => c.PriceStyleParams[Index] = p1;
        public double GetPriceStyleValue1(int Record) => 0;
        public double GetPriceStyleValue2(int Record) => 0;
        public double GetPriceStyleValue3(int Record) => 0;
        public double GetPriceStyleValueByJDate1(double JDate) => 0;
        public double GetPriceStyleValueByJDate2(double JDate) => 0;
        public double GetPriceStyleValueByJDate3(double JDate) => 0;

        // Files: 1 on success, 0 on failure.

        static int Write(string fileName, Chart chart)
        {
            try
            {
                File.WriteAllText(fileName, JsonSerializer.Serialize(chart, Json));
                return 1;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return 0;
            }
        }

        static Chart Read(string fileName)
        {
            try
            {
                return JsonSerializer.Deserialize<Chart>(File.ReadAllText(fileName), Json);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is JsonException)
            {
                return null;
            }
        }

        public int SaveFile(string FileName) => Write(FileName, c);

        public int LoadFile(string FileName)
        {
            var chart = Read(FileName);
            if (chart == null) return 0;
            c = chart;
            return 1;
        }

        /// <summary>
        /// Keeps the panels, the series without their values, the indicator parameters and the
        /// settings.
        /// </summary>
        public int SaveGeneralTemplate(string FileName)
        {
            var t = JsonSerializer.Deserialize<Chart>(JsonSerializer.Serialize(c, Json), Json);
            t.JDates.Clear();
            t.JDatesShow.Clear();
            t.Objects.Clear();
            t.Series.ForEach(s => { s.Values.Clear(); s.BarColors.Clear(); });
            return Write(FileName, t);
        }

        /// <summary>
        /// Series of the template take the place of those of the same name, keeping their values.
        /// </summary>
        public int LoadGeneralTemplate(string FileName)
        {
            var t = Read(FileName);
            if (t == null) return 0;
            foreach (var s in t.Series)
            {
                var old = S(s.Name);
                if (old == null) c.Series.Add(s);
                else
                {
                    s.Values = old.Values;
                    c.Series[c.Series.IndexOf(old)] = s;
                }
            }
            foreach (var p in t.IndProps) c.IndProps[p.Key] = p.Value;
            c.Panels = t.Panels;
            c.PriceStyleParams = t.PriceStyleParams;
            c.Settings = t.Settings;
            return 1;
        }

        public int SaveObjectTemplate(string FileName) => Write(FileName, new Chart { Objects = c.Objects });

        public int LoadObjectTemplate(string FileName)
        {
            var t = Read(FileName);
            if (t == null) return 0;
            c.Objects = t.Objects;
            return 1;
        }

        // Appearance settings: kept by name, as invariant text, for the general template.

        void Set(string name, params object[] values) => c.Settings[name] = values.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)).ToArray();

        public void SetPanelTick(int lPanel, double Value) => Set("PanelTick" + lPanel, Value);
        public void SetPanelYGridNumber(int lPanel, int GridNumber) => Set("PanelYGridNumber" + lPanel, GridNumber);
        public void SetPanelYScalePrecision(int lPanel, short Precision) => Set("PanelYScalePrecision" + lPanel, Precision);
        public void SetPanelFont(int lPanel, object vFont) => Set("PanelFont" + lPanel, vFont);
        public void SetPanelTitle(int lPanel, string strTitle, string strTextColor) => Set("PanelTitle" + lPanel, strTitle, strTextColor);
        public void SetPanelObjectColor(int lPanel, int obj, int clr) => Set("PanelObjectColor" + lPanel + ":" + obj, clr);
        public void SetChartMargin(int Right, int Bottom) => Set("ChartMargin", Right, Bottom);
        public void SetCalendarPanelDateFormat(short Format) => Set("CalendarPanelDateFormat", Format);
        public void SetCrossHairsColor(int lColor, int lTextColor, int lTextBkColor, object vFont) => Set("CrossHairsColor", lColor, lTextColor, lTextBkColor, vFont);
        public void SetCalendarPanelFont(object vFont) => Set("CalendarPanelFont", vFont);
        public void SetTextAreaFont(object vFont) => Set("TextAreaFont", vFont);
        public void SetValueViewFont(object vFont) => Set("ValueViewFont", vFont);
        public void SetCtrlFont(object vFont) => Set("CtrlFont", vFont);
        public void SetLSFRFont(object vFont) => Set("LSFRFont", vFont);
        public void SetXYTextColor(int lXColor, int lYColor) => Set("XYTextColor", lXColor, lYColor);
        public void OffsetShowDrawCrossHairs(int lOffsetX, int lOffsetY) => Set("OffsetShowDrawCrossHairs", lOffsetX, lOffsetY);
        public void SetContrlUpdate(int lControlType, int bCanPaint) => Set("ContrlUpdate" + lControlType, bCanPaint);

        // Renderer, printer, dialogs, help, mouse and engines: not rebuilt.

        public void Update() { }
        public void ForcePaint() { }
        public void ReDrawYScale(int Panel) { }
        public void PrintChart() { }
        public void SaveChartBitmap(string FileName) { }
        public void ShowHelp(string chmFileName, int helpTopic) { }
        public void ShowIndicatorDialog(string Key) { }
        public void AboutBox() { }
        public void EnumIndicators() { }
        public void EnumPriceStyles() { }
        public void EnumSeries() { }
        public void RecalculateIndicators() { }
        public void ZoomUserDefined() { }
    }
}
