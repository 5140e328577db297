/*
 * Gives a rule access to one value as text, along with its suspicious symbols and an error
 * message. Text and ErrorMessage each have a getter and a setter that share one dispatch id, while
 * SuspiciousSymbols is read-only.
 */
namespace TORLATIX.FlexiCapture
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(4160)]
    [Guid("74739240-282F-43DA-974B-9E3ADA638CCD")]
    [ComImport]
    public interface IRuleValue
    {
        [DispId(0x60020000)]
        string Text
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x60020000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter uses the same dispatch id as the getter, because a COM property's get and
            // put share one id.
            [DispId(0x60020000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x60020002)]
        string SuspiciousSymbols
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x60020002)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// ErrorMessage has a setter, so the caller can write a message back to the COM object as
        /// well as read one.
        /// </summary>
        [DispId(0x60020003)]
        string ErrorMessage
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020003)]
            get;
            [DispId(0x60020003)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
