/*
 * Adds a DirectoryInfo.GetFiles overload that takes a SearchOption. A top-directory search goes
 * straight to the one-argument GetFiles; otherwise a depth-first walk appends each directory's
 * matches before it descends into that directory's subdirectories.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Brimeto.Xnp.Wrapper {
    internal static class CompactFrameworkExtensions{

        public static FileInfo[] GetFiles(this DirectoryInfo helper, String searchPattern, SearchOption searchOption) {
            var files = new List<FileInfo>();
            if (searchOption == SearchOption.TopDirectoryOnly) return helper.GetFiles(searchPattern);
            // The shared list is filled in place, so results come parent first, then each subtree
            // in GetDirectories order.
            RecusiveGetFiles(ref files, helper, searchPattern);

            return files.ToArray();
        }
        
        private static void RecusiveGetFiles(ref List<FileInfo> files, DirectoryInfo dir, String searchPattern) {
            var searchResults = dir.GetFiles(searchPattern);

            if (searchResults != null && searchResults.Length > 0) {
                files.AddRange(searchResults);
            }

            var subDirs = dir.GetDirectories();
            if (subDirs == null) return;

            for (int i = 0; i < subDirs.Length; i++) {
                RecusiveGetFiles(ref files, subDirs[i], searchPattern);
            }
        }
    }
}
