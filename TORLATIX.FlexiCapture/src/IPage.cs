namespace TORLATIX.FlexiCapture
{
    using System.Collections;

    /// <summary>
    /// A page of a document; ImageSource is the path of the image it was made from.
    /// </summary>
    public interface IPage
    {
        string ImageSource { get; }
    }

    /// <summary>
    /// Pages of a document, indexed from 0 and walked with foreach.
    /// </summary>
    public interface IPages : IEnumerable
    {
        IPage this[int _index] { get; }
    }
}
