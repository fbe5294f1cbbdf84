/*
 * Pairs a frame material with a default bevel, bevel position reference and polish. A new element
 * holds Metal, None, Undefined and false.
 */
using ElteTro.OrderController;

namespace ElteTro.OrderEntry.Config
{
    /// <summary>
    /// Ein Fassungsmaterial in frame/frameMaterials
    /// </summary>
    public class FrameMaterialElement
    {
        public string Name { get; set; }

        public FrameMaterialType FrameMaterial { get; set; }

        public BevelType DefaultBevel { get; set; }

        public BevelPosRefType DefaultBevelPosRef { get; set; }

        public bool DefaultPolish { get; set; }
    }
}
