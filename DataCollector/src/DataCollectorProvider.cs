/*
 * Connects the player's collector interface to one MotionClipForm. dc_Initialize must run first,
 * because it stores the player interface and creates the form. Until then, queries return a
 * neutral default (false, null, true or -1) and actions do nothing. Player events (file opening,
 * key commands, change notices and end of video) reach the form only while the collector is marked
 * visible. dc_showDataCollector sets that flag and dc_hideDataCollector clears it.
 */
using System;
using System.Windows.Forms;
using DataCollectorInterface;

namespace DataCollector
{
    public class DataCollectorProvider : PlayerToDataCollector
    {
        DataCollectorToPlayer thePlayer;
        MotionClipForm MotionClip;

        /// <summary>
        /// Gates event forwarding and stays false until a show call completes, so events that
        /// arrive before the form is shown or after it is hidden are dropped.
        /// </summary>
        private bool _collectorIsVisible = false;
        /// <summary>
        /// Gives false until dc_Initialize has created the form, then mirrors the form's own
        /// setting.
        /// </summary>
        public bool dc_forwardAllKeys
        {
            get
            {
                if (MotionClip == null)
                    return false;
                return MotionClip._forwardAllKeys;
            }
        }

        /// <summary>
        /// Must run before the other members. The returned string is fixed and the same on every
        /// call, and calling again replaces the form with a fresh one.
        /// </summary>
        public string dc_Initialize(DataCollectorToPlayer playerInterface)
        {
            thePlayer = playerInterface;
            MotionClip = new MotionClipForm();
            MotionClip.initializeDataCollector(playerInterface);
            return "solvivo";
        }

        public Control dc_getMainCollectorPanel()
        {
            if (MotionClip == null) return null;
            return MotionClip.panel1;
        }

        public Form dc_getMainCollectorForm()
        {
            return MotionClip;
        }
        public void dc_showDataCollector(bool asDialog)
        {
            // Cleared before showing so that if showMotionClip throws, the collector is not left
            // marked visible.
            _collectorIsVisible = false;
            if (MotionClip == null) return;
            MotionClip.showMotionClip(asDialog);
            _collectorIsVisible = true;
        }
        public void dc_hideDataCollector()
        {
            _collectorIsVisible = false;
            if (MotionClip == null) return;
            MotionClip.Hide();
        }
        public void dc_closeDataCollector()
        {
            throw (new Exception("Not implemented!"));
        }
        public void dc_bringDataCollectorToFront()
        {
            if (MotionClip == null) return;
            MotionClip.BringToFront();

        }
        /// <summary>
        /// Returning true when there is no form or it is hidden lets the player open the file
        /// without consulting the collector; otherwise the form decides.
        /// </summary>
        public bool dc_willOpenFile(int player, string theFile, bool isNewRecording)
        {
            if (MotionClip == null)
                return true;

            if (!_collectorIsVisible)
                return true;

            bool retVal = MotionClip.willOpenFileEvent(player, theFile, isNewRecording);
            return retVal;
        }
        public void dc_fileOpened(int player, string theFile, bool isNewRecording)
        {

            if (MotionClip == null) return;
            if (!_collectorIsVisible) return;
            MotionClip.fileOpenedEvent(player, theFile, isNewRecording);
        }
        /// <summary>
        /// Returns -1 when either the form or its manager is absent, and otherwise passes on the
        /// manager's own result.
        /// </summary>
        public int dc_openDatabase(string filename, bool createIfNotFound)
        {
            if (MotionClip == null)
                return -1;
            if (MotionClip.mgr == null)
                return -1;
            return MotionClip.mgr.openDataBase(filename, createIfNotFound, false);
        }
        public void dc_selectFirstEvent()
        {
            if (MotionClip == null) return;
            MotionClip.selectFirstClip();

        }
        public bool dc_selectPreviousEvent(int skip)
        {
            if (MotionClip == null) return false;
            return MotionClip.selectPreviousClip(skip);
        }
        public bool dc_selectNextEvent(int skip)
        {
            if (MotionClip == null) return false;
            return MotionClip.selectNextClip(skip);
        }
        /// <summary>
        /// False means the key was not handled, so the caller can process it itself; a hidden
        /// collector never consumes keys.
        /// </summary>
        public bool dc_ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (MotionClip == null)
                return false;
            if (!_collectorIsVisible) return false;
            return MotionClip.ProcessCmdKey(ref msg, keyData);
        }
        public bool dc_ProcessKeystroke(Keys keyCode)
        {
            return false;
        }
        public void dc_SomethingHasChanged()
        {
            if (MotionClip == null)
                return;
            if (!_collectorIsVisible) return;
            MotionClip.handleSomethingHasChanged();

        }
        public void dc_AtEndOfVideo(int player)
        {

            if (MotionClip == null)
                return;

            if (!_collectorIsVisible)
                return;

            MotionClip.reachedEndOfVideo(player);
        }
    }
}
