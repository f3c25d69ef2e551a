using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using System.IO;

namespace ResourceManagerCtl {
    public class ResourceManagerCtl : UserControl {
        private ResXResourceReader theSettingsReader;
        private ResXResourceWriter theSettingsWriter;
        private IContainer components;
        public string pathToResxFile {
            get {
                return _pathToResxFile;
            }
            set {
                // don't set a bad pathToResxFile

                // ensure path exists to pathToResxFile
                if (value != "") {
                    string theDirectory = Path.GetDirectoryName(value);

                    if (!string.IsNullOrEmpty(theDirectory) && !Directory.Exists(theDirectory)) {
                        try {
                            Directory.CreateDirectory(theDirectory);
                        } catch (Exception) {
                            // An empty path makes every later open fail, so reads fall back to
                            // defaults.
                            value = "";
                        }
                    }
                }

                _pathToResxFile = value;
            }
        }
        private string _pathToResxFile = "";

        public ResourceManagerCtl() {
            InitializeComponent();
        }

        private bool openSettings() {
            return openSettings(_pathToResxFile);
        }

        private bool openSettings(string pathToSettingsFile) {
            // Releases any reader or writer left from an earlier call before this one opens the
            // file again.
            closeSettings();

            // even if this is invalid, set this value
            pathToResxFile = pathToSettingsFile;

            if ((pathToSettingsFile == null) || (pathToSettingsFile == "")) {
                return false;
            }

            try {
                // IF this settings file doesn't exist, create it, and then close it.
                if (!File.Exists(pathToSettingsFile)) {
                    // Generate on a writer with no resources writes a file with no entries; Mono's
                    // writer needs one entry first, so an empty metadata entry (never read back) is added.
                    theSettingsWriter = new ResXResourceWriter(_pathToResxFile);
                    theSettingsWriter.AddMetadata("", "");
                    theSettingsWriter.Generate();
                    // Closing the writer releases the new file before the reader opens it.
                    closeSettings();
                }

                // read the settings file
                theSettingsReader = new ResXResourceReader(_pathToResxFile);
                return true;
            } catch (Exception) {
                // With the path cleared, later calls return their defaults without touching the
                // file.
                pathToResxFile = "";
                closeSettings();
                return false;
            }
        }

        private void closeSettings() {
            if (theSettingsReader != null) {
                theSettingsReader.Close();
                theSettingsReader = null;
            }

            if (theSettingsWriter != null) {
                theSettingsWriter.Close();
                theSettingsWriter = null;
            }
        }

        public void readSettingComboBox(ComboBox theComboBox, string theSetting) {
            readSettingComboBox(theComboBox, theSetting, false);
        }

        public void readSettingComboBox(ComboBox theComboBox, string theSetting, bool matchAnywhere) {
            // open the settings (if they exist)
            if (!openSettings()) {
                return;
            }

            string theValue = readSetting(theSetting, "");
            int theIndex = 0;
            bool result = false;
            foreach (string strItem in theComboBox.Items) {
                // Items must all be strings, because the loop casts each one. In contains mode an
                // empty stored value matches the first item, since every string contains "".
                // Without a match the current selection is left unchanged.
                result = (matchAnywhere) ? strItem.ToLower().Contains(theValue.ToLower()) : strItem.ToLower().Equals(theValue.ToLower());
                if (result) {
                    theComboBox.SelectedIndex = theIndex;
                    break;
                }
                theIndex++;
            }
            closeSettings();
        }

        /// <summary>
        /// Only "true" in any case gives true, so "yes" or "1" read as false. A missing key yields
        /// defaultValue.ToString(), "True" or "False", which converts back to the default.
        /// </summary>
        public bool readSettingBool(string theSetting, bool defaultValue) {
            // open the settings (if they exist)
            if (!openSettings()) {
                return defaultValue;
            }

            // read in the value
            string result = readSetting(theSetting, defaultValue.ToString());

            // close the settings
            closeSettings();

            // convert to the bool value
            return (result.ToLower().Equals("true"));
        }

        public int readSettingInt(string theSetting, int defaultValue) {
            // open the settings (if they exist)
            if (!openSettings()) {
                return defaultValue;
            }

            string sInt;
            int result = defaultValue;

            // read in the value
            sInt = readSetting(theSetting, defaultValue.ToString());

            // Text that is not a whole number, or is outside the Int32 range such as "3000000000",
            // keeps defaultValue.
            try
            {
                // convert to the int value
                result = Convert.ToInt32(sInt);
            } catch (Exception) {
                // do nothing, because we have an emlimanted fallback option
            }

            // close the settings
            closeSettings();

            return result;
        }

        public string readSetting(string theSetting, string defaultValue) {
            string value = defaultValue;
            string key = "";

            // open the settings (if they exist)
            if (!openSettings()) {
                return defaultValue;
            }

            // read in the value
            try {
                // Keys are compared case-insensitively and the first match wins. A missing key
                // leaves defaultValue.
                foreach (System.Collections.DictionaryEntry d in theSettingsReader) {
                    key = d.Key.ToString();

                    if (key.ToLower().Equals(theSetting.ToLower())) {
                        value = d.Value.ToString();
                        break;
                    }
                }
            } catch (Exception) {
                // Closing the reader first releases the file so it can be deleted. The value
                // returned is whatever was found before the error, otherwise the default.
                closeSettings();
                // always delete this file if it has any "read" errors (incompadible, corrupt ..)
                if (_pathToResxFile.Length > 0 && (File.Exists(_pathToResxFile))) {
                    File.Delete(_pathToResxFile);
                }
            } finally {
                // close the settings
                closeSettings();
            }

            return value;
        }


        public bool saveSetting(string theSetting, string theValue) {
            bool result = false;
            bool keyFound = false;

            // open the settings for the current object
            if (!openSettings()) {
                return false;
            }

            // This code snippet reads an existing key, modifies it, and writes it to a temp file.
            // There doesn't seem to be any way to rename a key, without first copying it over to a temp file,
            // so this code will do.
            try {
                // we need to rewrite the ENTIRE key file again ..
                string tempResx = Path.GetTempFileName();
                // The reader on the real file and the writer to the temp file are open at the same
                // time. Both must be closed before the copy, or the target file is still held
                // open.
                theSettingsWriter = new ResXResourceWriter(tempResx);

                // loop through each resource and store each key: value pair into the temp file
                foreach (System.Collections.DictionaryEntry d in theSettingsReader) {
                    string key = d.Key.ToString();
                    // Every stored value is rewritten as its ToString text, so non-string
                    // resources come back as strings.
                    string value = d.Value.ToString();

                    // if the locally changed value was found, write it out instead
                    if (key.ToLower().Equals(theSetting.ToLower())) {
                        value = theValue;
                        keyFound = true;
                    }

                    // write out the result key: value pair
                    theSettingsWriter.AddResource(key, value);
                }

                // when a setting is completely new ..
                if (!keyFound) {
                    // A new key keeps the case given by the caller. An existing key keeps its
                    // stored case.
                    theSettingsWriter.AddResource(theSetting, theValue);
                }

                // close the settings
                closeSettings();

                // replace the old file with the new file.
                File.Copy(tempResx, _pathToResxFile, true);
                File.Delete(tempResx);
                result = true;
            } catch (Exception) {
                // do nothing, simply ignore the error, and fall back with return false.
            }

            // close the settings
            closeSettings();

            return result;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
