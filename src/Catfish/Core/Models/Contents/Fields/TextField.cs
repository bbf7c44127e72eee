/*
 * A field whose single value is multilingual text.
 */
namespace Catfish.Core.Models.Contents.Fields
{
    public class TextField : BaseField
    {
        public MultilingualValue Value { get; set; } = new MultilingualValue();
    }
}
