/*
 * An options field keeps a list of options, each with its own Id and Selected flag. SelectField is
 * the concrete kind the field binder can create.
 */
using System;
using System.Collections.Generic;

namespace Catfish.Core.Models.Contents.Fields
{
    public class Option
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public MultilingualValue OptionText { get; set; } = new MultilingualValue();
        public bool Selected { get; set; }
    }

    public abstract class OptionsField : BaseField
    {
        public List<Option> Options { get; set; } = new List<Option>();
    }

    public class SelectField : OptionsField
    {
    }
}
