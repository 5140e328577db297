/*
 * One test checks that FCTools passes every call to the StandInTools that Host's static
 * constructor handed over. It also checks that an optional argument left out by the caller reaches
 * the tools as Type.Missing.
 */
using System;
using System.IO;
using HostStandIn;
using TORLATIX.FlexiCapture;
using Xunit;

public class FCToolsTests
{
    [Fact]
    public void TheProviderIsSetOnceAndEveryCallReachesIt()
    {
        string image = Host.Image(Host.NewDirectory(), "scan.png", 20);
        // Host.Image on the line above has already run Host's static constructor, so this second
        // Initialize throws, which shows the provider is set only once.
        Assert.Throws<NotSupportedException>(() => FCTools.Initialize(new StandInTools()));

        Assert.IsType<StandInImageSavingOptions>(FCTools.NewImageSavingOptions());
        Assert.Equal("1,2,3,4", FCTools.Rect(1, 2, 3, 4));
        Assert.False(FCTools.IsModuleAllowedByLicense("TelneTia", "Connector"));
        Assert.Equal(20, FCTools.LoadImage(image).Width);
        Assert.Equal(20, FCTools.LoadImage(image, 0).Width);
        Assert.Equal(Environment.UserName, FCTools.CurrentUserSession.UserName);

        IPage page = Host.Document("Invoice", "1", image).Pages[0];
        StandInClassificationResult result = (StandInClassificationResult)FCTools.ClassifyPage(page);
        // Each optional argument that is left out reaches ClassifyPage as Type.Missing, whether
        // one or both are omitted.
        Assert.Equal(new object[] { page, Type.Missing, Type.Missing }, new[] { result.Page, result.ProcessingCallback, result.DetectClassesWithoutLayout });
        result = (StandInClassificationResult)FCTools.ClassifyPage(page, "callback");
        Assert.Equal(new object[] { "callback", Type.Missing }, new[] { result.ProcessingCallback, result.DetectClassesWithoutLayout });
        result = (StandInClassificationResult)FCTools.ClassifyPage(page, "callback", true);
        Assert.Equal(true, result.DetectClassesWithoutLayout);

        TextWriter output = Console.Out, error = Console.Error;
        StringWriter shownOutput = new StringWriter(), shownError = new StringWriter();
        Console.SetOut(shownOutput);
        Console.SetError(shownError);
        // The console writers are restored in finally, so a failing call does not leave later
        // tests writing into these buffers.
        try
        {
            FCTools.ShowMessage("note");
            FCTools.ShowMessage("failure", true);
        }
        finally
        {
            Console.SetOut(output);
            Console.SetError(error);
        }
        Assert.Equal("note", shownOutput.ToString().Trim());
        Assert.Equal("failure", shownError.ToString().Trim());
    }
}
