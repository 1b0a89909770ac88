/*
 * Example: reads a CSV file of yyyy-MM-dd,value lines into a chart through _DStockChartX, prints
 * what the chart holds and saves it. Usage: dotnet run --project example -- data.csv chart.json
 */
using System;
using System.Globalization;
using System.IO;
using STOCKCHARTXLib;

namespace Example
{
    static class Program
    {
        /// <summary>
        /// Returns 2 when the arguments are wrong, 1 when the chart can't be saved and 0 otherwise;
        /// skipped lines don't change the exit code.
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length != 2 || !File.Exists(args[0]))
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- data.csv chart.json (data.csv must exist)");
                return 2;
            }
            _DStockChartX chart = new StockChartX();
            chart.AddSeries("Close", SeriesType.Line, 0);
            int line = 0, records = 0;
            foreach (var text in File.ReadLines(args[0]))
            {
                line++;
                var parts = text.Split(',');
                // A line is taken only with exactly two comma-separated fields, both trimmed: a
                // date in exactly yyyy-MM-dd and a number read in invariant culture. A thousands
                // separator, a third field or a blank line is reported and skipped.
                if (parts.Length != 2
                    || !DateTime.TryParseExact(parts[0].Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)
                    || !double.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                {
                    Console.Error.WriteLine($"line {line} skipped, not yyyy-MM-dd,value: {text}");
                    continue;
                }
                double jDate = chart.ToJulianDate(date.Year, date.Month, date.Day, 0, 0, 0);
                // Counts a date only when the chart had no record for it before the append, so a
                // repeated date is counted once.
                if (chart.GetRecordByJDate(jDate) < 0) records++;
                chart.AppendValue("Close", jDate, value);
            }
            Console.WriteLine($"Records: {records}");
            if (records > 0)
            {
                Console.WriteLine($"First: {chart.FromJulianDate(chart.GetJDate("Close", 0))}");
                // Takes records - 1 as the index of the last record, which holds while records are
                // numbered from 0.
                Console.WriteLine($"Last: {chart.FromJulianDate(chart.GetJDate("Close", records - 1))}");
                // Invariant formatting prints the extremes with a dot as the decimal separator,
                // whatever the current culture.
                Console.WriteLine(FormattableString.Invariant($"Max: {chart.GetMaxValue("Close")}"));
                Console.WriteLine(FormattableString.Invariant($"Min: {chart.GetMinValue("Close")}"));
            }
            if (chart.SaveFile(args[1]) == 0)
            {
                Console.Error.WriteLine($"could not save {args[1]}");
                return 1;
            }
            Console.WriteLine($"Saved: {args[1]}");
            return 0;
        }
    }
}
