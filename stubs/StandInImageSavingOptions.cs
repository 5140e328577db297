// Stand-in for the capture host program: image saving options that keep every value set on them.
using TORLATIX.FlexiCapture;

namespace HostStandIn
{
    public class StandInImageSavingOptions : IExportImageSavingOptions
    {
        public string Format { get; set; }
        public string ColorType { get; set; }
        public int Resolution { get; set; }
        public bool ShouldOverwrite { get; set; }
        public int Quality { get; set; }
        public bool AddProperFileExt { get; set; }
        public string RecognitionLanguages { get; set; }
        public bool UseMRC { get; set; }
    }
}
