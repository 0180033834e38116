// Stand-in for a printer's paper: what the stand-in printers are sent goes to the printer output file (ALLAVAN_PRINTER_OUT, default in the temp folder) and is announced on the console.
using System;
using System.IO;

namespace PrinterSdks
{
    internal static class PrinterOutput
    {
        static readonly object gate = new object();

        internal static string FilePath => Environment.GetEnvironmentVariable("ALLAVAN_PRINTER_OUT") is { Length: > 0 } set ? set : Path.Combine(Path.GetTempPath(), "allavan-printer.out");

        internal static void Write(string printer, string text)
        {
            lock (gate) File.AppendAllText(FilePath, $"[{printer}] {text}{(text.EndsWith("\n") ? "" : "\n")}");
            Console.WriteLine($"[Printer {printer}] {text.TrimEnd()} (written to {FilePath})");
        }
    }
}
