/*
 * Drives the StockChartX control through its _DStockChartX interface. Each test builds a chart
 * with Chart, calls the control's public members and asserts the values, records, pixels, drawn
 * objects or files that result. All series share one record axis keyed by Julian date. Day gives
 * consecutive midnights, so record i of a chart built by Chart sits at Day(chart, i). File tests
 * write to unique temp paths from TempFile and delete them when they finish.
 */
using System;
using System.IO;
using STOCKCHARTXLib;
using Xunit;

namespace Tests
{
    public class ChartTests
    {
        /// <summary>
        /// A chart with series Close on panel 0, one value a day from 2024-01-01 on.
        /// </summary>
        static _DStockChartX Chart(params double[] close)
        {
            // The chart is held as the interface, so property accessors such as get_SeriesName are
            // called as plain methods.
            _DStockChartX chart = new StockChartX();
            chart.AddSeries("Close", SeriesType.Line, 0);
            // Value i is appended at Day(chart, i), so record index and day offset match from the
            // start.
            for (int i = 0; i < close.Length; i++) chart.AppendValue("Close", Day(chart, i), close[i]);
            return chart;
        }

        /// <summary>
        /// Midnight of 1 January 2024 plus i days; for example, i = 2 gives the Julian date of 3
        /// January 2024 at 00:00:00.
        /// </summary>
        static double Day(_DStockChartX chart, int i) => chart.ToJulianDate(2024, 1, 1 + i, 0, 0, 0);

        /// <summary>
        /// A new Guid makes each path unique, so tests never read another test's file; nothing is
        /// created on disk here.
        /// </summary>
        static string TempFile() => Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");

        [Fact]
        public void SeriesShareOneRecordAxisByJulianDate()
        {
            var chart = Chart(10, 11, 12);
            // AddSeries returns the new series' index; Close already holds index 0, so Volume gets
            // 1.
            Assert.Equal(1, chart.AddSeries("Volume", SeriesType.Bar, 0));
            // Volume has no value of its own before this, yet the value lands in record 1 because
            // the date already belongs to Close's record 1.
            chart.AppendValue("Volume", Day(chart, 1), 500);
            // A date past the last record adds record 3.
            chart.AppendValueAsTick("Close", Day(chart, 3), 13);
            // Day 2 already has a record, so its value is replaced with 12.5 and no record is
            // added.
            chart.AppendValueNew("Close", Day(chart, 2), Day(chart, 2), 12.5);
            Assert.Equal(500, chart.GetValue("Volume", 1));
            Assert.Equal(12.5, chart.GetValueByJDate("Close", Day(chart, 2)));
            Assert.Equal(3, chart.GetRecordByJDate(Day(chart, 3)));
            chart.EditValue("Close", Day(chart, 0), 9);
            chart.EditValueByRecord("Close", 1, 8);
            // Overwrites the value of the last record, record 3, so 13 becomes 14.
            chart.ShowLastTick("Close", 14);
            // Traced: record 0 edited by date to 9, record 1 by index to 8, record 2 replaced with
            // 12.5, and record 3 set to 14 by ShowLastTick.
            Assert.Equal(new[] { 9.0, 8, 12.5, 14 }, new[] { chart.GetValue("Close", 0), chart.GetValue("Close", 1), chart.GetValue("Close", 2), chart.GetValue("Close", 3) });
            Assert.Equal("Volume", chart.get_SeriesName(1));
        }

        [Fact]
        public void SeriesAreMovedClearedAndRemoved()
        {
            var chart = Chart(10, 11);
            // AddChartPanel returns the new panel's index.
            int panel = chart.AddChartPanel();
            // The call names panel 1 as the series' current panel, but Close is on panel 0, so the
            // move does nothing.
            chart.MoveSeries("Close", 1, panel);
            Assert.Equal(0, chart.GetPanelBySeriesName("Close"));
            chart.MoveSeries("Close", 0, panel);
            Assert.Equal(panel, chart.GetPanelBySeriesName("Close"));
            // ClearValues sets the values to NaN but keeps the shared records, so the date of
            // record 1 still resolves.
            chart.ClearValues("Close");
            Assert.True(double.IsNaN(chart.GetValue("Close", 0)));
            Assert.Equal(1, chart.GetRecordByJDate(Day(chart, 1)));
            // ClearAllSeries drops the records as well, so date lookups return -1.
            chart.ClearAllSeries();
            Assert.Equal(-1, chart.GetRecordByJDate(Day(chart, 1)));
            chart.RemoveSeries("Close");
            Assert.Equal(-1, chart.GetPanelBySeriesName("Close"));
            // Once removed, index 0 no longer has a name.
            Assert.Equal("", chart.get_SeriesName(0));
        }

