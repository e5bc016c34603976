/*
 * The effect drawn around a skin's text; None draws plain text.
 */
namespace DSkin.Skin
{
    public enum TextEffects
    {
        None
    }
}
