/*
 * Prints the sizes of two image resources and two font byte arrays, switches the resource culture
 * to German (Germany) and prints them again, then saves the default settings.
 */
using System;
using System.Globalization;
using LoneSafe.Properties;

namespace LoneSafe.Example
{
    internal static class Program
    {
        private static void Main()
        {
            Print();
            // Culture is static and applies to later resource lookups, so the second Print reads
            // resources under de-DE.
            Resources.Culture = new CultureInfo("de-DE");
            Console.WriteLine("Culture set to " + Resources.Culture.Name);
            Print();
            Settings.Default.Save();
            Console.WriteLine("Settings.Default saved");
        }

        private static void Print()
        {
            var splash = Resources.splash;
            var icon = Resources.favico;
            Console.WriteLine("splash image: " + splash.Width + "x" + splash.Height);
            Console.WriteLine("favico icon: " + icon.Width + "x" + icon.Height);
            // Font resources are raw byte arrays, so Length is their size in bytes.
            Console.WriteLine("Lato_Regular font: " + Resources.Lato_Regular.Length + " bytes");
            Console.WriteLine("Catamaran_Regular font: " + Resources.Catamaran_Regular.Length + " bytes");
        }
    }
}
