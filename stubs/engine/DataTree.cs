// Part of a plain stand-in for the native disc-burning engine, for running the assembly under
// Mono on Linux (no real drive).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using MisaFen.StarBurnX;

namespace EngineStandIn
{
    /// <summary>
    /// A file or folder of a data burner's tree.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public abstract class TreeItem
    {
        internal string Name;
        internal FolderObject Parent;

        internal string PathOnMedia
        {
            get { return Parent == null || Parent.Parent == null ? Name : Parent.PathOnMedia + "/" + Name; }
        }

        /// <summary>
        /// Always throws a not-implemented error in this stub, where the engine's own method acts
        /// on the item; IntDetach below does the same.
        /// </summary>
        public void IntRemoveFromTree(int pVal)
        {
            throw Errors.NotImplemented();
        }

        public void IntDetach(int pVal)
        {
            throw Errors.NotImplemented();
        }

        /// <summary>Takes the item out of its folder.</summary>
        public void Remove()
        {
            if (Parent != null)
                Parent.Children.Remove(this);
            Parent = null;
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class FileObject : TreeItem, DataFile
    {
        internal readonly byte[] Bytes;

        internal FileObject(string name, byte[] bytes)
        {
            Name = name;
            Bytes = bytes;
        }
    }

    /// <summary>
    /// A folder. Adding a name the folder already holds asks the burner's sinks what to do.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class FolderObject : TreeItem, DataFolder
    {
        private readonly DataBurnerCore owner;
        internal readonly List<TreeItem> Children = new List<TreeItem>();

        internal FolderObject(DataBurnerCore owner, string name)
        {
            this.owner = owner;
            Name = name;
        }

        public DataFolder AddDirectory(string DirName)
        {
            return AddDirectoryEx(DirName, null);
        }

        public DataFolder AddDirectoryEx(string DirName, string DirNameOnMedia)
        {
            if (string.IsNullOrEmpty(DirName) || !Directory.Exists(DirName))
                throw Errors.Make(STARBURN_RESULT_CODES.STARBURN_ERR_FILE_NOT_FOUND);
            string name = string.IsNullOrEmpty(DirNameOnMedia) ? Path.GetFileName(DirName.TrimEnd('/', '\\')) : DirNameOnMedia;
            return Add(Load(DirName, name), DirName);
        }

        public IDataFile AddFile(string FileName)
        {
            return AddFileEx(FileName, null);
        }

        public IDataFile AddFileEx(string FileName, string FileNameOnMedia)
        {
            byte[] bytes = Errors.ReadFile(FileName);
            string name = string.IsNullOrEmpty(FileNameOnMedia) ? Path.GetFileName(FileName) : FileNameOnMedia;
            return Add(new FileObject(name, bytes), FileName);
        }

        public DataFolder CreateFolder(string Name)
        {
            FolderObject existing = Find(Name) as FolderObject;
            return existing ?? Add(new FolderObject(owner, Name), Name);
        }

        public IDataFile GetFileObject(string objectPath)
        {
            string[] parts = (objectPath ?? "").Split(new[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries);
            FolderObject folder = this;
            for (int i = 0; i < parts.Length - 1 && folder != null; i++)
                folder = folder.Find(parts[i]) as FolderObject;
            FileObject file = folder == null || parts.Length == 0 ? null : folder.Find(parts[parts.Length - 1]) as FileObject;
            if (file == null)
                throw Errors.Make(STARBURN_RESULT_CODES.STARBURN_ERR_FILE_NOT_FOUND);
            return file;
        }

        internal TreeItem Find(string name)
        {
            return Children.Find(item => item.Name == name);
        }

        internal void Clear()
        {
            foreach (TreeItem item in Children)
                item.Parent = null;
            Children.Clear();
        }

        /// <summary>The files below this folder, depth first, as paths from this folder.</summary>
        internal void CollectFiles(string prefix, List<KeyValuePair<string, byte[]>> files)
        {
            foreach (TreeItem item in Children)
            {
                FolderObject folder = item as FolderObject;
                if (folder != null)
                    folder.CollectFiles(prefix + item.Name + "/", files);
                else
                    files.Add(new KeyValuePair<string, byte[]>(prefix + item.Name, ((FileObject)item).Bytes));
            }
        }

        /// <summary>Adds a file at a path below this folder, making the folders on the way.</summary>
        internal void AddAtPath(string path, byte[] bytes)
        {
            string[] parts = path.Split('/');
            FolderObject folder = this;
            for (int i = 0; i < parts.Length - 1; i++)
                folder = (FolderObject)folder.CreateFolder(parts[i]);
            folder.Add(new FileObject(parts[parts.Length - 1], bytes), path);
        }

        internal T Add<T>(T item, string sourcePath) where T : TreeItem
        {
            T placed = Place(item, sourcePath) as T;
            if (placed == null)
                throw Errors.Make(STARBURN_RESULT_CODES.STARBURN_ERR_FILE_NAME_DUPLICATION);
            return placed;
        }

        private TreeItem Place(TreeItem item, string sourcePath)
        {
            int index = Children.FindIndex(child => child.Name == item.Name);
            if (index < 0)
            {
                Children.Add(item);
            }
            else
            {
                TreeItem old = Children[index];
                string name = item.Name;
                switch (owner.AskNameCollision(old.PathOnMedia, sourcePath, ref name))
                {
                    case STARBURN_NAME_COLLISION_SOLUTION.STARBURN_NAME_COLLISION_RENAME_NEW:
                        if (string.IsNullOrEmpty(name) || Find(name) != null)
                            throw Errors.Make(STARBURN_RESULT_CODES.STARBURN_ERR_FILE_NAME_DUPLICATION);
                        item.Name = name;
                        Children.Add(item);
                        break;
                    case STARBURN_NAME_COLLISION_SOLUTION.STARBURN_NAME_COLLISION_REPLACE_OLD:
                        old.Parent = null;
                        Children[index] = item;
                        break;
                    default:
                        return old;
                }
            }
            item.Parent = this;
            return item;
        }

        /// <summary>A new, detached folder holding a directory's files, then its subfolders.</summary>
        private FolderObject Load(string directory, string name)
        {
            var folder = new FolderObject(owner, name);
            string[] files = Directory.GetFiles(directory);
            string[] subdirectories = Directory.GetDirectories(directory);
            Array.Sort(files, StringComparer.Ordinal);
            Array.Sort(subdirectories, StringComparer.Ordinal);
            foreach (string file in files)
                folder.Children.Add(new FileObject(Path.GetFileName(file), File.ReadAllBytes(file)) { Parent = folder });
            foreach (string subdirectory in subdirectories)
            {
                FolderObject child = Load(subdirectory, Path.GetFileName(subdirectory));
                child.Parent = folder;
                folder.Children.Add(child);
            }
            return folder;
        }
    }

    /// <summary>
    /// A list of data files. Nothing of the assembly's surface fills it.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DataFilesObject : DataFiles
    {
        private readonly List<FileObject> files = new List<FileObject>();

        public IEnumerator GetEnumerator()
        {
            return files.GetEnumerator();
        }

        public void Clear()
        {
            files.Clear();
        }

        public void Remove(object Index)
        {
            int index = Index is string ? files.FindIndex(file => file.Name == (string)Index) : ToIndex(Index);
            if (index < 0 || index >= files.Count)
                throw Errors.Make(STARBURN_RESULT_CODES.STARBURN_ERR_INDEX_OUT_OF_RANGE);
            files.RemoveAt(index);
        }

        private static int ToIndex(object index)
        {
            try
            {
                return Convert.ToInt32(index);
            }
            catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
            {
                return -1;
            }
        }
    }
}
