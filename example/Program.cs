// Does the host's part: hands the stand-in tools to FCTools, builds one stand-in document from the
// arguments and has the connector export it, or opens the connector's settings dialog.
//
// Example [--general DIR] [--template NAME] [--last] [--settings]
//         SCHEMA ID BATCH [IMAGE | NAME=VALUE | GROUP/NAME=VALUE | NAME= ...]
using System;
using System.Collections.Generic;
using HostStandIn;
using TelneTia.TORLATIXConnector;
using TORLATIX.FlexiCapture;

class Program
{
    /// <summary>
    /// Windows Forms expects a single-threaded apartment on the thread that shows its dialogs, and
    /// the settings dialog is opened from Main.
    /// </summary>
    [STAThread]
    static int Main(string[] args)
    {
        // FCTools passes each call on to the tools given here, so this has to happen before the
        // exporter is used.
        FCTools.Initialize(new StandInTools());
        TelneTiaExporter exporter = new TelneTiaExporter();
        List<string> rest = new List<string>();
        bool settings = false;

        for (int i = 0; i < args.Length; i++)
        {
            // Options may sit anywhere among the positional arguments; --general and --template
            // take the next argument as their value and skip past it.
            switch (args[i])
            {
                case "--general": exporter.GeneralDirectory = args[++i]; break;
                case "--template": exporter.DefaultSettingsTemplate = args[++i]; break;
                case "--last": exporter.UseTheLastSettings = true; break;
                case "--settings": settings = true; break;
                default: rest.Add(args[i]); break;
            }
        }

        if (settings)
        {
            exporter.ShowSettingsForm();
            return 0;
        }

        List<string> images = new List<string>();
        StandInFields fields = new StandInFields();
        Dictionary<string, StandInFields> groups = new Dictionary<string, StandInFields>();

        // The first three positional arguments are schema, id and batch. For example, "Total=12.50
        // Vendor/Name=Acme Note= scan.png" gives a field Total, a group Vendor holding Name, a
        // field Note whose Value is null, and one page made from scan.png. Only the first '=' and
        // the first '/' split an argument.
        foreach (string arg in rest.GetRange(3, rest.Count - 3))
        {
            int equals = arg.IndexOf('=');
            if (equals < 0)
            {
                images.Add(arg);
                continue;
            }
            string name = arg.Substring(0, equals);
            string value = arg.Substring(equals + 1);
            StandInFields target = fields;
            int slash = name.IndexOf('/');
            if (slash >= 0)
            {
                string group = name.Substring(0, slash);
                name = name.Substring(slash + 1);
                // A group is added to the top-level fields once, where it first appears, and later
                // arguments for the same group go into that group's Children.
                if (!groups.TryGetValue(group, out target))
                {
                    target = groups[group] = new StandInFields();
                    fields.Add(new StandInField(group, target, null));
                }
            }
            target.Add(new StandInField(name, value.Length == 0 ? null : value));
        }

        IDocument document = new StandInDocument(rest[0], rest[1], rest[2], images, fields);
        // ExportDocument takes the document by ref, so the result is read from whatever document
        // the variable holds afterwards.
        exporter.ExportDocument(ref document);

        Console.WriteLine("Succeeded {0}", document.Action.Succeeded);
        Console.WriteLine("ErrorMessage {0}", document.Action.ErrorMessage);
        return document.Action.Succeeded ? 0 : 1;
    }
}
