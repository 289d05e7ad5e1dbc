using System;
using System.IO;
using SharpCompress.Common;
using SharpCompress.Readers;
using SharpCompress.Readers.Rar;

namespace UpdateFcal
{
    public class ExtractionProgressEventArgs : EventArgs
    {
        public string FileName { get; set; }

        public double PercentComplete { get; set; }
    }

    /// <summary>
    /// Extracts a downloaded .rar file entry by entry: Open, then Extract while ReadHeader finds an
    /// entry, then Close. The archive is read by SharpCompress.
    /// </summary>
    public class Unrar
    {
        public enum OpenMode
        {
            Extract
        }

        private FileStream archive;
        private IReader reader;

        public event EventHandler<ExtractionProgressEventArgs> ExtractionProgress;

        public string DestinationPath { get; set; }

        public void Open(string path, OpenMode mode)
        {
            archive = File.OpenRead(path);
            reader = RarReader.Open(archive);
        }

        public bool ReadHeader()
        {
            return reader.MoveToNextEntry();
        }

        public void Extract()
        {
            Directory.CreateDirectory(DestinationPath);
            reader.WriteEntryToDirectory(DestinationPath, new ExtractionOptions { ExtractFullPath = true, Overwrite = true });
            if (ExtractionProgress != null)
                ExtractionProgress(this, new ExtractionProgressEventArgs { FileName = reader.Entry.Key, PercentComplete = 100.0 * archive.Position / archive.Length });
        }

        /// <summary>Also closes what an Open that failed had opened.</summary>
        public void Close()
        {
            if (reader != null)
                reader.Dispose();
            if (archive != null)
                archive.Dispose();
        }
    }
}