        [Fact]
        public void UnknownSeriesTakesNoValuesAndAddsNoRecords()
        {
            var chart = Chart(10);
            // Re-adding an existing name returns 0, and so does adding to panel 5, which doesn't
            // exist.
            Assert.Equal(0, chart.AddSeries("Close", SeriesType.Line, 0));
            Assert.Equal(0, chart.AddSeries("Other", SeriesType.Line, 5));
            // Neither the unknown series nor an edit past the last record adds a record, so Day 1
            // stays unresolved.
            chart.AppendValue("Missing", Day(chart, 1), 1);
            chart.EditValueByRecord("Close", 1, 1);
            Assert.Equal(-1, chart.GetRecordByJDate(Day(chart, 1)));
            // Lookups that fail return NaN for values and dates, and -1 for records and panels.
            Assert.True(double.IsNaN(chart.GetValue("Close", 1)));
            Assert.Equal(-1, chart.GetPanelBySeriesName("Missing"));
            Assert.True(double.IsNaN(chart.GetValue("Missing", 0)));
            Assert.True(double.IsNaN(chart.GetJDate("Missing", 0)));
            Assert.True(double.IsNaN(chart.GetMaxValue("Missing")));
        }

        [Fact]
        public void JulianDatesAreStandardAndEditable()
        {
            var chart = Chart(10);
            // 2451545.0 is the standard Julian date of 1 January 2000 at 12:00.
            Assert.Equal(2451545.0, chart.ToJulianDate(2000, 1, 1, 12, 0, 0));
            // The extra argument is milliseconds: 500 ms is 0.5 / 86400 of a day, compared to 9
            // decimal places.
            Assert.Equal(2451545.0 + 0.5 / 86400, chart.ToJulianDateEx(2000, 1, 1, 12, 0, 0, 500), 9);
            Assert.Equal("2024-03-05 17:45:30", chart.FromJulianDate(chart.ToJulianDate(2024, 3, 5, 17, 45, 30)));
            // EditJDate re-dates shared record 0, so the old date no longer resolves.
            chart.EditJDate(0, Day(chart, 7));
            Assert.Equal(Day(chart, 7), chart.GetJDate("Close", 0));
            Assert.Equal(-1, chart.GetRecordByJDate(Day(chart, 0)));
        }

        [Fact]
        public void ZoomAndScrollMoveTheRecordsInView()
        {
            // Records 0 to 5 hold 5, 1, 2, 3, 9 and 4.
            var chart = Chart(5, 1, 2, 3, 9, 4);
            Assert.Equal(9, chart.GetMaxValue("Close"));
            Assert.Equal(1, chart.GetMinValue("Close"));
            // The view narrows to the last 3 records (3, 9, 4), so max 9 and min 3.
            chart.ZoomIn(3);
            Assert.Equal((9.0, 3.0), (chart.GetVisibleMaxValue("Close"), chart.GetVisibleMinValue("Close")));
            // Two records left shows records 1 to 3 (1, 2, 3).
            chart.ScrollLeft(2);
            Assert.Equal((3.0, 1.0), (chart.GetVisibleMaxValue("Close"), chart.GetVisibleMinValue("Close")));
            // Five more would pass record 0, so the view stops at records 0 to 2, whose max is 5.
            chart.ScrollLeft(5);
            Assert.Equal(5, chart.GetVisibleMaxValue("Close"));
            // One record right gives records 1 to 3 again.
            chart.ScrollRight(1);
            Assert.Equal(3, chart.GetVisibleMaxValue("Close"));
            // Three records span Width, so x = (record - first visible) * Width / 3: record 1 at
            // 0, record 4 at Width.
            Assert.Equal(0, chart.GetXPixel(1));
            Assert.Equal(StockChartX.Width, chart.GetXPixel(4));
            // Widening by one record brings record 0 back to the left edge.
            chart.ZoomOut(1);
            Assert.Equal(0, chart.GetXPixel(0));
            chart.ResetZoom();
            Assert.Equal(9, chart.GetVisibleMaxValue("Close"));
        }

