using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

namespace MisaFen.StarBurnX.Tests
{
    /// <summary>
    /// Every job through the assembly as a program uses it: objects created with new and served by
    /// the engine stand-in, events through the providers. Each test starts with the tray closed and
    /// unlocked and the disc erased.
    /// </summary>
    public sealed class EngineTests : IDisposable
    {
        /// <summary>
        /// A new Guid in "N" form (32 hex digits, no dashes) gives each test instance a folder of
        /// its own under the temp path.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "sbx-" + Guid.NewGuid().ToString("N"));

        public EngineTests()
        {
            // This has to run before the first new below, because those objects are created by the
            // factories it registers; later calls return at once, since factories are already
            // registered.
            EngineStandIn.Registration.RegisterAll();
            Directory.CreateDirectory(dir);
            var drive = ComEvents.Wrapper(new Drive());
            // The tray is unlocked before the disc is erased, because a test may leave it locked.
            drive.UnlockTray();
            drive.Load();
            // Wipes the sessions an earlier test burned, so track numbers start again from 1.
            ComEvents.Wrapper(new DiscEraser()).Erase(false);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
            // Runs after each test, so that Mono never releases these wrappers at shutdown.
            ComEvents.ReleaseWrappers();
        }

        /// <summary>
        /// Writes size bytes of (i * 7 + name.Length) cut to a byte, so no two files look alike and
        /// none is all zeros. For "a.bin" the bytes are 5, 12, 19, and so on. A folder part in the
        /// name, as in "docs/b.txt", is created first.
        /// </summary>
        private string File(string name, int size)
        {
            string path = Path.Combine(dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            System.IO.File.WriteAllBytes(path, Enumerable.Range(0, size).Select(i => (byte)(i * 7 + name.Length)).ToArray());
            return path;
        }

        /// <summary>
        /// A fresh Grabber writes the track to grab{track}.bin, which is then read back. A failed
        /// grab throws straight through, which is what Code relies on when a track is missing.
        /// </summary>
        private byte[] Grab(int track)
        {
            string path = Path.Combine(dir, "grab" + track + ".bin");
            ComEvents.Wrapper(new Grabber()).GrabTrackAsData(track, path);
            return System.IO.File.ReadAllBytes(path);
        }

        /// <summary>
        /// Fails unless call throws a COMException whose HRESULT has 0x8004 in its upper half, a
        /// failure in the interface facility. It returns the lower 16 bits for comparison with
        /// STARBURN_RESULT_CODES; for example, 0x80040005 gives 5.
        /// </summary>
        private static int Code(Action call)
        {
            var e = Assert.Throws<COMException>(call);
            Assert.Equal(0x80040000u, (uint)e.ErrorCode & 0xFFFF0000u);
            return e.ErrorCode & 0xFFFF;
        }

        private static int Sectors(params int[] sizes)
        {
            // Rounds each size up to whole 2048-byte sectors and adds them up: Sectors(5000, 100)
            // is 3 + 1 = 4.
            return sizes.Sum(size => (size + 2047) / 2048);
        }

        [Fact]
        public void EngineRefusesEveryLicenceAndAnswersTheRest()
        {
            var engine = ComEvents.Wrapper(new StarBurnX());
            // Both initialisers are refused, yet the later calls still answer, so nothing else
            // needs a successful Initialize.
            Assert.Equal((int)STARBURN_RESULT_CODES.STARBURN_ERR_INVALID_LICENSE, Code(() => engine.Initialize("any licence")));
            Assert.Equal((int)STARBURN_RESULT_CODES.STARBURN_ERR_INVALID_LICENSE,
                Code(() => engine.InitializeEx("any licence", STARBURN_TRANSPORT.STARBURN_TRANSPORT_SPTI)));
            byte major, minor;
            int build, sdk;
            engine.GetVersion(out major, out minor, out build, out sdk);
            // Only the major version and build are checked; the minor version and the SDK build
            // are not.
            Assert.Equal(1, major);
            Assert.Equal(1, build);
            Assert.False(engine.CheckSPTDDriver(out major, out minor));
        }

        [Fact]
        public void TrayCallsAndRefreshReachTheDrive()
        {
            var drive = ComEvents.Wrapper(new Drive());
            string file = File("a.bin", 10);
            drive.LockTray();
            // A locked tray makes Eject fail with the busy code and leaves the tray closed.
            Assert.Equal((int)STARBURN_RESULT_CODES.STARBURN_ERR_OBJECT_IS_BUSY, Code(() => drive.Eject()));
            drive.UnlockTray();
            drive.Eject();
            var burner = ComEvents.Wrapper(new DataBurner());
            burner.AddFile(file);
            // With the tray open, a burn fails as not ready; after Load, the same burner with the
            // same file burns.
            Assert.Equal((int)STARBURN_RESULT_CODES.STARBURN_ERR_DEVICE_NOT_READY, Code(() => burner.Burn(false, "V", "P", "A")));
            drive.Load();
            burner.Burn(false, "V", "P", "A");
            // The three Refresh calls only have to return without throwing.
            drive.Refresh();
            ComEvents.Wrapper(new DriveInfo()).Refresh();
            ComEvents.Wrapper(new DiscInfo()).Refresh();
        }

        [Fact]
        public void DataDiscIsBurnedWithProgressAndGrabbedBack()
        {
            string a = File("a.bin", 5000), b = File("docs/b.txt", 100);
            var burner = ComEvents.Wrapper(new DataBurner());
            var progress = new List<int[]>();
            bool closed = false;
            var events = ComEvents.Provider<IDataBurnerEvents_Event>(burner);
            events.OnProgress += (written, total) => progress.Add(new[] { written, total });
            events.OnCloseSessionEnd += () => closed = true;
            burner.AddFile(a);
            burner.CreateFolder("docs").AddFile(b);
            burner.Burn(false, "VOLUME", "PUBLISHER", "APP");

            // One progress event per sector, so written counts 1 to 4 and total is 4 each time.
            int sectors = Sectors(5000, 100);
            Assert.Equal(Enumerable.Range(1, sectors), progress.Select(p => p[0]));
            Assert.All(progress, p => Assert.Equal(sectors, p[1]));
            Assert.True(closed);
            // Track 1 holds both files' bytes back to back, in the order they were added, with no
            // padding to the sector size.
            Assert.Equal(System.IO.File.ReadAllBytes(a).Concat(System.IO.File.ReadAllBytes(b)), Grab(1));
            burner.Verify();
        }

        [Fact]
        public void UdfDiscTakesTheHandlersAnswerToANameCollision()
        {
            string first = File("one/same.txt", 3000), second = File("two/same.txt", 200);
            var burner = ComEvents.Wrapper(new UDFDataBurner());
            var events = ComEvents.Provider<IUDFDataBurnerEvents_Event>(burner);
            string existing = null;
            events.OnNameCollision += (string existingPath, string addingPath, ref string name) =>
            {
                existing = existingPath;
                name = "renamed.txt";
                return STARBURN_NAME_COLLISION_SOLUTION.STARBURN_NAME_COLLISION_RENAME_NEW;
            };
            // There are 3 sectors in all (3000 bytes is 2 and 200 bytes is 1), so each sector adds
            // a third: 33, then 66, then 100.
            var percents = new List<int>();
            events.OnProgress += (percent, timeRemaining) => percents.Add(percent);
            burner.AddFile(first);
            // This second same.txt collides with the first, and the handler has it added as
            // renamed.txt.
            burner.AddFile(second);
            burner.Burn(false, "UDF");

            Assert.Equal("same.txt", Path.GetFileName(existing));
            Assert.NotNull(burner.GetFileObject("renamed.txt"));
            Assert.Equal(new[] { 33, 66, 100 }, percents); // 2 + 1 sectors
            Assert.Equal(System.IO.File.ReadAllBytes(first).Concat(System.IO.File.ReadAllBytes(second)), Grab(1));
        }

        [Fact]
        public void AudioCdWritesOneTrackPerFile()
        {
            var burner = ComEvents.Wrapper(new AudioBurner());
            var tracks = new List<int>();
            // The method group tracks.Add serves as the handler, so each track number is stored as
            // it begins.
            ComEvents.Provider<IAudioBurnerEvents_Event>(burner).OnTrackWriteBegin += tracks.Add;
            burner.AddFile(File("one.wav", 4000));
            burner.AddFile(File("two.wav", 1000));
            burner.Burn(false);

            Assert.Equal(new[] { 1, 2 }, tracks);
            // Track 2 holds only two.wav, which was 1000 bytes.
            Assert.Equal(1000, Grab(2).Length);
        }

        /// <summary>
        /// The Theory receives one kind string per row; the switch below sends anything it doesn't
        /// name to its default branch, here "super video cd".
        /// </summary>
        public static IEnumerable<object[]> OtherBurners()
        {
            yield return new object[] { "image" };
            yield return new object[] { "dvd-video" };
            yield return new object[] { "video cd" };
            yield return new object[] { "super video cd" };
        }

        /// <summary>
        /// The image, DVD-Video, Video CD and Super Video CD burners name no content, so each burns
        /// an empty session; what is tested is that their own providers carry the events.
        /// </summary>
        [Theory]
        [MemberData(nameof(OtherBurners))]
        public void OtherBurnersRaiseTheirEventsAndEndWhenTheTestWriteIsCancelled(string kind)
        {
            int progress = 0;
            bool cancel = false, asked = false;
            // The burners' Burn signatures differ, so each case wraps its own in an Action taking
            // only the test-write flag. DVD-Video also needs its volume, publisher and application
            // strings.
            Action<bool> burn;
            switch (kind)
            {
                case "image":
                    var image = ComEvents.Wrapper(new ImageBurner());
                    var imageEvents = ComEvents.Provider<IImageBurnerEvents_Event>(image);
                    imageEvents.OnProgress += (p, t) => progress++;
                    // The handler reads cancel when the event is raised, so setting cancel to true
                    // later changes its answer for the second burn.
                    imageEvents.OnTestWriteDisabled += (ref bool c) => { asked = true; c = cancel; };
                    burn = image.Burn;
                    break;
                case "dvd-video":
                    var dvd = ComEvents.Wrapper(new DVDVideoBurner());
                    var dvdEvents = ComEvents.Provider<IDvdVideoBurnerEvents_Event>(dvd);
                    dvdEvents.OnProgress += (p, t) => progress++;
                    dvdEvents.OnTestWriteDisabled += (ref bool c) => { asked = true; c = cancel; };
                    burn = test => dvd.Burn(test, "DVD", "P", "A");
                    break;
                case "video cd":
                    var vcd = ComEvents.Wrapper(new VideoCDBurner());
                    var vcdEvents = ComEvents.Provider<IVideoCdBurnerEvents_Event>(vcd);
                    vcdEvents.OnProgress += (p, t) => progress++;
                    vcdEvents.OnTestWriteDisabled += (ref bool c) => { asked = true; c = cancel; };
                    burn = vcd.Burn;
                    break;
                default:
                    var svcd = ComEvents.Wrapper(new SuperVideoCdBurner());
                    var svcdEvents = ComEvents.Provider<ISuperVideoCdBurnerEvents_Event>(svcd);
                    svcdEvents.OnProgress += (p, t) => progress++;
                    svcdEvents.OnTestWriteDisabled += (ref bool c) => { asked = true; c = cancel; };
                    burn = svcd.Burn;
                    break;
            }

            // The first test write is not cancelled, so the handler must be asked, and the empty
            // session gives exactly one progress event.
            burn(true);
            Assert.True(asked);
            Assert.Equal(1, progress);
            cancel = true;
            // With cancel now true, the burn fails as cancelled before any progress, so the count
            // stays at 1.
            Assert.Equal((int)STARBURN_RESULT_CODES.STARBURN_ERR_CANCELED, Code(() => burn(true)));
            Assert.Equal(1, progress);
        }

        [Fact]
        public void EraseEmptiesTheDiscAndEraseLastSessionDropsOne()
        {
            var burner = ComEvents.Wrapper(new DataBurner());
            burner.AddFile(File("a.bin", 10));
            // Two burns give two sessions of the same 10-byte file, and EraseLastSession drops
            // only the second.
            burner.Burn(false, "V", "P", "A");
            burner.Burn(false, "V", "P", "A");
            var eraser = ComEvents.Wrapper(new DiscEraser());
            eraser.EraseLastSession();
            Assert.Equal(10, Grab(1).Length);
            Assert.Equal((int)STARBURN_RESULT_CODES.STARBURN_ERR_INCORRECT_TRACK_NUMBER, Code(() => Grab(2)));

            var steps = new List<int>();
            ComEvents.Provider<IDiscEraserEvents_Event>(eraser).OnProgress += (step, total) => steps.Add(step);
            // A full erase must report progress and leave no tracks at all, not even track 1.
            eraser.Erase(true);
            Assert.NotEmpty(steps);
            Assert.Equal((int)STARBURN_RESULT_CODES.STARBURN_ERR_INCORRECT_TRACK_NUMBER, Code(() => Grab(1)));
        }

        [Fact]
        public void GrabberWritesATrackAndTheWholeDisc()
        {
            var burner = ComEvents.Wrapper(new DataBurner());
            string a = File("a.bin", 3000);
            burner.AddFile(a);
            burner.Burn(false, "V", "P", "A");
            // The test expects Remove to take a.bin off the burner, so the second session holds
            // only b.bin, as the track 2 comparison checks.
            burner.Remove();
            string b = File("b.bin", 700);
            burner.AddFile(b);
            burner.Burn(false, "V", "P", "A");

            var grabber = ComEvents.Wrapper(new Grabber());
            int progress = 0;
            ComEvents.Provider<IGrabberEvents_Event>(grabber).OnProgress += (done, total) => progress++;
            string track = Path.Combine(dir, "track2.bin"), disc = Path.Combine(dir, "disc.bin");
            grabber.GrabTrackAsData(2, track);
            Assert.Equal(System.IO.File.ReadAllBytes(b), System.IO.File.ReadAllBytes(track));
            // The 700-byte track is one sector, so one progress event. GrabDisc comes after this
            // check, so its events are not counted.
            Assert.Equal(Sectors(700), progress);
            grabber.GrabDisc(disc);
            // The whole-disc grab gives every track back to back, a.bin then b.bin.
            Assert.Equal(System.IO.File.ReadAllBytes(a).Concat(System.IO.File.ReadAllBytes(b)), System.IO.File.ReadAllBytes(disc));
        }

        [Fact]
        public void ComErrorsReachTheCallerWithTheirStarBurnCode()
        {
            var burner = ComEvents.Wrapper(new DataBurner());
            Assert.Equal((int)STARBURN_RESULT_CODES.STARBURN_ERR_FILE_NOT_FOUND, Code(() => burner.AddFile(Path.Combine(dir, "missing"))));
            // The disc is blank here, so importing track 3 fails with the track-number code.
            Assert.Equal((int)STARBURN_RESULT_CODES.STARBURN_ERR_INCORRECT_TRACK_NUMBER, Code(() => burner.ImportTrack(3)));

            // 3 * 2048 bytes is exactly 3 sectors, so an uncancelled burn would report progress
            // three times.
            burner.AddFile(File("big.bin", 3 * 2048));
            int progress = 0;
            ComEvents.Provider<IDataBurnerEvents_Event>(burner).OnProgress += (written, total) =>
            {
                // Cancel is called from inside the first progress event, during Burn, and Burn
                // must then fail as cancelled with no further events.
                if (++progress == 1)
                    burner.Cancel();
            };
            Assert.Equal((int)STARBURN_RESULT_CODES.STARBURN_ERR_CANCELED, Code(() => burner.Burn(false, "V", "P", "A")));
            Assert.Equal(1, progress);
        }

        [Fact]
        public void FileAndFolderNamesFollowTheirOwnRules()
        {
            var burner = ComEvents.Wrapper(new DataBurner());
            // The second argument picks the rule set: with true the dotted name is refused and the
            // plain one accepted, and with false "?" is refused.
            Assert.True(burner.CheckFileName("report.txt", false));
            Assert.False(burner.CheckFileName("report.txt", true));
            Assert.True(burner.CheckFileName("reports", true));
            Assert.False(burner.CheckFileName("bad?name", false));
        }

        [Fact]
        public void DataFilesRemoveByIndexAndByNameAndClear()
        {
            var files = ComEvents.Wrapper(new DataFiles());
            // On an empty collection, both index 0 and a name that is not present give the
            // index-out-of-range code, while Clear does not throw.
            Assert.Equal((int)STARBURN_RESULT_CODES.STARBURN_ERR_INDEX_OUT_OF_RANGE, Code(() => files.Remove(0)));
            Assert.Equal((int)STARBURN_RESULT_CODES.STARBURN_ERR_INDEX_OUT_OF_RANGE, Code(() => files.Remove("a.txt")));
            files.Clear();
        }
    }
}
