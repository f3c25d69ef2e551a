/*
 * Defines the contract between a video player host and a data-collector component: one interface
 * for each direction of calls, plus plain data classes for file and player state and a
 * license-level enum. The player hands its own DataCollectorToPlayer implementation to the
 * collector through dc_Initialize. From then on, either side can drive the other, and playerState
 * carries a snapshot of the player's files back to the collector.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DataCollectorInterface
{
    /// <summary>
    /// Plain field bag for one video: time markers, total length and the trackbar range and
    /// position that go with it.
    /// </summary>
    public class playerFileInfo
    {
        public string VideoFilename;
        public double beginMoment;
        public double endMoment;
        public double syncMoment;
        public double totalLenMS;
        public int trackBarMinimum;
        public int trackBarMaximum;
        public int trackBarPosition;
    }
    /// <summary>
    /// Returned by dc_getPlayerState; both lists are reference fields with no initializer, so they
    /// stay null unless the implementer assigns them.
    /// </summary>
    public class playerState
    {
        public double currentMoment;
        public bool cameraIsConnected;
        public bool RecordingInProgress;
        public double NumSecondsRecorded;
        public List<playerFileInfo> FilesBeingRecorded;
        public List<playerFileInfo> OpenVideoFiles;
    }

    /// <summary>
    /// Calls the collector makes into the player.
    /// </summary>
    public interface DataCollectorToPlayer
    {
        int     dc_openVideo(int Player, string fileName);
        int     dc_openListOfVideos(List<playerFileInfo> theListOfVideos);
        void    dc_closeVideo(string fileName);
        void    dc_beingClosed();
        void    dc_setBeginEnd(double BeginMSecond, double EndMSecond);
        void    dc_playPauseVideos(bool Play);
        void    dc_setTrackbar(int Value);
        playerState dc_getPlayerState();
        void    dc_takeFocus();
        void    dc_permitUserChanges(bool changesAreOK);
        string  dc_getDefaultFolderPath();

        /// <summary>
        /// Message is passed by ref, so the player may alter it before the caller sees it again.
        /// </summary>
        bool    dc_processCommandKey(ref Message msg, Keys keyData);
        bool    dc_saveDrawingsToFile(int player, string fileName);
        bool    dc_loadDrawingsFromFile(int player, string fileName);
        void    dc_clearAllDrawings(int player);
        dc_licenseType dc_getLicenseType();
        void    dc_setCursor(Cursor newCursor);

        bool    dc_IsRecordingActive();

    }

    /// <summary>
    /// Calls the player makes into the collector; dc_Initialize is the only member that receives
    /// the player's interface.
    /// </summary>
    public interface PlayerToDataCollector
    {
        bool    dc_forwardAllKeys { get; }
        string  dc_Initialize(   DataCollectorToPlayer playerInterface);
        void    dc_showDataCollector(    bool asDialog);
        void    dc_hideDataCollector();
        void    dc_closeDataCollector();
        Control dc_getMainCollectorPanel();
        Form    dc_getMainCollectorForm();

        void    dc_bringDataCollectorToFront();
        void    dc_fileOpened(int player, string filename, bool isNewRecording);
        bool    dc_willOpenFile(int player, string filename, bool isNewRecoring);
        int     dc_openDatabase(string filename, bool createIfNotFound);
        bool    dc_selectPreviousEvent(int skip);
        bool    dc_selectNextEvent(int skip);
        void    dc_selectFirstEvent();
        bool    dc_ProcessCmdKey(ref Message msg, Keys keyData);
        bool    dc_ProcessKeystroke(Keys keyCode);
        void    dc_SomethingHasChanged();
        void    dc_AtEndOfVideo(int player);
    }

    /// <summary>
    /// Explicit values keep int casts stable and make the levels compare in numeric order, NONE
    /// lowest.
    /// </summary>
    public enum dc_licenseType
    {
        NONE =0,
        HOME =1,
        BASIC =2,
        ADVANCED =3,
        ELITE=4
    };
}
