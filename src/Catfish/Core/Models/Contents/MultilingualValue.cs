using System;
using System.Collections.Generic;
using System.Linq;

namespace Catfish.Core.Models.Contents
{
    /// <summary>
    /// A text held in one or more languages: names, descriptions, option texts and text values.
    /// </summary>
    public class MultilingualValue
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public string ModelType { get; set; }
        public List<Text> Values { get; set; } = new List<Text>();

        public MultilingualValue()
        {
            ModelType = GetType().FullName;
        }

        public string ConcatenatedContent => GetConcatenatedContent(" | ");

        public string GetConcatenatedContent(string separator)
        {
            return string.Join(separator, Values.Where(t => !string.IsNullOrEmpty(t.Value)).Select(t => t.Value));
        }
    }
}
