/*
 * Describes one bevel kind with its type, position reference, material flags, position, production
 * code and groove defaults. A new element has BevelType None, BevelPosRefType Undefined, all flags
 * false and both groove values NaN.
 */
using ElteTro.OrderController;

namespace ElteTro.OrderEntry.Config
{
    /// <summary>
    /// Eine Facettenart in frame/frameBevels; NaN bei den Nuten heißt "nicht gesetzt".
    /// </summary>
    public class FrameBevelElement
    {
        public string Name { get; set; }

        public BevelType BevelType { get; set; }

        public BevelPosRefType BevelPosRefType { get; set; }

        public bool Polished { get; set; }

        public bool Metal { get; set; }

        public bool Plastic { get; set; }

        public bool Rimless { get; set; }

        public bool Titan { get; set; }

        public double BevelPos { get; set; }

        public string ProductionCode { get; set; }

        /// <summary>
        /// Test for "not set" with double.IsNaN, because double.NaN == double.NaN is false.
        /// </summary>
        public double DefaultGrooveDepth { get; set; } = double.NaN;

        public double DefaultGrooveWidth { get; set; } = double.NaN;

        public double MinEdgeThickness { get; set; }
    }
}
