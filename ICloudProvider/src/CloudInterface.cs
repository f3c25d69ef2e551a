using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ICloud
{
    /// <summary>
    /// What the player asks of a cloud provider (ICloudProvider.ICloudProvider is the one there is).
    /// </summary>
    public interface CloudInterface
    {
        bool initialize();
        bool logIn();
        bool sendFiles(List<string> theFiles);
        string getProviderName();
        void browseWebsite();
        string getUserAppSetting(string settingName, string defaultValueIfMissing);
        bool saveUserAppSetting(string settingName, string Value);
        bool passThroughCommand(string theCommand, string arg1, string arg2, string arg3);
        void customColorScheme(Action<Form> RecursiveColorSchemeProcessor);
        bool queryClose();
    }
}
