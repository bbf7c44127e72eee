// Stand-in for Piranha's block base class and the block field types that Catfish's blocks use.
using System;

namespace Piranha.Extend
{
    public abstract class Block
    {
        public Guid Id { get; set; } = Guid.NewGuid();
    }
}

namespace Piranha.Models
{
    public class Media
    {
        /// <summary>
        /// Site-relative address written like "~/uploads/x.png".
        /// </summary>
        public string PublicUrl { get; set; }
    }
}

namespace Piranha.Extend.Fields
{
    public class StringField
    {
        public string Value { get; set; }
    }

    public class CheckBoxField
    {
        public bool Value { get; set; }
    }

    public class NumberField
    {
        public int? Value { get; set; }
    }

    public class SelectField<T> where T : struct
    {
        public T Value { get; set; }
    }

    public class ImageField
    {
        public Piranha.Models.Media Media { get; set; }
    }
}