        [Fact]
        public void PixelsFollowPanelsAndScale()
        {
            // Panel 0 auto-scales from 10 to 30.
            var chart = Chart(10, 20, 30);
            int panel = chart.AddChartPanel();
            Assert.Equal(1, panel);
            // Adding a panel splits the height in half, with panel 1 starting where panel 0 ends.
            Assert.Equal((0, StockChartX.Height / 2), (chart.get_PanelY1(0), chart.get_PanelY2(0)));
            Assert.Equal(StockChartX.Height / 2, chart.get_PanelY1(1));
            // The maximum maps to the panel's top pixel, and 20, halfway from 10 to 30, maps
            // halfway down to Height / 4.
            Assert.Equal(0, chart.GetYPixel(0, 30));
            Assert.Equal(StockChartX.Height / 4, chart.GetYPixel(0, 20));
            Assert.Equal(20, chart.GetYValueByPixel(chart.GetYPixel(0, 20)), 6);
            // A fixed scale of 100 to 0 on panel 1, which spans Height / 2 to Height, puts 50 at 3
            // * Height / 4.
            chart.SetYScale(1, 100, 0);
            Assert.Equal(75, chart.GetYValueByPixel(chart.GetYPixel(1, 75)), 6);
            Assert.Equal(StockChartX.Height * 3 / 4, chart.GetYPixel(1, 50));
            chart.ResetYScale(1);
            // After ResetYScale the asserted pixel equals the new lower edge, so GetYPixel follows
            // the edited panel bounds.
            chart.set_PanelY2(1, StockChartX.Height / 2 + 10);
            Assert.Equal(StockChartX.Height / 2 + 10, chart.GetYPixel(1, -1));
        }

        [Fact]
        public void SeriesLookIsKept()
        {
            var chart = Chart(10, 11);
            chart.set_SeriesType("Close", SeriesType.Bar);
            chart.set_SeriesColor("Close", 0x00FF00);
            chart.set_SeriesVisible("Close", false);
            // Sets a color for record 1 only; other records keep the series color.
            chart.set_BarColor(1, "Close", 0xFF);
            Assert.Equal(SeriesType.Bar, chart.get_SeriesType("Close"));
            Assert.False(chart.get_SeriesVisible("Close"));
            Assert.Equal(0xFF, chart.get_BarColor(1, "Close"));
            Assert.Equal(0x00FF00, chart.get_BarColor(0, "Close"));
            // ResetBarColors drops the per-record colors, so record 1 falls back to the series
            // color.
            chart.ResetBarColors();
            Assert.Equal(0x00FF00, chart.get_BarColor(1, "Close"));
        }

        [Fact]
        public void DrawnObjectsAreKeptByTypeAndKey()
        {
            var chart = Chart(10, 11, 12);
            // Objects are keyed by type and key, so a symbol and a static text can both use the
            // key buy.
            chart.AddSymbolObject(0, 11, 1, SymbolType.ArrowUp, "buy", "Buy");
            chart.AddStaticText(0, "Note", "buy", 0xFF, false, 5, 5);
            chart.DrawTrendLine(0, 10, 0, 12, 2, "trend");
            // The test expects only one trend line afterwards, from DrawTrendLine.
            chart.AddUserTrendLine("trend");
            chart.DrawLineStudy(StudyType.FibonacciRetracement, "fib");
            chart.AddHorizontalLine(0, 11);
            Assert.Equal(1, chart.GetObjectCount(ObjectType.TrendLine));
            Assert.Equal(-1, chart.GetObjectStartRecord(ObjectType.TrendLine, "trend"));
            Assert.Equal((1, 11.0), (chart.GetObjectEndRecord(ObjectType.Symbol, "buy"), chart.GetObjectEndValue(ObjectType.Symbol, "buy")));
            Assert.Equal(("Buy", "Note"), (chart.get_ObjectText(ObjectType.Symbol, "buy"), chart.get_ObjectText(ObjectType.StaticText, "buy")));
            Assert.False(chart.get_ObjectSelectable(ObjectType.StaticText, "buy"));
            // Moves both ends of the line; the end value becomes 13.
            chart.SetObjectPosition(ObjectType.TrendLine, "trend", 0, 10, 2, 13);
            chart.set_ObjectZOrder("trend", ObjectType.TrendLine, ZOrder.Back);
            chart.set_LineStudyParam("fib", 2, 0.618);
            Assert.Equal(13, chart.GetObjectEndValue(ObjectType.TrendLine, "trend"));
            Assert.Equal(ZOrder.Back, chart.get_ObjectZOrder("trend", ObjectType.TrendLine));
            // This fill style is never set, so Hollow is the default the test expects.
            Assert.Equal(FillStyle.Hollow, chart.get_ObjectFillStyle("trend", ObjectType.TrendLine));
            Assert.Equal(0.618, chart.get_LineStudyParam("fib", 2));
            chart.RemoveHorizontalLine(0, 11);
            chart.RemoveSymbolObject("buy");
            // RemoveHorizontalLine is matched by panel and value, and RemoveSymbolObject by key;
            // the static text keyed buy remains.
            Assert.Equal(0, chart.GetObjectCount(ObjectType.HorizontalLine) + chart.GetObjectCount(ObjectType.Symbol));
            Assert.Equal(1, chart.GetObjectCount(ObjectType.StaticText));
            chart.ClearDrawings();
            Assert.Equal(0, chart.GetObjectCount(ObjectType.LineStudy));
        }

