/*
 * Holds a frame brand's name, display text and order flag. The constructor sets all three, and
 * they stay writable afterwards; the constructor checks no argument, so null is stored as given.
 */
namespace ElteTro.OrderEntry.Config
{
    /// <summary>
    /// Eine Fassungsmarke in frame/frameBrands
    /// </summary>
    public class FrameBrandElement
    {
        public FrameBrandElement(string name, string text, string brandOrderFlag)
        {
            Name = name;
            Text = text;
            BrandOrderFlag = brandOrderFlag;
        }

        public string Name { get; set; }

        public string Text { get; set; }

        public string BrandOrderFlag { get; set; }
    }
}
