/*
 * Prints the license text from the Resources class, then the name and pixel size of three of its
 * bitmaps, to the console.
 */
using System;
using System.Drawing;
using SelvoTro.WindowsReboot.Properties;

namespace SelvoTro.WindowsReboot.Example {
    internal static class Program {
        private static void Main() {
            Console.WriteLine(Resources.License);
            Print("tray", Resources.tray);
            Print("header", Resources.header);
            Print("shutdown_16x16", Resources.shutdown_16x16);
        }

        /// <summary>
        /// Reads only the image's Width and Height.
        /// </summary>
        private static void Print(string name, Bitmap image) {
            Console.WriteLine("{0}: {1}x{2}", name, image.Width, image.Height);
        }
    }
}
