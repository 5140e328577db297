/*
 * Exposes a rectangle as four read-only integer edges. There is no width or height member, so
 * callers derive them: for example, Left 10 and Right 110 differ by 100.
 */
namespace TORLATIX.FlexiCapture
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [Guid("038F5718-41C9-4660-BC14-63DDD2FE02FB")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IRuleRect
    {
        [DispId(0x60020000)]
        int Left
        {
            [DispId(0x60020000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The members run Left, Right, Top, Bottom to match the vtable order, not the usual left,
        /// top, right, bottom.
        /// </summary>
        [DispId(0x60020001)]
        int Right
        {
            [DispId(0x60020001)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020002)]
        int Top
        {
            [DispId(0x60020002)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020003)]
        int Bottom
        {
            [DispId(0x60020003)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
