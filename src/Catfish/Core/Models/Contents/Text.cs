using System;

namespace Catfish.Core.Models.Contents
{
    /// <summary>
    /// One language's text of a multilingual value.
    /// </summary>
    public class Text
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public string Value { get; set; }
        public string Language { get; set; } = "en";
    }
}
