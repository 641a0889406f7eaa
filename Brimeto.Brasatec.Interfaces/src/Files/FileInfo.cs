using System;
using System.Collections.Generic;
using System.IO;

namespace Brimeto.Brasatec.Interfaces.Files
{
    //! @brief Definition of the possible file types of the file system.
    public enum FileType
    {
        /// <summary>
        /// Members carry implicit values from zero in declaration order, so inserting or reordering
        /// entries changes the numeric value of every later member.
        /// </summary>
        File,
        Folder,
        Scan,
        Panorama,
    }

    /// <summary>
    /// Permission while accessing the file system. 
    /// </summary>
    [Flags]
    public enum FileSystemPermission
    {
        /// <summary>
        /// Flags combine bitwise, for example Read | Write is 6 and all three together are 7;
        /// NoPermission is zero, so test it with equality rather than HasFlag.
        /// </summary>
        NoPermission = 0,
        Execute = 1,
        Write = 2,
        Read = 4
    }

    //! @brief File or directory informations.
    public interface IFileInfo
    {
        //! Gets type of file or folder.
        FileType Type { get; }
        //! Gets file or folder path.
        string Path { get; }
        //! Gets file or folder name without path informations.
        string Name { get; }
        //! Gets creation time.
        DateTime Created { get; }
        //! Gets file size in bytes.
        uint Size { get; }
        //! Gets true if file or folder is locked.
        bool Locked { get; }
    }

    //! @brief Folder informations of the file system.
    public interface IFolderInfo : IFileInfo
    {
        //! Returns the unique id of the current measurement job.
        Guid ProjectUuid { get; }
        //! Returns the file ID for the next scan that will be added to the current measurement job.
        int NextProjectScanID { get; }
        //! Get jpeg data of the current project main image (Panorama or Images of a robotic total station).
        Stream ProjectImage();
        //! Get File list of the current folder.
        IEnumerable<string> FilesInside { get; }
    }
}
