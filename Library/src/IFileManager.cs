/*
 * Contract for saving, reading and deleting named text files, and for storing and reading a
 * last-session time.
 */
using System;

namespace Library
{

    public interface IFileManager
    {

        void SaveDataToFile(string fileName, string data);

        string RetrieveDataFromFile(string fileName);

        void DeleteFile(string fileName);

        void SaveLastSession();

        DateTime ReadLastSession();

    }

}
