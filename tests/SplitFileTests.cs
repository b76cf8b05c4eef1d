/*
 * Runs the SplitFile program and the basic-edit COM object end to end on a six-second test movie,
 * measuring the results with ffprobe. Each test instance makes its own temporary folder and movie
 * in the constructor and deletes the folder in Dispose. Run starts a process, captures its output
 * and asserts its exit code; SplitFile runs the built executable under mono inside xvfb-run.
 */
namespace WMEncoderLib.Tests
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Xunit;

    /// <summary>
    /// Runs the basic-edit object as SplitFile does, through the encoder's stand-in in stubs/,
    /// which the README's test command puts on LD_LIBRARY_PATH, on a six-second movie made with
    /// ffmpeg in a folder of its own.
    /// </summary>
    public sealed class SplitFileTests : IDisposable
    {
        /// <summary>
        /// A GUID in "N" format gives 32 hex digits without hyphens, so each test gets its own
        /// folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "splitfile-" + Guid.NewGuid().ToString("N"));
        private readonly string movie;

        public SplitFileTests()
        {
            Directory.CreateDirectory(folder);
            movie = Path.Combine(folder, "movie.avi");
            // Makes 160x120 video at 10 fps plus a sine tone, both six seconds long.
            Run("ffmpeg", "-v error -f lavfi -i testsrc=duration=6:size=160x120:rate=10 -f lavfi -i sine=duration=6 -shortest \"" + movie + "\"", folder);
        }

        public void Dispose()
        {
            // Recursive, so the movie and every piece are removed with the folder.
            Directory.Delete(folder, true);
        }

        private static string Run(string program, string arguments, string workingDirectory, int exitCode = 0)
        {
            var start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = workingDirectory };
            using (Process process = Process.Start(start))
            {
                // Reading all output before WaitForExit keeps a full pipe from stalling the child
                // process.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == exitCode, program + " exited with " + process.ExitCode + ": " + output);
                return output;
            }
        }

        private static double Seconds(string file)
        {
            // Invariant culture parses ffprobe's dot-decimal duration, such as 6.000000, whatever
            // the machine's locale.
            return double.Parse(Run("ffprobe", "-v error -show_entries format=duration -of csv=p=0 \"" + file + "\"", "."), CultureInfo.InvariantCulture);
        }

        private static string SplitFile(string arguments, string workingDirectory, int exitCode = 0)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SplitFile.exe");
            // -a lets xvfb-run pick a free display number.
            return Run("xvfb-run", "-a mono \"" + exe + "\" " + arguments, workingDirectory, exitCode);
        }

        [Fact]
        public void SplitFileCutsTheMovieIntoEqualPiecesNamedAfterTheDestination()
        {
            // Arguments are the source, the number of pieces and the destination name.
            string output = SplitFile("\"" + movie + "\" 3 \"" + Path.Combine(folder, "part.wmv") + "\"", folder);

            Assert.Contains("Spliting File, " + movie + " ..........", output);
            Assert.Contains("Finished Spliting- Files ", output);
            for (int i = 0; i < 3; i++)
            {
                // Six seconds in three pieces gives about two seconds each.
                Assert.InRange(Seconds(Path.Combine(folder, "part" + i + ".wmv")), 1.8, 2.3);
            }
            // part0 to part2 only; no fourth piece.
            Assert.False(File.Exists(Path.Combine(folder, "part3.wmv")));
        }

        [Fact]
        public void AnEmptyArgumentKeepsItsDefaultInTheCurrentFolder()
        {
            // Gives the movie the name the program is expected to use when the source argument is
            // empty.
            File.Move(movie, Path.Combine(folder, "source1.avi"));

            SplitFile("\"\" 2 \"\"", folder);

            // With an empty destination, pieces are named splitFile0 and splitFile1 in the working
            // folder, each about three seconds.
            Assert.InRange(Seconds(Path.Combine(folder, "splitFile0.wmv")), 2.8, 3.3);
            Assert.InRange(Seconds(Path.Combine(folder, "splitFile1.wmv")), 2.8, 3.3);
        }

        [Fact]
        public void ASplitThatFailsIsNotReportedAsFinished()
        {
            // A missing source must end with exit code 1.
            string output = SplitFile("missing.avi 3 part.wmv", folder, 1);

            Assert.Contains("Spliting File, missing.avi ..........", output);
            Assert.DoesNotContain("Finished Spliting- Files", output);
        }

        [Fact]
        public void TheBasicEditObjectMeasuresAndCutsTheMediaFile()
        {
            WMEncBasicEdit edit = new WMEncBasicEditClass();
            string piece = Path.Combine(folder, "piece.wmv");

            edit.MediaFile = movie;
            // Index is set before Duration is read.
            edit.Index = true;
            Assert.InRange(edit.Duration, 5.9m, 6.1m);
            edit.OutputFile = piece;
            edit.MarkIn = 1.5m;
            // Marks at 1.5 and 4 seconds give a 2.5-second piece, hence the range 2.3 to 2.8.
            edit.MarkOut = 4m;
            edit.Start();
            // Start returns before the cut finishes, so the test polls every 20 ms until the state
            // is stopped.
            while (edit.RunState != WMENC_BASICEDIT_STATE.WMENC_BASICEDIT_STOPPED)
            {
                Thread.Sleep(20);
            }

            Assert.InRange(Seconds(piece), 2.3, 2.8);
        }

        [Fact]
        public void AFailureOfTheEncodersObjectSurfacesAsACOMException()
        {
            WMEncBasicEdit edit = new WMEncBasicEditClass();
            edit.MediaFile = Path.Combine(folder, "missing.avi");

            // Reading Duration of a file that does not exist throws a COMException.
            Assert.Throws<COMException>(() => edit.Duration);
        }
    }
}
