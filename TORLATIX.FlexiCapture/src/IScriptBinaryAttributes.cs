/*
 * Answers, with a single Has call on the COM object, whether a given bit number is set, and
 * returns a bool.
 */
namespace TORLATIX.FlexiCapture
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [Guid("08F6FB42-07FD-4232-8A47-F4F7BA7FA892")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IScriptBinaryAttributes
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        bool Has([In] int _bitNumber);
    }
}
