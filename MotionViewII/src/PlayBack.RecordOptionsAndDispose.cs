/*
 * Handles the ribbon options for recording and thumbnails, the trim and merged-export buttons, a
 * helper that fills a ComboBox from CRLF-separated text, and form disposal. Continuous recording
 * and auto-record clear each other through their CheckedChanged handlers. Turning continuous
 * recording off restores preview and calls HandleRecord.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataCollectorInterface;
using MotionControl;
using ThumbList;

#endregion

namespace MotionViewII
{
    public partial class PlayBack : C1.Win.C1Ribbon.C1RibbonForm, DataCollectorToPlayer
    {
        #region handleThumbs

        private void ContinuousRecord_CheckedChanged(object sender, EventArgs e)
        {
            if (ContinuousRecord.Checked)
            {
                // Only Advanced or Elite licenses may enable continuous recording. For any other
                // license the check is undone after the message.
                if (getLicenseLevel() != LicenseType.Advanced && getLicenseLevel() != LicenseType.Elite)
                {
                    MessageBox.Show(Translate.FeatureNotIncluded);
                    ContinuousRecord.Checked = false;
                    return;
                }
                // Continuous capture turns off preview, autoplay and auto-record.
                PreviewDuringCapture.Checked = false;
                AutoPlayCheckBox.Checked = false;
                AutoRecord.Checked = false;
            }
            else
            {
                PreviewDuringCapture.Checked = true;
                HandleRecord(false, false, true);
            }
        }

        private void AutoRecord_CheckedChanged(object sender, EventArgs e)
        {
            if (AutoRecord.Checked)
            {
                // Checking auto-record clears continuous recording, so the two options are not
                // left on together from this side.
                ContinuousRecord.Checked = false;
            }
        }

        private void FilterThumbs_CheckedChanged(object sender, EventArgs e)
        {
            thumbMaker.showCam1Only = !FilterThumbs.Checked;
            // The active folder is read before the refresh calls. Refreshing with an empty folder
            // and then the saved one rebuilds the thumbnails under the new camera filter.
            string SaveFolder = thumbMaker.ActiveFolder;
            thumbMaker.refreshThumbs("");
            thumbMaker.refreshThumbs(SaveFolder);
        }

        #endregion

        private void TrimAllFilesBtn_Click(object sender, EventArgs e)
        {
            {
                trimAllFiles();
            }
        }

        private void ExportMerged_Click(object sender, EventArgs e)
        {
            // With no video loaded in the first player there is nothing to merge, so the click
            // does nothing.
            if (Ucontrols[0].currentVideoFile == "")
            {
                return;
            }
            PlayerControl.PlayControlFileInfoClass fileInfo = new PlayerControl.PlayControlFileInfoClass();
            fileInfo.filename = Ucontrols[0].currentVideoFile;
            handleFileExports(Ucontrols[0], fileInfo, exportOption.mergeAllVideos);
        }

        // takes CRLF delimited string and load it into a ComboBox
        public void AssignListToComboBox(ComboBox Dest, String CRLFString, int Indx)
        {
            Dest.Items.Clear();
            IList<string> names = CRLFDelimitedStringToIList(CRLFString);
            foreach (string S in names)
            {
                Dest.Items.Add(S);
            }
            // An index outside 0 to Count-1 leaves nothing selected. For example, Indx 3 with two
            // items gives -1.
            if ((Indx >= 0) && Indx < Dest.Items.Count)
            {
                Dest.SelectedIndex = Indx;
            }
            else
            {
                Dest.SelectedIndex = -1;
            }
        }

        IList<string> CRLFDelimitedStringToIList(String CRLFString)
        {
            IList<string> results = new List<string>();
            // Null or empty input returns an empty list.
            if (!string.IsNullOrEmpty(CRLFString))
            {
                // Empty pieces are kept, so "a\r\nb\r\n" yields "a", "b" and a trailing "".
                string[] subs = System.Text.RegularExpressions.Regex.Split(CRLFString, "\r\n");
                foreach (string s in subs)
                {
                    results.Add(s);
                }
            }
            return results;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
