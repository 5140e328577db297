namespace TORLATIX.FlexiCapture
{
    using System.Collections;

    /// <summary>
    /// A field of a document. A group or a table holds its fields in Children or Items; a plain
    /// field has neither, and an empty field's Value is null.
    /// </summary>
    public interface IField
    {
        string Name { get; }

        object Value { get; }

        string Text { get; }

        IFields Children { get; }

        IFields Items { get; }
    }

    /// <summary>
    /// Fields of a document or of a group, walked with foreach.
    /// </summary>
    public interface IFields : IEnumerable
    {
    }
}
