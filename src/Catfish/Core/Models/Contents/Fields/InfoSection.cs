namespace Catfish.Core.Models.Contents.Fields
{
    /// <summary>
    /// A block of text in a form: its name and description, with no value.
    /// </summary>
    public class InfoSection : BaseField
    {
    }
}
