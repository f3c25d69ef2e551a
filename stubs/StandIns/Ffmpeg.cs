// Stand-in support shared by AxVideoCapX and AxVideoMixerX (the stand-ins for the VideoCapX and VideoMixerX ActiveX
// controls): the video work those controls did with DirectShow is handed on to Debian's ffprobe and ffmpeg here.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace StandIns
{
    /// <summary>
    /// One running ffmpeg or ffprobe. Its error output is collected so a failure can say what went wrong.
    /// </summary>
    internal sealed class FfmpegProcess : IDisposable
    {
        readonly Process process;
        readonly StringBuilder errors = new StringBuilder();

        public FfmpegProcess(string program, string arguments, bool readOutput, bool writeInput)
        {
            ProcessStartInfo info = new ProcessStartInfo(program, arguments);
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardOutput = readOutput;
            info.RedirectStandardInput = writeInput;
            info.RedirectStandardError = true;
            process = Process.Start(info);
            process.ErrorDataReceived += delegate(object sender, DataReceivedEventArgs e)
            {
                if (e.Data != null)
                    lock (errors)
                        errors.AppendLine(e.Data);
            };
            process.BeginErrorReadLine();
        }

        public Stream Output { get { return process.StandardOutput.BaseStream; } }
        public Stream Input { get { return process.StandardInput.BaseStream; } }
        public bool HasExited { get { return process.HasExited; } }

        public string Errors
        {
            get { lock (errors) return errors.ToString().Trim(); }
        }

        /// <summary>Waits for the end of the process and of its error output; gives its exit code.</summary>
        public int Finish()
        {
            process.WaitForExit();
            return process.ExitCode;
        }

        public void Dispose()
        {
            try
            {
                if (!process.HasExited)
                    process.Kill();
            }
            catch (InvalidOperationException) { }
            process.Dispose();
        }

        /// <summary>A path in quotes for ffmpeg; the program's backslashes become this system's separator.</summary>
        public static string Quote(string path)
        {
            return "\"" + path.Replace('\\', Path.DirectorySeparatorChar).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        public static string Number(double value)
        {
            return value.ToString("0.######", CultureInfo.InvariantCulture);
        }

        /// <summary>Reads a whole frame; false at the end of the stream.</summary>
        public static bool ReadFully(Stream stream, byte[] buffer)
        {
            int done = 0;
            while (done < buffer.Length)
            {
                int n = stream.Read(buffer, done, buffer.Length - done);
                if (n <= 0)
                    return false;
                done += n;
            }
            return true;
        }

        /// <summary>A bitmap from a raw bgr0 frame (ffmpeg's 32-bit BGRX, which is GDI+'s 32bppRgb layout).</summary>
        public static Bitmap ToBitmap(byte[] frame, int width, int height)
        {
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppRgb);
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppRgb);
            for (int y = 0; y < height; y++)
                Marshal.Copy(frame, y * width * 4, data.Scan0 + y * data.Stride, width * 4);
            bitmap.UnlockBits(data);
            return bitmap;
        }
    }

    /// <summary>
    /// A video file as ffprobe describes it, with its frames decoded by ffmpeg on demand: one decoder runs from the
    /// last position asked for, so frames in order cost one read each; any other frame starts a decoder seeking to
    /// it. Recent frames are kept. Frame n is the picture at n / FrameRate seconds.
    /// </summary>
    internal sealed class FfmpegVideo : IDisposable
    {
        const long CacheBytes = 64L * 1024 * 1024;

        public readonly string FileName;
        public readonly int Width;
        public readonly int Height;
        public readonly double FrameRate;
        public readonly double LengthMS;
        public readonly int FrameCount;

        readonly Dictionary<int, Bitmap> cache = new Dictionary<int, Bitmap>();
        readonly Queue<int> cacheOrder = new Queue<int>();
        readonly int cacheFrames;
        readonly byte[] buffer;
        FfmpegProcess decoder;
        int decoderNext;
        bool deinterlace;

        FfmpegVideo(string fileName, int width, int height, double frameRate, double lengthMS, int frameCount)
        {
            FileName = fileName;
            Width = width;
            Height = height;
            FrameRate = frameRate;
            LengthMS = lengthMS;
            FrameCount = frameCount;
            buffer = new byte[width * height * 4];
            cacheFrames = (int)Math.Max(4, CacheBytes / buffer.Length);
        }

        /// <summary>Probes a file; null when it holds no video stream ffmpeg can read.</summary>
        public static FfmpegVideo Open(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
                return null;
            Dictionary<string, string> info = new Dictionary<string, string>();
            using (FfmpegProcess probe = new FfmpegProcess("ffprobe", "-v error -select_streams v:0 -show_entries " +
                "stream=width,height,avg_frame_rate,r_frame_rate,nb_frames,duration:format=duration -of flat " +
                FfmpegProcess.Quote(fileName), true, false))
            {
                StreamReader reader = new StreamReader(probe.Output);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // "streams.stream.0.width=320" gives width, "format.duration=..." gives duration@format.
                    int eq = line.IndexOf('=');
                    int dot = eq > 0 ? line.LastIndexOf('.', eq) : -1;
                    if (dot >= 0)
                        info[line.Substring(dot + 1, eq - dot - 1) + (line.StartsWith("format.") ? "@format" : "")] =
                            line.Substring(eq + 1).Trim('"');
                }
                probe.Finish();
            }
            int width = (int)Value(info, "width"), height = (int)Value(info, "height");
            if (width <= 0 || height <= 0)
                return null;
            double rate = Value(info, "avg_frame_rate");
            if (rate <= 0)
                rate = Value(info, "r_frame_rate");
            if (rate <= 0)
                rate = 25;
            double seconds = Value(info, "duration");
            if (seconds <= 0)
                seconds = Value(info, "duration@format");
            int frames = (int)Value(info, "nb_frames");
            if (frames <= 0)
                frames = Math.Max(1, (int)Math.Round(seconds * rate));
            return new FfmpegVideo(fileName, width, height, rate, Math.Max(0, seconds) * 1000, frames);
        }

        static double Value(Dictionary<string, string> info, string key)
        {
            string text;
            if (!info.TryGetValue(key, out text))
                return 0;
            string[] parts = text.Split('/');
            double a, b = 1;
            if (!double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out a) ||
                (parts.Length > 1 && !double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out b)) || b == 0)
                return 0;
            return a / b;
        }

        /// <summary>The frame shown at a time in milliseconds.</summary>
        public int FrameAt(double ms)
        {
            return Math.Max(0, Math.Min(FrameCount - 1, (int)Math.Floor(ms * FrameRate / 1000 + 1e-6)));
        }

        public double TimeOf(int frame)
        {
            return frame * 1000.0 / FrameRate;
        }

        /// <summary>Deinterlaces the frames decoded from now on (ffmpeg's yadif).</summary>
        public bool Deinterlace
        {
            get { return deinterlace; }
            set
            {
                if (value == deinterlace)
                    return;
                deinterlace = value;
                Forget();
            }
        }

        /// <summary>
        /// Frame n (kept by this object: draw or copy it, don't dispose it); null when the file gives no picture there.
        /// </summary>
        public Bitmap Frame(int n)
        {
            n = Math.Max(0, Math.Min(FrameCount - 1, n));
            Bitmap bitmap;
            if (cache.TryGetValue(n, out bitmap))
                return bitmap;
            if (decoder == null || n < decoderNext || n > decoderNext + Math.Max(2 * FrameRate, 10))
                StartDecoder(n);
            bool any = false;
            while (decoderNext <= n && FfmpegProcess.ReadFully(decoder.Output, buffer))
            {
                decoderNext++;
                any = true;
            }
            // Past the last picture the file really holds there is none; up to it, frame n is the last one read.
            if (!any)
                return null;
            bitmap = FfmpegProcess.ToBitmap(buffer, Width, Height);
            cache[n] = bitmap;
            cacheOrder.Enqueue(n);
            if (cacheOrder.Count > cacheFrames)
            {
                int old = cacheOrder.Dequeue();
                cache[old].Dispose();
                cache.Remove(old);
            }
            return bitmap;
        }

        void StartDecoder(int n)
        {
            if (decoder != null)
                decoder.Dispose();
            // Half a frame early, so that frame n is the first one at or after the seek point.
            string seek = n > 0 ? "-ss " + FfmpegProcess.Number((n - 0.5) / FrameRate) + " " : "";
            decoder = new FfmpegProcess("ffmpeg", "-v error -nostdin " + seek + "-i " + FfmpegProcess.Quote(FileName) +
                " -map 0:v:0 " + (deinterlace ? "-vf yadif " : "") + "-r " + FfmpegProcess.Number(FrameRate) +
                " -f rawvideo -pix_fmt bgr0 -", true, false);
            decoderNext = n;
        }

        void Forget()
        {
            if (decoder != null)
                decoder.Dispose();
            decoder = null;
            foreach (Bitmap bitmap in cache.Values)
                bitmap.Dispose();
            cache.Clear();
            cacheOrder.Clear();
        }

        public void Dispose()
        {
            Forget();
        }
    }

    /// <summary>
    /// Play position in a video: while playing, the frame is the one the clock has reached at the file's rate times
    /// Rate. Playing stops on the last frame.
    /// </summary>
    internal sealed class FramePlayer
    {
        public readonly FfmpegVideo Video;
        public int Frame;
        readonly Stopwatch clock = new Stopwatch();
        int startFrame;
        double rate = 1;

        public FramePlayer(FfmpegVideo video)
        {
            Video = video;
        }

        public bool Playing { get { return clock.IsRunning; } }

        public double Rate
        {
            get { return rate; }
            set
            {
                rate = value;
                if (Playing)
                    Start();
            }
        }

        public double PositionMS { get { return Video.TimeOf(Frame); } }

        public void Start()
        {
            startFrame = Frame;
            clock.Restart();
        }

        public void Stop()
        {
            clock.Stop();
        }

        public void Seek(double ms)
        {
            Frame = Video.FrameAt(ms);
            if (Playing)
                Start();
        }

        /// <summary>Moves to the frame the clock has reached: true when it changed; ended when playing went past the end.</summary>
        public bool Advance(out bool ended)
        {
            ended = false;
            if (!Playing)
                return false;
            int target = startFrame + (int)(clock.Elapsed.TotalSeconds * Video.FrameRate * rate);
            if (target >= Video.FrameCount)
            {
                target = Video.FrameCount - 1;
                Stop();
                ended = true;
            }
            if (target == Frame)
                return false;
            Frame = target;
            return true;
        }
    }

    /// <summary>Writes pictures as the frames of a new video file through ffmpeg.</summary>
    internal sealed class FfmpegWriter
    {
        readonly FfmpegProcess process;
        readonly int width, height;
        readonly byte[] buffer;

        public FfmpegWriter(string fileName, int width, int height, double frameRate, string encoderArguments)
        {
            this.width = width;
            this.height = height;
            buffer = new byte[width * height * 4];
            process = new FfmpegProcess("ffmpeg", "-v error -y -f rawvideo -pix_fmt bgr0 -s " + width + "x" + height +
                " -r " + FfmpegProcess.Number(frameRate) + " -i - " + encoderArguments + " " + FfmpegProcess.Quote(fileName),
                false, true);
        }

        /// <summary>Adds one frame; a picture of another size is stretched to the file's.</summary>
        public void Write(Bitmap picture)
        {
            Bitmap frame = new Bitmap(width, height, PixelFormat.Format32bppRgb);
            using (Graphics g = Graphics.FromImage(frame))
                g.DrawImage(picture, 0, 0, width, height);
            BitmapData data = frame.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppRgb);
            for (int y = 0; y < height; y++)
                Marshal.Copy(data.Scan0 + y * data.Stride, buffer, y * width * 4, width * 4);
            frame.UnlockBits(data);
            frame.Dispose();
            process.Input.Write(buffer, 0, buffer.Length);
        }

        /// <summary>Ends the file; throws with ffmpeg's message when it could not be written.</summary>
        public void Close()
        {
            try
            {
                try
                {
                    process.Input.Close();
                }
                catch (IOException) { }
                if (process.Finish() != 0)
                    throw new IOException(process.Errors);
            }
            finally
            {
                process.Dispose();
            }
        }
    }
}
