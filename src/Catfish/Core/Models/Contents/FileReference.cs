using System;

namespace Catfish.Core.Models.Contents
{
    /// <summary>
    /// A file uploaded for an attachment field, stored under App_Data/uploads by FileName.
    /// </summary>
    public class FileReference
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public string ModelType { get; set; }
        public string FileName { get; set; }
        public string OriginalFileName { get; set; }
        public string Thumbnail { get; set; }
        public string ContentType { get; set; }
        public long Size { get; set; }

        public FileReference()
        {
            ModelType = GetType().FullName;
        }
    }
}
