using System;
using System.Runtime.InteropServices;

namespace DraneTia.AVWin.SystemUtilities;

/// <summary>
/// The Win32 MSG structure.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct NativeMessage
{
    public IntPtr Handle;
    public uint Message;
    public IntPtr WParam;
    public IntPtr LParam;
    public uint Time;
    public int X;
    public int Y;
}

public static class NativeMethods
{
    /// <summary>
    /// PeekMessage of user32 on Windows. Other systems have no message queue: there it does
    /// nothing and returns false.
    /// </summary>
    public static bool PeekMessage(out NativeMessage message, IntPtr handle, uint filterMin, uint filterMax, uint flags)
    {
        if (!OperatingSystem.IsWindows())
        {
            message = default;
            return false;
        }

        return PeekMessageW(out message, handle, filterMin, filterMax, flags);
    }

    [DllImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool PeekMessageW(out NativeMessage message, IntPtr handle, uint filterMin, uint filterMax, uint flags);
}
