/*
 * These tests drive TelneTiaExporter from start to finish. Each test makes fresh temporary
 * directories, saves a settings template in the general directory through the settings dialog,
 * writes small PNG pages, and exports documents built by Host.Document. It then checks the files
 * that were written, the saving options the exporter handed to SaveAs, and the metadata XML.
 * FCTools has to be initialised first, and Host's static constructor does that.
 */
using System.IO;
using System.Linq;
using HostStandIn;
using TelneTia.TORLATIXConnector;
using TORLATIX.FlexiCapture;
using Xunit;

public class ExportTests
{
    [Fact]
    public void PdfTogetherWritesOneFileAndTheMetadata()
    {
        string general = Host.NewDirectory();
        string export = Host.NewDirectory();
        string pages = Host.NewDirectory();
        // The PDF template uses quality entry 0 and colour entry 1 and writes all pages of a
        // document to one file.
        Host.SaveTemplate(general, "pdf", export, ImageType.PDF, 0, 1, BatchType.Simple, OutputType.Together);
        string first = Host.Image(pages, "scan1.png", 20);
        string second = Host.Image(pages, "scan2.png", 30);
        TelneTiaExporter exporter = new TelneTiaExporter();
        exporter.GeneralDirectory = general;
        exporter.DefaultSettingsTemplate = "pdf";

        StandInDocument document = Host.Document("Invoice", "42", first, second);
        Assert.True(Host.Export(exporter, document).Succeeded);
        // Exporting the same schema and id a second time writes Invoice_42_1.pdf and leaves the
        // first file in place.
        Assert.True(Host.Export(exporter, Host.Document("Invoice", "42", first)).Succeeded);

        string pdf = Path.Combine(export, "Invoice_42.pdf");
        // StandInDocument.SaveAs joins the source files in page order, so equal bytes show that
        // the whole-document SaveAs was called once with both pages.
        Assert.Equal(File.ReadAllBytes(first).Concat(File.ReadAllBytes(second)), File.ReadAllBytes(pdf));
        Assert.True(File.Exists(Path.Combine(export, "Invoice_42_1.pdf")));
        StandInImageSavingOptions options = (StandInImageSavingOptions)document.SavedWithOptions;
        // For PDF, quality entry 0 reaches the host as 80 and the format as "pdf-s". Colour entry
        // 1 is grayscale.
        Assert.Equal(new object[] { "pdf-s", "grayscale", 80, 300 }, new object[] { options.Format, options.ColorType, options.Quality, options.Resolution });

        // export.xml gets one Page for each file written, across both exports. Group and table
        // names (Vendor, Lines) are not entries themselves; their inner fields follow the
        // document's own fields in order. The null Note reads as an empty value.
        var metadata = Host.Pages(Path.Combine(export, "export.xml"));
        Assert.Equal(2, metadata.Count);
        Assert.Equal(new[]
        {
            new[] { "File Name", "Invoice_42.pdf" },
            new[] { "Document ID", "42" },
            new[] { "Batch Name", "Batch1" },
            new[] { "DocumentSchema", "Invoice" },
            new[] { "Original Name", "scan1" },
            new[] { "File Extension", ".png" },
            new[] { "Total", "12.50" },
            new[] { "Name", "Acme" },
            new[] { "Amount", "3" },
            new[] { "Note", "" },
        }, metadata[0]);
        Assert.Equal("Invoice_42_1.pdf", metadata[1][0][1]);
    }

    [Fact]
    public void PagesSeparatelyGoIntoANewFolderEachTime()
    {
        string general = Host.NewDirectory();
        string export = Host.NewDirectory();
        string pages = Host.NewDirectory();
        // Quality entry 3 reaches the host as 30 for TIF, and colour entry 2 is blackandwhite.
        Host.SaveTemplate(general, "tif", export, ImageType.TIF, 3, 2, BatchType.Simple, OutputType.Separately);
        TelneTiaExporter exporter = new TelneTiaExporter { GeneralDirectory = general, DefaultSettingsTemplate = "tif" };
        StandInDocument document = Host.Document("Invoice", "42", Host.Image(pages, "a.png", 20), Host.Image(pages, "b.png", 30));

        Assert.True(Host.Export(exporter, document).Succeeded);
        Assert.True(Host.Export(exporter, document).Succeeded);

        Assert.True(File.Exists(Path.Combine(export, "Invoice_42", "Invoice_42_page_1.tif")));
        Assert.True(File.Exists(Path.Combine(export, "Invoice_42", "Invoice_42_page_2.tif")));
        // The second export of the same document goes into Invoice_42_1, and its page files carry
        // that same name.
        Assert.True(File.Exists(Path.Combine(export, "Invoice_42_1", "Invoice_42_1_page_2.tif")));
        // Each page is saved on its own through StandInPage.SaveAs, so the options are read from a
        // page and not from the document.
        StandInImageSavingOptions options = (StandInImageSavingOptions)((StandInPage)document.Pages[1]).SavedWithOptions;
        Assert.Equal(new object[] { "tif", "blackandwhite", 30, 300 }, new object[] { options.Format, options.ColorType, options.Quality, options.Resolution });

        var metadata = Host.Pages(Path.Combine(export, "export.xml"));
        Assert.Equal(4, metadata.Count);
        Assert.Equal(new[] { "File Name", Path.Combine("Invoice_42", "Invoice_42_page_2.tif") }, metadata[1][0]);
        // In separate output the fifth entry is Page ID, counted from 1, so Original Name moves to
        // the sixth entry.
        Assert.Equal(new[] { "Page ID", "2" }, metadata[1][4]);
        Assert.Equal(new[] { "Original Name", "b" }, metadata[1][5]);
    }

