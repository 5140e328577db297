/*
 * Checks how TelneTiaExporter chooses a settings template when exporting documents. With neither a
 * template name nor UseTheLastSettings it opens the settings dialog once and reuses that template
 * for the next document. A DefaultSettingsTemplate or UseTheLastSettings skips the dialog, and a
 * missing named template fails the action and writes a log entry.
 */
using System.IO;
using TelneTia.TORLATIXConnector;
using TORLATIX.FlexiCapture;
using Xunit;

public class TemplateChoiceTests
{
    [Fact]
    public void WithoutAChoiceTheDialogOpensAndItsTemplateIsKept()
    {
        string general = Host.NewDirectory();
        string export = Host.NewDirectory();
        string image = Host.Image(Host.NewDirectory(), "scan.png", 20);
        TelneTiaExporter exporter = new TelneTiaExporter { GeneralDirectory = general };

        // The first delegate answers each settings dialog that opens, the second runs the exports,
        // and the returned count is checked afterwards.
        int opened = Host.Dialogs(form =>
        {
            // Quality index -1 leaves quality unset, which suits PNG.
            Host.Fill(form, "chosen", export, ImageType.PNG, -1, 0, BatchType.Simple, OutputType.Together);
            Host.Click(form, "btnOK_Click");
        }, () =>
        {
            Assert.True(Host.Export(exporter, Host.Document("Invoice", "1", image)).Succeeded);
            Assert.True(Host.Export(exporter, Host.Document("Invoice", "2", image)).Succeeded);
        });

        Assert.Equal(1, opened);
        // A PNG export writes one file per page named after the document type, the document number
        // and the page number, while PDF writes one file per document.
        Assert.True(File.Exists(Path.Combine(export, "Invoice_1_page_1.png")));
        Assert.True(File.Exists(Path.Combine(export, "Invoice_2_page_1.png")));
    }

    [Fact]
    public void NamedOrLastTemplateIsUsedWithoutTheDialog()
    {
        string general = Host.NewDirectory();
        string named = Host.NewDirectory();
        string last = Host.NewDirectory();
        string image = Host.Image(Host.NewDirectory(), "scan.png", 20);
        Host.SaveTemplate(general, "named", named, ImageType.PDF, 0, 0, BatchType.Simple, OutputType.Together);
        Host.SaveTemplate(general, "last", last, ImageType.PDF, 0, 0, BatchType.Simple, OutputType.Together);

        // Any dialog that did open would be cancelled, and the count must stay 0.
        int opened = Host.Dialogs(form => Host.Click(form, "btnCancel_Click"), () =>
        {
            TelneTiaExporter byName = new TelneTiaExporter { GeneralDirectory = general, DefaultSettingsTemplate = "named" };
            Assert.True(Host.Export(byName, Host.Document("Invoice", "1", image)).Succeeded);
            TelneTiaExporter byLast = new TelneTiaExporter { GeneralDirectory = general, UseTheLastSettings = true };
            // Even with GeneralDirectory moved to a missing folder after the flag is set, the
            // export below still lands in the last template's folder.
            byLast.GeneralDirectory = Path.Combine(general, "missing");
            Assert.True(Host.Export(byLast, Host.Document("Invoice", "2", image)).Succeeded);
        });

        Assert.Equal(0, opened);
        Assert.True(File.Exists(Path.Combine(named, "Invoice_1.pdf")));
        Assert.True(File.Exists(Path.Combine(last, "Invoice_2.pdf")));
    }

    [Fact]
    public void AMissingNamedTemplateFailsTheActionAndIsLogged()
    {
        long log = Host.LogLength();
        TelneTiaExporter exporter = new TelneTiaExporter { GeneralDirectory = Host.NewDirectory(), DefaultSettingsTemplate = "missing" };

        IActionResult action = Host.Export(exporter, Host.Document("Invoice", "1"));

        Assert.False(action.Succeeded);
        Assert.Equal("Opening TelneTia Exporter settings was not successfull. Check error log file, which was created automatically.", action.ErrorMessage);
        Assert.Contains("Message: Loading template  name  was not successful.", Host.LogSince(log));
    }
}
