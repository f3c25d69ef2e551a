// Stand-in for vcvt.exe, the video converter the program runs from its own folder: it hands its
// arguments on to ffmpeg, with the options current ffmpeg no longer has mapped to their current
// form, and returns ffmpeg's exit code. ffmpeg writes its progress to this process's stderr.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

namespace vcvt
{
    static class Program
    {
        static int Main(string[] args)
        {
            List<string> ffmpegArgs = new List<string>(args);
            // -sameq (keep the source's quantizer) is gone; the best fixed quality takes its place,
            // as an option of the output file (the last argument).
            if (ffmpegArgs.Remove("-sameq"))
                ffmpegArgs.InsertRange(ffmpegArgs.Count - 1, new string[] { "-q:v", "0" });

            // The program joins its paths with backslashes; here they become this system's separator.
            StringBuilder line = new StringBuilder();
            foreach (string arg in ffmpegArgs)
                line.Append(" \"").Append(arg.Replace('\\', System.IO.Path.DirectorySeparatorChar).Replace("\\", "\\\\").Replace("\"", "\\\"")).Append('"');

            ProcessStartInfo info = new ProcessStartInfo("ffmpeg", line.ToString());
            info.UseShellExecute = false;
            using (Process ffmpeg = Process.Start(info))
            {
                ffmpeg.WaitForExit();
                return ffmpeg.ExitCode;
            }
        }
    }
}
