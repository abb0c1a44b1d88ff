using System;
using IxveDex.CommonControls.Services;

namespace PathSettings
{
    /// <summary>
    /// Checks the path settings kept in the folder given as the argument, asks for a folder in a
    /// dialog when the stored one is not valid, and prints the active location.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            var controller = ConfigurePathsController.Create().SetDirectoryPath(args[0]);

            controller.CorrectActivePathIfNeeded();

            Console.WriteLine(controller.GetActiveLocation());
        }
    }
}
