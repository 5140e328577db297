// Stand-in for the capture host program: a document made from a schema name, an id, a batch name,
// page image files and fields. Nothing is rendered here: SaveAs writes the source images and keeps
// the options it was given. Members that nothing calls are not supported.
using System;
using System.Collections.Generic;
using System.IO;
using TORLATIX.FlexiCapture;

namespace HostStandIn
{
    public class StandInDocument : IDocument
    {
        private readonly StandInPages pages = new StandInPages();
        private readonly StandInFields children;
        private readonly StandInActionResult action = new StandInActionResult();

        public StandInDocument(string templateName, string id, string batchName, IEnumerable<string> imageFiles, StandInFields fields)
        {
            TemplateName = templateName;
            Id = id;
            BatchName = batchName;
            children = fields;
            foreach (string imageFile in imageFiles)
                pages.Add(new StandInPage(templateName, (pages.Count + 1).ToString(), imageFile));
        }

        public string TemplateName { get; private set; }
        public string Id { get; private set; }
        public string BatchName { get; private set; }
        public IPages Pages { get { return pages; } }
        public IFields Children { get { return children; } }
        public IActionResult Action { get { return action; } }

        /// <summary>
        /// The options of the last SaveAs call, so that what was asked of the host can be read back.
        /// </summary>
        public object SavedWithOptions { get; private set; }

        /// <summary>
        /// Writes the pages' images one after another.
        /// </summary>
        public void SaveAs(string _fileName, object _options)
        {
            // The source files are copied byte for byte and _options is only stored. The host's
            // document SaveAs instead writes an image file in the format, colour and quality that
            // the options ask for.
            using (FileStream output = File.Create(_fileName))
                foreach (StandInPage page in pages)
                    using (FileStream input = File.OpenRead(page.ImageSource))
                        input.CopyTo(output);
            SavedWithOptions = _options;
        }

        /// <summary>
        /// Field, HasField, Property, Sections and the other members from here on throw
        /// NotSupportedException, whereas the host's document answers them.
        /// </summary>
        public object Property(string _name) => throw new NotSupportedException();
        public IField Field(string _name) => throw new NotSupportedException();
        public bool HasField(string _name) => throw new NotSupportedException();
        public IFields Sections => throw new NotSupportedException();
        public bool IsAssembled => throw new NotSupportedException();
        public bool IsVerified => throw new NotSupportedException();
        public bool IsExported => throw new NotSupportedException();
        public string DefinitionName => throw new NotSupportedException();
        public string ProcessingErrors => throw new NotSupportedException();
        public string ProcessingWarnings => throw new NotSupportedException();
        public int TotalSymbolsCount => throw new NotSupportedException();
        public int RecognizedSymbolsCount => throw new NotSupportedException();
        public int UncertainSymbolsCount => throw new NotSupportedException();
        public int SymbolsForVerificationCount => throw new NotSupportedException();
        public IBatch Batch => throw new NotSupportedException();
        public object IndexedItemValue(string Name) => throw new NotSupportedException();
        public IProperties Properties => throw new NotSupportedException();
        public string this[string _name] => throw new NotSupportedException();
        public IProperties RegistrationProperties => throw new NotSupportedException();
        public bool IsModuleAllowedByLicense(string _authorId, string _moduleName) => throw new NotSupportedException();
        public IAssemblingErrors AssemblingErrors => throw new NotSupportedException();
        public bool IsExcludedFromAutomaticAssembling { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public string Comment { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public bool HasErrors => throw new NotSupportedException();
        public bool HasWarnings => throw new NotSupportedException();
        public IStageInfo StageInfo => throw new NotSupportedException();
        public IExportImageSavingOptions NewImageSavingOptions() => throw new NotSupportedException();
        public int Index => throw new NotSupportedException();
        public TProcessingPriority Priority { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IDocumentDefinitionInfo DocumentDefinition => throw new NotSupportedException();
        public bool IsRecognized => throw new NotSupportedException();
        public bool IsAnalyzed => throw new NotSupportedException();
        public bool HasUnpreparedImages => throw new NotSupportedException();
        public IVARIANTArray IndexedItemValues(string _name) => throw new NotSupportedException();
        public void CheckRules() => throw new NotSupportedException();
        public IRuleErrors RuleErrors => throw new NotSupportedException();
        public IUserAttachments Attachments => throw new NotSupportedException();
        public int InternalId => throw new NotSupportedException();
        public IStageInfo PreviousStageInfo => throw new NotSupportedException();
        public void Repair(object _reserved) => throw new NotSupportedException();
        public int ProhibitedUserId => throw new NotSupportedException();
    }

    public class StandInPages : List<StandInPage>, IPages
    {
        IPage IPages.this[int _index] { get { return this[_index]; } }
    }

    /// <summary>
    /// A page of a stand-in document: SaveAs writes a copy of its source image.
    /// </summary>
    public class StandInPage : IPage, IExportPage
    {
        public StandInPage(string templateName, string id, string imageSource)
        {
            TemplateName = templateName;
            Id = id;
            ImageSource = imageSource;
        }

        public string TemplateName { get; private set; }
        public string Id { get; private set; }
        public string ImageSource { get; private set; }

        /// <summary>
        /// The options of the last SaveAs call.
        /// </summary>
        public object SavedWithOptions { get; private set; }

        public void SaveAs(string fileName, object options)
        {
            // File.Copy leaves the file as it is and throws if fileName already exists, and
            // options is only stored. The host's page SaveAs writes the image in the format the
            // options ask for.
            File.Copy(ImageSource, fileName);
            SavedWithOptions = options;
        }

        public string ImageSourceType => throw new NotSupportedException();
        public string ImageSourceFileSubPath => throw new NotSupportedException();
        public int ImageSourcePageNumber => throw new NotSupportedException();
        public bool ExcludedFromDocumentImage { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IExportRect Rect => throw new NotSupportedException();
    }

    public class StandInActionResult : IActionResult
    {
        public bool Succeeded { get; set; }
        public string ErrorMessage { get; set; }
        public string Result { get; set; }
        public string Name => throw new NotSupportedException();
        public TExportType Type => throw new NotSupportedException();
        public bool Applied => throw new NotSupportedException();
    }
}
