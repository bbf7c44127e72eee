/*
 * Defines a Piranha content block for a card. The card can open a modal described by its own
 * image, texts, size and behaviour flags.
 */
using Piranha.Extend;
using Piranha.Extend.Fields;

namespace Catfish.Models.Blocks
{
    public enum ModalSize
    {
        Small,
        Large
    }

    public enum Positioning
    {
        /// <summary>
        /// The position values are lowercase names, and ImagePosition offers them as its choices.
        /// </summary>
        left,
        right,
        top,
        bottom
    }

    /// <summary>
    /// A card with a title and an optional image that can open a modal laid out by ImagePosition.
    /// </summary>
    public class CardBlock : Block
    {
        /// <summary>
        /// Every field starts as an empty instance, so a new block has no null fields.
        /// </summary>
        public ImageField CardImage { get; set; } = new ImageField();
        public StringField CardTitle { get; set; } = new StringField();
        public StringField CardSubTitle { get; set; } = new StringField();
        public CheckBoxField HasAModal { get; set; } = new CheckBoxField();
        public ImageField ModalImage { get; set; } = new ImageField();
        public StringField ModalTitle { get; set; } = new StringField();
        public StringField ModalSubTitle { get; set; } = new StringField();
        public StringField ModalDescription { get; set; } = new StringField();
        public StringField EmailAddress { get; set; } = new StringField();
        public StringField ButtonText { get; set; } = new StringField();
        public StringField ButtonLink { get; set; } = new StringField();
        public StringField ButtonColor { get; set; } = new StringField();
        public SelectField<Positioning> ImagePosition { get; set; } = new SelectField<Positioning>();
        /// <summary>
        /// The property shares the enum's name, but in the type argument ModalSize still means the
        /// enum.
        /// </summary>
        public SelectField<ModalSize> ModalSize { get; set; } = new SelectField<ModalSize>();
        public CheckBoxField IsModalCenteredOnTheScreen { get; set; } = new CheckBoxField();
        public CheckBoxField PreventUserFromExitingOnOutsideClick { get; set; } = new CheckBoxField();
    }
}