    [Fact]
    public void QualityAndColourReachTheHostAsTheTemplateSays()
    {
        string general = Host.NewDirectory();
        string image = Host.Image(Host.NewDirectory(), "scan.png", 20);
        Host.SaveTemplate(general, "best", Host.NewDirectory(), ImageType.TIF, 0, 0, BatchType.Simple, OutputType.Together);
        Host.SaveTemplate(general, "normal", Host.NewDirectory(), ImageType.JPG, 1, 1, BatchType.Simple, OutputType.Together);
        // A quality of -1 leaves the quality combo unselected, and the exporter then sends a
        // quality of 0.
        Host.SaveTemplate(general, "none", Host.NewDirectory(), ImageType.BMP, -1, 2, BatchType.Simple, OutputType.Together);

        foreach (var expected in new[] { new object[] { "best", "tif", 100, "fullcolor" }, new object[] { "normal", "jpg", 50, "grayscale" }, new object[] { "none", "bmp", 0, "blackandwhite" } })
        {
            TelneTiaExporter exporter = new TelneTiaExporter { GeneralDirectory = general, DefaultSettingsTemplate = (string)expected[0] };
            StandInDocument document = Host.Document("Invoice", "1", image);
            Assert.True(Host.Export(exporter, document).Succeeded);
            StandInImageSavingOptions options = (StandInImageSavingOptions)((StandInPage)document.Pages[0]).SavedWithOptions;
            // expected[0] is compared with itself so that a failing assertion shows which template
            // it came from.
            Assert.Equal(expected, new object[] { expected[0], options.Format, options.Quality, options.ColorType });
        }
    }

    [Fact]
    public void CompoundBatchGathersASchemaInItsFolderAndFile()
    {
        string general = Host.NewDirectory();
        string export = Host.NewDirectory();
        string pages = Host.NewDirectory();
        Host.SaveTemplate(general, "compound", export, ImageType.PNG, -1, 0, BatchType.Compound, OutputType.Together);
        TelneTiaExporter exporter = new TelneTiaExporter { GeneralDirectory = general, DefaultSettingsTemplate = "compound" };

        // A compound batch saves pages one by one, even with Together output.
        Assert.True(Host.Export(exporter, Host.Document("Invoice", "1", Host.Image(pages, "a.png", 20), Host.Image(pages, "b.png", 20))).Succeeded);
        Assert.True(Host.Export(exporter, Host.Document("Invoice", "2", Host.Image(pages, "c.png", 20))).Succeeded);

        string folder = Path.Combine(export, "Invoice");
        Assert.True(File.Exists(Path.Combine(folder, "Invoice_1_page_2.png")));
        Assert.True(File.Exists(Path.Combine(folder, "Invoice_2_page_1.png")));
        var metadata = Host.Pages(Path.Combine(folder, "export_Invoice.xml"));
        // Both documents' pages end up in the schema's folder and in export_Invoice.xml, listed in
        // the order they were exported.
        Assert.Equal(new[] { "Invoice_1_page_1.png", "Invoice_1_page_2.png", "Invoice_2_page_1.png" }, metadata.Select(page => page[0][1]));
    }

    [Fact]
    public void AFailedExportIsReportedAndLoggedWithItsCause()
    {
        string general = Host.NewDirectory();
        string export = Host.NewDirectory();
        string pages = Host.NewDirectory();
        Host.SaveTemplate(general, "tif", export, ImageType.TIF, 0, 0, BatchType.Simple, OutputType.Together);
        TelneTiaExporter exporter = new TelneTiaExporter { GeneralDirectory = general, DefaultSettingsTemplate = "tif" };
        // The error log lives in the user's Personal folder and outlasts the run, so only what is
        // written after this length is read back.
        long log = Host.LogLength();

        IActionResult action = Host.Export(exporter, Host.Document("Invoice", "1", Path.Combine(pages, "gone.png")));

        Assert.False(action.Succeeded);
        Assert.Contains("Exporting images failed. See error log for more details.", action.ErrorMessage);
        string entry = Host.LogSince(log);
        Assert.Contains("Message: Exporting images failed. See error log for more details.", entry);
        // The log entry holds the outer message and then the inner exception's message, indented
        // by a tab, which names the missing file.
        Assert.Contains("\tMessage: Could not find", entry);
        Assert.Contains("gone.png", entry);

        Directory.Delete(export, true);
        // A file now sits at the export path, so creating the document's folder there fails.
        File.WriteAllText(export, string.Empty);
        action = Host.Export(exporter, Host.Document("Invoice", "2", Host.Image(pages, "a.png", 20)));

        Assert.False(action.Succeeded);
        Assert.Contains("Creating folder for exported document failed.", action.ErrorMessage);
    }
}
