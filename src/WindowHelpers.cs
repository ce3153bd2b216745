/*
 * Window helpers for the forms: a dark title bar through DWM, DPI scaling of pixel sizes, and
 * digit mapping in text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

internal static class WindowHelpers
{
    internal static void EnableDarkTitleBar(nint formHandle)
    {
        const int dwmwaUseImmersiveDarkMode = 20;

        // Attribute 20 is tried only when setting attribute 19 returns a nonzero result.
        if (NativeMethods.DwmSetWindowAttribute(formHandle, 19, new[] { 1 }, 4) != 0)
        {
            NativeMethods.DwmSetWindowAttribute(formHandle, dwmwaUseImmersiveDarkMode, new[] { 1 }, 4);
        }
    }

    internal static int ScaleForDpi(int x)
    {
        using var graphics = Graphics.FromHwnd(IntPtr.Zero);

        // Scales by the screen DPI. At 144 DPI, 25 becomes 37.5, which Convert.ToInt32 rounds to
        // 38.
        return Convert.ToInt32(x * graphics.DpiX / 96f);
    }

    internal static string ReplaceDigits(this string input)
    {
        var answer = new System.Text.StringBuilder();

        string to = "0123456789";

        foreach (char c in input)
        {
            if (c >= '0' && c <= '9')
            {
                // Each ASCII digit is replaced by the character at its value in to, and other
                // characters pass through unchanged.
                int index = int.Parse(string.Format("{0}", c));

                answer.Append(to[index]);
            }
            else
            {
                answer.Append(c);
            }
        }

        return answer.ToString();
    }
}
