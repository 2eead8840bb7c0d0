/*
 * Sets the resource culture from the saved language setting, then runs the CheckSing window.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace SM2_Sign
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Resources.Language.Culture = new CultureInfo(Properties.Settings.Default.AppLanguage);
            Application.Run(new CheckSing());
        }
    }
}