        [Fact]
        public void IndicatorsAreSeriesWithParameters()
        {
            var chart = Chart(10, 11);
            Assert.True(chart.AddIndicatorSeries(Indicator.MovingAverage, "MA", 0, false));
            Assert.True(chart.AddIndicatorSeries(Indicator.MovingAverage, "MA2", 0, false));
            // Names are unique across indicator types, so MA can't be reused for another kind.
            Assert.False(chart.AddIndicatorSeries(Indicator.RelativeStrength, "MA", 0, false));
            chart.set_IndPropStr("MA", 0, "Close");
            chart.set_IndPropInt("MA", 1, 14);
            Assert.Equal("Close", chart.get_IndPropStr("MA", 0));
            // A value set as an int can be read back as a double.
            Assert.Equal(14, chart.get_IndPropDbl("MA", 1));
            Assert.Equal(Indicator.MovingAverage, chart.GetIndicatorType("MA2"));
            Assert.Equal(2, chart.GetIndicatorCountByType(Indicator.MovingAverage));
            Assert.Equal(0, chart.GetIndicatorCountByType(Indicator.RelativeStrength));
            chart.RemoveSeries("MA");
            // Removing the series also drops its indicator parameters.
            Assert.Equal("", chart.get_IndPropStr("MA", 0));
        }

        [Fact]
        public void CustomIndicatorsNumberTheirParametersAndTakeData()
        {
            var chart = Chart(10, 11, 12);
            chart.AddSeries("Custom", SeriesType.Line, 0);
            // Each custom parameter gets the next index from 0, whatever its type.
            Assert.Equal(0, chart.AddCustomIndDlgIndPropStr("Custom", ParamType.Source, "Close"));
            Assert.Equal(1, chart.AddCustomIndDlgIndPropInt("Custom", ParamType.Periods, 3));
            Assert.Equal(2, chart.AddCustomIndDlgIndPropDbl("Custom", ParamType.Level, 1.5));
            Assert.Equal(("Close", (short)3, 1.5), (chart.get_IndPropStr("Custom", 0), chart.get_IndPropInt("Custom", 1), chart.get_IndPropDbl("Custom", 2)));
            // SetCustomIndicatorData returns the series' value count: false replaces the values
            // and true appends to them. Traced: 2 values, then 2 + 1 = 3, then a replace leaves 1.
            Assert.Equal(2, chart.SetCustomIndicatorData("Custom", new[] { 1.0, 2.0 }, false));
            Assert.Equal(3, chart.SetCustomIndicatorData("Custom", new[] { 3 }, true));
            Assert.Equal(3, chart.GetValue("Custom", 2));
            Assert.Equal(1, chart.SetCustomIndicatorData("Custom", new[] { 7.0 }, false));
            Assert.Equal(0, chart.SetCustomIndicatorData("Missing", new[] { 7.0 }, false));
        }

        [Fact]
        public void CrossOverFindsWhereTheSeriesChangeSides()
        {
            // Close runs 1, 2, 5, 6, 2 against a flat Level of 4.
            var chart = Chart(1, 2, 5, 6, 2);
            chart.AddSeries("Level", SeriesType.Line, 0);
            for (int i = 0; i < 5; i++) chart.AppendValue("Level", Day(chart, i), 4);
            // Starting at record 0, Close first rises above Level between records 1 and 2, so the
            // record is 2 and the crossing value is 4.
            Assert.Equal(2, chart.CrossOverRecord(0, "Close", "Level"));
            Assert.Equal(4, chart.CrossOverValue(0, "Close", "Level"), 9);
            // With the series swapped, the search from record 3 finds Level above Close at record
            // 4, where Close drops to 2.
            Assert.Equal(4, chart.CrossOverRecord(3, "Level", "Close"));
            // A start past the last record finds no crossing.
            Assert.Equal(-1, chart.CrossOverRecord(5, "Close", "Level"));
            Assert.True(double.IsNaN(chart.CrossOverValue(0, "Close", "Missing")));
        }

