using System;
using System.Windows.Forms;
using MotionCapture2010;
using Microsoft.Win32;

namespace MotionControl
{
    /// <summary>
    /// enum indicating the units
    /// </summary>
    public enum DistanceUnits : int { inches,feet,yards,centimeters,decimeters,meters};

    public partial class PlayerControl : UserControl
    {
        /// <summary>
        /// event parameter for events exchanged between PlayerControl and parent form
        /// </summary>
        public class PlayControlFileInfoClass : EventArgs
        {
            /// <summary>
            /// Moments are doubles while the frame rate is a whole number of frames per second.
            /// </summary>
            public string filename;
            public double startMoment;
            public double endMoment;
            public int frameRate;
        }

        #region delegates
        public delegate void VideoMouseDown(object sender, System.Windows.Forms.MouseEventArgs mouseEventArgs);
        public delegate void VideoMouseUp(object sender, System.Windows.Forms.MouseEventArgs mouseEventArgs);
        public delegate void VideoMouseMove(object sender, System.Windows.Forms.MouseEventArgs mouseEventArgs);
        /// <summary>
        /// notify parent that the video was double clicked
        /// </summary>
        public delegate void VideoMouseDoubleClick(object sender);
        /// <summary>
        /// notify parent that an about dialog should be  launched
        /// </summary>
        public delegate void AboutEvent(object sender);
        public delegate void DockEvent(object sender, EventArgs e);
        public delegate void Strobe(object sender);
        /// <summary>
        /// notify parent that the control panel toggled/or needs to be displayed
        /// </summary>
        public delegate void ShowControlsEvent(object sender);
        /// <summary>
        /// notify parent that selected tool is no longer valid
        /// </summary>
        public delegate void NeedSelectTool(object sender);

        public delegate void FileOpened(object sender, EventArgs e);

        public delegate void FileClosed(object sender, EventArgs e);

        /// <summary>
        /// Carries the modified file's name, start and end moments and frame rate in one argument.
        /// </summary>
        public delegate void FileModified(object sender, PlayControlFileInfoClass e);

        /// <summary>
        /// sent when video playback ends
        /// </summary>
        public delegate void VideoPlaybackEndedEvent(object sender);

        /// <summary>
        /// used to notify form creating the delegate that file trimming is requested with the
        /// indicated info class
        /// </summary>
        public delegate void FileTrimRequest(object sender, PlayControlFileInfoClass e);

        public delegate void FileConvertRequest(object sender, PlayControlFileInfoClass e);

        public delegate void ExportJPGs(object sender);

        public delegate void FileCloseRequested(object sender, PlayControlFileInfoClass e);

        /// <summary>
        /// The bool return lets the handler decide whether the file is opened.
        /// </summary>
        public delegate bool WillOpenFile(object sender, PlayControlFileInfoClass e);

        public delegate void FileOpenRequested(object sender, EventArgs e);

        public delegate void FileOverlayRequest(object sender, PlayControlFileInfoClass e);

        /// <summary>
        /// Sender is typed as PlayerControl so the handler can reach the panel without a cast.
        /// </summary>
        public delegate void MenuSelected(PlayerControl sender, ToolStripMenuItem theMenuItem);

        public delegate void MicroplayerSelected(object sender);

        public delegate void GrabPictureRequested(object sender, EventArgs e);

        public delegate void SyncPositionChanged(object sender);

        public delegate void LessonCompressionCompleteEvent(object sender);

        /// <summary>
        /// Progress is passed as an int; the shown code sets no range for it.
        /// </summary>
        public delegate void LessonCompressionProgressEvent(object sender, int progress);

        /// <summary>
        /// Takes only the mouse arguments, so it can be marshalled to the UI thread with Invoke.
        /// </summary>
        private delegate void d_handleMouseMove(MouseEventArgs e);
        #endregion delegates

        #region constants
        /// <summary>
        /// Private and nested, so these values are visible only inside PlayerControl.
        /// </summary>
        private static class constants
        {
            /// <summary>
            /// About 27.8 hours in milliseconds, so a select wait almost never times out.
            /// </summary>
            public const int SelectTimeoutMsecs = 100000000;
            /// <summary>
            /// Equals float.MaxValue, so no real moment exceeds it and it can stand for an
            /// open-ended end point.
            /// </summary>
            public const float INFINITEMOMENTS = 3.4028235E38f;
        }

        #endregion
    }

}
