/*
 * Lets one window identifier be read either as an unsigned 64-bit integer or as a pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection.Emit;
using System.Security;
using Dravorix;

namespace Dravorix
{
    [StructLayout(LayoutKind.Explicit)]
    public struct WIN_HANDLE
    {
	    /// <summary>
	    /// Both fields share offset 0, so writing one changes what the other reads.
	    /// </summary>
	    [FieldOffset(0)] public UInt64 win_id;
	    [FieldOffset(0)] public IntPtr hwnd;
    };
}

#pragma warning restore 1591
#pragma warning restore 1573
#pragma warning restore 0465