        [Fact]
        public void ChartFileKeepsTheWholeChart()
        {
            // The NaN gap in record 1 must survive the round trip.
            var chart = Chart(10, double.NaN, 12);
            chart.AddSymbolObject(0, 12, 2, SymbolType.ArrowUp, "buy", "Buy");
            chart.set_PriceStyleParam(1, 3.5);
            string file = TempFile();
            Assert.Equal(1, chart.SaveFile(file));
            // A fresh control proves the file alone rebuilds the data, dates, objects and
            // price-style settings.
            var loaded = new StockChartX();
            Assert.Equal(1, loaded.LoadFile(file));
            Assert.Equal(12, loaded.GetValue("Close", 2));
            Assert.True(double.IsNaN(loaded.GetValue("Close", 1)));
            Assert.Equal(2, loaded.GetRecordByJDate(Day(chart, 2)));
            Assert.Equal("Buy", loaded.get_ObjectText(ObjectType.Symbol, "buy"));
            Assert.Equal(3.5, loaded.get_PriceStyleParam(1));
            File.Delete(file);
        }

        [Fact]
        public void MissingOrUnwritableFilesGiveZeroAndLeaveTheChart()
        {
            var chart = Chart(10);
            string missing = TempFile();
            Assert.Equal(0, chart.LoadFile(missing));
            Assert.Equal(0, chart.LoadGeneralTemplate(missing));
            Assert.Equal(0, chart.LoadObjectTemplate(missing));
            // The parent of this path is a file name that was never created, so the save can't
            // succeed.
            Assert.Equal(0, chart.SaveFile(Path.Combine(missing, "chart.json")));
            // The failed calls return 0 and leave the existing data in place.
            Assert.Equal(10, chart.GetValue("Close", 0));
        }

        [Fact]
        public void GeneralTemplateKeepsLayoutAndSettingsWithoutData()
        {
            var chart = Chart(10, 11);
            chart.AddChartPanel();
            chart.AddIndicatorSeries(Indicator.RelativeStrength, "RSI", 1, false);
            chart.set_IndPropInt("RSI", 0, 14);
            chart.set_SeriesColor("Close", 0xFF);
            chart.SetPanelTitle(1, "Momentum", "Red");
            chart.SetChartMargin(40, 20);
            string first = TempFile(), second = TempFile();
            Assert.Equal(1, chart.SaveGeneralTemplate(first));

            var other = Chart(7);
            // Loading the layout keeps this chart's own data, 7, while taking the colors, panels
            // and indicator settings.
            Assert.Equal(1, other.LoadGeneralTemplate(first));
            Assert.Equal(7, other.GetValue("Close", 0));
            Assert.Equal(0xFF, other.get_SeriesColor("Close"));
            Assert.Equal(1, other.GetPanelBySeriesName("RSI"));
            Assert.Equal(Indicator.RelativeStrength, other.GetIndicatorType("RSI"));
            Assert.Equal(14, other.get_IndPropInt("RSI", 0));
            other.SaveGeneralTemplate(second);
            Assert.Contains("Momentum", File.ReadAllText(second));
            // Saving again from the other chart gives an identical file, so a template keeps its
            // settings unchanged through a load and save.
            Assert.Equal(File.ReadAllText(first), File.ReadAllText(second));
            File.Delete(first);
            File.Delete(second);
        }

        [Fact]
        public void ObjectTemplateCarriesTheDrawingsOnly()
        {
            var chart = Chart(10, 11);
            chart.DrawTrendLine(0, 10, 0, 11, 1, "trend");
            string file = TempFile();
            Assert.Equal(1, chart.SaveObjectTemplate(file));
            var other = Chart(5);
            other.AddUserDefinedText("note");
            // Loading replaces the existing drawings: the user text is gone, the trend line
            // arrives and the series data is kept.
            Assert.Equal(1, other.LoadObjectTemplate(file));
            Assert.Equal(0, other.GetObjectCount(ObjectType.UserText));
            Assert.Equal(11, other.GetObjectEndValue(ObjectType.TrendLine, "trend"));
            Assert.Equal(5, other.GetValue("Close", 0));
            File.Delete(file);
        }
    }
}
