/*
 * Implements the CloudInterface contract by feeding files into one HtmlGenerator.Form1 instance
 * held by the provider, then showing that form maximized as a modal dialog. Login, settings and
 * command pass-through return fixed values, so callers get false or the supplied default from
 * them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ICloud;
using HtmlGenerator;

namespace ICloudProvider
{
    public class ICloudProvider : ICloud.CloudInterface
    {
		/// <summary>
		/// Created once with the provider, so every sendFiles and customColorScheme call acts on
		/// this same form object.
		/// </summary>
		private Form1 coachesClipboard = new HtmlGenerator.Form1();

        public bool initialize()
        {
            coachesClipboard.appName = "";
            return true;
        }

        public bool logIn()
        {
            //Not used
            return false;
        }

        public bool sendFiles(List<string> theFiles)
        {
            foreach (string myFile in theFiles)
            {
                // Files are added in list order; an empty list still opens the dialog.
                coachesClipboard.addFileToClipboard(myFile);
            }
			coachesClipboard.WindowState = FormWindowState.Maximized;
			// Blocks until the user closes the form, and true is returned whatever the dialog
			// result.
			coachesClipboard.ShowDialog();
            return true;
        }

        public string getProviderName()
        {
            return "solvivo";
        }

        public void browseWebsite()
        {
            //Not used
        }

        public string getUserAppSetting(string settingName, string defaultValueIfMissing)
        {
            //Not used
            return defaultValueIfMissing;
        }

        public bool saveUserAppSetting(string settingName, string Value)
        {
            //Not used
            return false;
        }

        public bool passThroughCommand(string theCommand, string arg1, string arg2, string arg3)
        {
            //Not used
            return false;
        }

        public void customColorScheme(Action<Form> RecursiveColorSchemeProcessor)
        {
            // Passes the processor on to the form rather than applying it here.
            coachesClipboard.customizeColor(RecursiveColorSchemeProcessor);
        }

        public bool queryClose()
        {
            return true;
        }
    }
}
