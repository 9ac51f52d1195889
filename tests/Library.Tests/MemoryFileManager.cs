/*
 * Holds the IFileManager data in a dictionary keyed by file name, so a session store built on it
 * lives only as long as the instance. Saving again overwrites the data. Reading a missing name
 * throws FileNotFoundException, and deleting a missing name does nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Library.Tests
{
    /// <summary>Keeps the files in memory; a missing file throws as reading a missing file would.</summary>
    class MemoryFileManager : IFileManager
    {
        readonly Dictionary<string, string> files = new Dictionary<string, string>();
        DateTime? lastSession;

        public void SaveDataToFile(string fileName, string data) => files[fileName] = data;
        public string RetrieveDataFromFile(string fileName) => files.TryGetValue(fileName, out var data) ? data : throw new FileNotFoundException(fileName);
        public void DeleteFile(string fileName) => files.Remove(fileName);
        public void SaveLastSession() => lastSession = DateTime.Now;
        public DateTime ReadLastSession() => lastSession ?? throw new FileNotFoundException("lastSession");
    }
}
