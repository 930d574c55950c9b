// Stand-in for NReco.PdfGenerator (served by no registry here): only the members MeldaFen calls; the conversion is handed to Debian's wkhtmltopdf.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace NReco.PdfGenerator
{
    public enum PageOrientation { Default, Landscape }

    public class PageMargins
    {
        public float? Top { get; set; }
        public float? Bottom { get; set; }
    }

    // Holds what the caller hands in; this stand-in has no licensing of its own and decides nothing with it.
    public class LicenseInfo
    {
        public string Owner { get; private set; }
        public string Key { get; private set; }

        public void SetLicenseKey(string owner, string key)
        {
            Owner = owner;
            Key = key;
        }
    }

    public class HtmlToPdfConverter
    {
        public LicenseInfo License { get; } = new LicenseInfo();
        public PageMargins Margins { get; } = new PageMargins();
        public PageOrientation Orientation { get; set; }
        public string CustomWkHtmlArgs { get; set; }
        public string PageHeaderHtml { get; set; }
        public string PageFooterHtml { get; set; }

        public byte[] GeneratePdf(string htmlContent)
        {
            var files = new List<string>();
            try
            {
                var args = CustomWkHtmlArgs ?? "";
                if (Margins.Top.HasValue) args += " -T " + Margins.Top.Value.ToString(CultureInfo.InvariantCulture);
                if (Margins.Bottom.HasValue) args += " -B " + Margins.Bottom.Value.ToString(CultureInfo.InvariantCulture);
                if (Orientation == PageOrientation.Landscape) args += " -O Landscape";
                if (!string.IsNullOrEmpty(PageHeaderHtml)) args += " --header-html " + WriteTempFile(files, PageHeaderHtml, ".html");
                if (!string.IsNullOrEmpty(PageFooterHtml)) args += " --footer-html " + WriteTempFile(files, PageFooterHtml, ".html");
                var output = WriteTempFile(files, "", ".pdf");
                args += " " + WriteTempFile(files, htmlContent, ".html") + " " + output;

                var start = new ProcessStartInfo("wkhtmltopdf", args)
                {
                    UseShellExecute = false,
                    RedirectStandardError = true
                };
                using (var process = Process.Start(start))
                {
                    var errors = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    // A failed run throws a plain Exception carrying wkhtmltopdf's error text
                    // here, unlike NReco, which throws its own WkHtmlToPdfException.
                    if (process.ExitCode != 0)
                        throw new Exception(errors.Trim());
                }
                return File.ReadAllBytes(output.Trim('"'));
            }
            finally
            {
                foreach (var path in files) File.Delete(path);
            }
        }

        // Writes text to a new temporary file, remembers it for removal and answers its quoted path.
        private static string WriteTempFile(List<string> files, string text, string extension)
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
            files.Add(path);
            File.WriteAllText(path, text);
            return "\"" + path + "\"";
        }
    }
}
