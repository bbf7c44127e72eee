/*
 * A field holding the file references uploaded for it; it starts with none.
 */
using System.Collections.Generic;

namespace Catfish.Core.Models.Contents.Fields
{
    public class AttachmentField : BaseField
    {
        public List<FileReference> Files { get; set; } = new List<FileReference>();
    }
}
