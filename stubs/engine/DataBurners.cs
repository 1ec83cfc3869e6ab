// Part of a plain stand-in for the native disc-burning engine, for running the assembly under
// Mono on Linux (no real drive).
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using MisaFen.StarBurnX;

namespace EngineStandIn
{
    /// <summary>
    /// What the data and UDF burners share: the burner is the root folder of a file tree, and
    /// burns that tree as one track in one closed session. The subclasses only raise the events
    /// through their own event interface.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public abstract class DataBurnerCore : EventSource
    {
        private const int MaxNameLength = 64;
        private readonly FolderObject root;
        private Track lastBurned;

        protected DataBurnerCore(Type events)
            : base(events)
        {
            root = new FolderObject(this, "");
        }

        protected delegate STARBURN_NAME_COLLISION_SOLUTION Collision<T>(T sink, ref string name);

        protected abstract bool TestWriteDisabled();
        protected abstract void Progress(int sectorsWritten, int totalSectors);
        protected abstract void Buffer(int percent);
        protected abstract void VerifyProgress(int bytesDone, int bytesTotal);
        protected abstract void CloseSessionBegin();
        protected abstract void CloseSessionEnd();
        internal abstract STARBURN_NAME_COLLISION_SOLUTION AskNameCollision(string existingPath, string addingPath, ref string name);

        /// <summary>
        /// Asks every sink; the answer is the first one that is not SKIP_NEW, and the name is what
        /// the handlers left in it.
        /// </summary>
        protected STARBURN_NAME_COLLISION_SOLUTION FirstAnswer<T>(Collision<T> ask, ref string name)
        {
            var answer = STARBURN_NAME_COLLISION_SOLUTION.STARBURN_NAME_COLLISION_SKIP_NEW;
            foreach (T sink in Sinks<T>())
            {
                var given = ask(sink, ref name);
                if (answer == STARBURN_NAME_COLLISION_SOLUTION.STARBURN_NAME_COLLISION_SKIP_NEW)
                    answer = given;
            }
            return answer;
        }

        public void IntRemoveFromTree(int pVal)
        {
            throw Errors.NotImplemented();
        }

        public void IntDetach(int pVal)
        {
            throw Errors.NotImplemented();
        }

        /// <summary>Empties the tree.</summary>
        public void Remove()
        {
            root.Clear();
        }

        public DataFolder AddDirectory(string DirName)
        {
            return root.AddDirectory(DirName);
        }

        public IDataFile AddFile(string FileName)
        {
            return root.AddFile(FileName);
        }

        public DataFolder CreateFolder(string Name)
        {
            return root.CreateFolder(Name);
        }

        public IDataFile GetFileObject(string objectPath)
        {
            return root.GetFileObject(objectPath);
        }

        public DataFolder AddDirectoryEx(string DirName, string DirNameOnMedia)
        {
            return root.AddDirectoryEx(DirName, DirNameOnMedia);
        }

        public IDataFile AddFileEx(string FileName, string FileNameOnMedia)
        {
            return root.AddFileEx(FileName, FileNameOnMedia);
        }

        /// <summary>Compares the track this burner last burned with the tree as it is now.</summary>
        public void Verify()
        {
            Start();
            lock (Disc.Sync)
            {
                Disc.CheckReady();
                if (lastBurned == null || !Disc.Tracks().Contains(lastBurned))
                    throw Errors.Make(STARBURN_RESULT_CODES.STARBURN_ERR_NO_DATA);
                int sectors = lastBurned.Sectors;
                for (int done = 1; done <= sectors; done++)
                    VerifyProgress(done * Track.SectorSize, sectors * Track.SectorSize);
                if (!lastBurned.Bytes().SequenceEqual(TreeTrack().Bytes()))
                    throw Errors.Make(STARBURN_RESULT_CODES.STARBURN_ERR_VERIFY_DISC_FAILED);
            }
        }

        public void ImportTrack(int TrackNumber)
        {
            Start();
            lock (Disc.Sync)
            {
                Disc.CheckReady();
                foreach (var file in Disc.GetTrack(TrackNumber).Files)
                    root.AddAtPath(file.Key, file.Value);
            }
        }

        public void OnBeforeAddDirectory(int pVal, string pDirName)
        {
            throw Errors.NotImplemented();
        }

        public bool IntIsTreeBuilt(int pKey)
        {
            throw Errors.NotImplemented();
        }

        public void OnEditLockedTree(int pKey)
        {
            throw Errors.NotImplemented();
        }

        /// <summary>Adds the image file's content as one file named after it.</summary>
        public void ImportImage(string ImageFileName)
        {
            byte[] bytes = Errors.ReadFile(ImageFileName);
            root.Add(new FileObject(Path.GetFileName(ImageFileName), bytes), ImageFileName);
        }

        /// <summary>The tree is never locked.</summary>
        public void UnlockFileSystem()
        {
        }

        public void SetCustomFileDateTime(DateTime newDateVal)
        {
            throw Errors.NotImplemented();
        }

        /// <summary>
        /// 1 to 64 letters, digits, '_' and '-'; a file name may also hold one '.' that is neither
        /// its first nor its last character.
        /// </summary>
        public bool CheckFileName(string FileName, bool isFolder)
        {
            if (string.IsNullOrEmpty(FileName) || FileName.Length > MaxNameLength)
                return false;
            if (!FileName.All(c => IsNameChar(c) || c == '.'))
                return false;
            int dot = FileName.IndexOf('.');
            if (dot < 0)
                return true;
            return !isFolder && dot == FileName.LastIndexOf('.') && dot > 0 && dot < FileName.Length - 1;
        }

        public void CorrectFileName(ref string FileName, bool isFolder)
        {
            if (string.IsNullOrEmpty(FileName))
            {
                FileName = "_";
                return;
            }
            string name = FileName.Length > MaxNameLength ? FileName.Substring(0, MaxNameLength) : FileName;
            int keptDot = isFolder ? -1 : name.LastIndexOf('.');
            if (keptDot == 0 || keptDot == name.Length - 1)
                keptDot = -1;
            char[] chars = name.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
                if (!IsNameChar(chars[i]) && i != keptDot)
                    chars[i] = '_';
            FileName = new string(chars);
        }

        private static bool IsNameChar(char c)
        {
            return (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '_' || c == '-';
        }

        /// <summary>The tree's files in depth-first order, as the track a burn would write.</summary>
        private Track TreeTrack()
        {
            var track = new Track();
            root.CollectFiles("", track.Files);
            return track;
        }

        protected void BurnTree(bool testBurn)
        {
            Start();
            lock (Disc.Sync)
            {
                Disc.CheckReady();
                // A test burn here still records the session on Disc, unlike a real test write,
                // which leaves the disc unchanged.
                if (testBurn && TestWriteDisabled())
                    throw Errors.Make(STARBURN_RESULT_CODES.STARBURN_ERR_CANCELED);
                Track track = TreeTrack();
                if (track.Files.Count == 0)
                    throw Errors.Make(STARBURN_RESULT_CODES.STARBURN_ERR_NO_DATA);
                int total = track.Sectors;
                for (int written = 1; written <= total; written++)
                {
                    Progress(written, total);
                    Buffer((int)(100L * (total - written) / total));
                }
                CloseSessionBegin();
                var session = new Session();
                session.Tracks.Add(track);
                Disc.Sessions.Add(session);
                lastBurned = track;
                CloseSessionEnd();
            }
        }

        protected void SaveImage(string fileName)
        {
            Errors.WriteFile(fileName, TreeTrack().Bytes());
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DataBurnerObject : DataBurnerCore, DataBurner
    {
        public DataBurnerObject()
            : base(typeof(IDataBurnerEvents))
        {
        }

        /// <summary>
        /// This stub ignores VolumeName, PublisherName and ApplicationName, while the engine
        /// records them in the disc's volume descriptor.
        /// </summary>
        public void Burn(bool TestBurn, string VolumeName, string PublisherName, string ApplicationName)
        {
            BurnTree(TestBurn);
        }

        /// <summary>
        /// When saving the image, the stub ignores the same three names.
        /// </summary>
        public void SaveImageFile(string FileName, string VolumeName, string PublisherName, string ApplicationName)
        {
            SaveImage(FileName);
        }

        /// <summary>The next writable address may not lie in the sectors the disc already holds.</summary>
        public void SetNWA(int pVal)
        {
            lock (Disc.Sync)
                if (pVal >= 0 && pVal < Disc.Tracks().Sum(track => track.Sectors))
                    throw Errors.Make(STARBURN_RESULT_CODES.STARBURN_ERR_WRONG_LBA_ADDRESS);
        }

        protected override bool TestWriteDisabled()
        {
            bool stop = false;
            Raise<IDataBurnerEvents>(sink => sink.OnTestWriteDisabled(ref stop));
            return stop;
        }

        protected override void Progress(int sectorsWritten, int totalSectors)
        {
            Raise<IDataBurnerEvents>(sink => sink.OnProgress(sectorsWritten, totalSectors));
        }

        protected override void Buffer(int percent)
        {
            Raise<IDataBurnerEvents>(sink => sink.OnBuffer(percent));
        }

        protected override void VerifyProgress(int bytesDone, int bytesTotal)
        {
            Raise<IDataBurnerEvents>(sink => sink.OnVerify(bytesDone, bytesTotal));
        }

        protected override void CloseSessionBegin()
        {
            Raise<IDataBurnerEvents>(sink => sink.OnCloseSessionBegin());
        }

        protected override void CloseSessionEnd()
        {
            Raise<IDataBurnerEvents>(sink => sink.OnCloseSessionEnd());
        }

        internal override STARBURN_NAME_COLLISION_SOLUTION AskNameCollision(string existingPath, string addingPath, ref string name)
        {
            return FirstAnswer((IDataBurnerEvents sink, ref string n) => sink.OnNameCollision(existingPath, addingPath, ref n), ref name);
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class UdfDataBurnerObject : DataBurnerCore, UDFDataBurner
    {
        public UdfDataBurnerObject()
            : base(typeof(IUDFDataBurnerEvents))
        {
        }

        /// <summary>
        /// This stub ignores VolumeName here and in SaveImageFile, while the engine uses it as the
        /// name of the UDF volume.
        /// </summary>
        public void Burn(bool TestBurn, string VolumeName)
        {
            BurnTree(TestBurn);
        }

        public void SaveImageFile(string FileName, string VolumeName)
        {
            SaveImage(FileName);
        }

        protected override bool TestWriteDisabled()
        {
            bool stop = false;
            Raise<IUDFDataBurnerEvents>(sink => sink.OnTestWriteDisabled(ref stop));
            return stop;
        }

        protected override void Progress(int sectorsWritten, int totalSectors)
        {
            Raise<IUDFDataBurnerEvents>(sink => sink.OnProgress((int)(100L * sectorsWritten / totalSectors), 0));
        }

        protected override void Buffer(int percent)
        {
            Raise<IUDFDataBurnerEvents>(sink => sink.OnBuffer(percent));
        }

        protected override void VerifyProgress(int bytesDone, int bytesTotal)
        {
            Raise<IUDFDataBurnerEvents>(sink => sink.OnVerify((int)(100L * bytesDone / bytesTotal), 0));
        }

        protected override void CloseSessionBegin()
        {
            Raise<IUDFDataBurnerEvents>(sink => sink.OnCloseSessionBegin());
        }

        protected override void CloseSessionEnd()
        {
            Raise<IUDFDataBurnerEvents>(sink => sink.OnCloseSessionEnd());
        }

        internal override STARBURN_NAME_COLLISION_SOLUTION AskNameCollision(string existingPath, string addingPath, ref string name)
        {
            return FirstAnswer((IUDFDataBurnerEvents sink, ref string n) => sink.OnNameCollision(existingPath, addingPath, ref n), ref name);
        }
    }
}
