/*
 * Static helpers that build a temporary .avi path, turn a name into a valid filename and signal
 * recording actions by writing marker files into a ShotTrigger folder under the temp path.
 * triggerRecording maps each captureCommand to its own fixed file name, so the commands share
 * nothing beyond that folder.
 */
using System;
using System.Linq;
using System.IO;

namespace MotionViewII
{
    public static class Utilities
    {
        public static string getTempVideoFilename()
        {
            // GetTempFileName creates an empty file, so it is deleted, and any existing file at
            // the .avi path is deleted too, leaving a path that names no file.
            string filename = Path.GetTempFileName();
            File.Delete(filename);
            filename += ".avi";
            File.Delete(filename);
            return filename;
        }

        /// <summary>
        /// Spaces and each invalid filename character become underscores, e.g. "my file?.avi" gives
        /// "my_file_.avi".
        /// </summary>
        public static string sanitizeFilename(string filename)
        {
            // Replace spaces
            filename = filename.Replace(' ', '_');
            // Replace invalid filename characters
            return String.Join("_", filename.Split(Path.GetInvalidFileNameChars()));
        }

        // Creates a small trigger file in the "ShotTrigger" directory in the temp folder
        public static void triggerRecording(captureCommand cmd)
        {
            string filePath = Path.GetTempPath() + "ShotTrigger";
            string file;
            switch (cmd)
            {
                case captureCommand.StartRecording:
                    file = "\\record.txt";
                    break;
                case captureCommand.StartTimeLapsedRecording:
                    file = "\\recordandretain.txt";
                    break;
                case captureCommand.PauseRecording:
                    file = "\\pauserecord.txt";
                    break;
                case captureCommand.EndRecording:
                    file = "\\stopnow.txt";
                    break;
                // Any value outside the four members returns without writing anything.
                default:
                    return;
            }
            // create directory if it doesn't already exist
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }

            // if the directory exists
            if (Directory.Exists(filePath))
            {
                // create a file with some small amount of data
                byte[] content = { 97, 98, 99 };
                File.Delete(filePath + file);
                File.WriteAllBytes(filePath + file, content);
            }
        }

        public enum captureCommand
        {
            StartRecording = 0,
            StartTimeLapsedRecording,
            PauseRecording,
            EndRecording
        }
    }
}
