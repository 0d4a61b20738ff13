using System;
using System.Windows.Forms;

using Licensing;

namespace Ixrilia.Imaging
{
    static class Program
    {
        /// <summary>
        /// The trial and registration component that the Help menu asks.
        /// </summary>
        internal static TrialComponent PhotometisTrial = new TrialComponent();

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new PhotoManager());
        }
    }
}
