/*
 * Parses one 96-digit hex argument into 48 bytes, copies them through unmanaged memory into an
 * EccPoint, and prints its x and y in hex, then prints the width and height of each Bitmap
 * resource.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using FWUpdater.Properties;

namespace FWUpdater.Example
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Any length other than 96 exits with code 2 before parsing begins.
            if (args.Length != 1 || args[0].Length != 96)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- HEX (one point: 96 hex digits, x then y)");
                return 2;
            }
            byte[] raw = new byte[48];
            for (int i = 0; i < 48; i++)
                raw[i] = Convert.ToByte(args[0].Substring(2 * i, 2), 16);

            IntPtr buffer = Marshal.AllocHGlobal(48);
            try
            {
                Marshal.Copy(raw, 0, buffer, 48);
                EccPoint point = (EccPoint)Marshal.PtrToStructure(buffer, typeof(EccPoint));
                Console.WriteLine("x: " + BitConverter.ToString(point.x).Replace("-", ""));
                Console.WriteLine("y: " + BitConverter.ToString(point.y).Replace("-", ""));
            }
            finally
            {
                // Runs in finally so the unmanaged block is released even if marshaling throws.
                Marshal.FreeHGlobal(buffer);
            }
            // Both flags are needed because the resource properties are static and non-public.
            foreach (PropertyInfo property in typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
            {
                if (property.PropertyType != typeof(Bitmap))
                    continue;
                Bitmap bitmap = (Bitmap)property.GetValue(null);
                Console.WriteLine(property.Name + ": " + bitmap.Width + " x " + bitmap.Height);
            }
            return 0;
        }
    }
}
