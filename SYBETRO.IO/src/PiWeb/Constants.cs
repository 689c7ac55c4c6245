/*
 * Holds fixed RGB colors from the PiWeb mesh model library for mesh faces, edges, and no,
 * positive, negative or invalid deviation.
 */
using Zeiss.IMT.PiWeb.MeshModel;

namespace SYBETRO.IO.PiWeb {
    public static class Constants {
        public static readonly Color MeshColor = Color.FromRgb( 71, 186, 255);
        public static readonly Color EdgeColor = Color.FromRgb( 64, 64, 64);
        /// <summary>
        /// Deviation colors are mostly green, red or blue, so none, positive and negative differ by
        /// hue.
        /// </summary>
        public static readonly Color NoDeviation = Color.FromRgb( 32, 255, 0);
        public static readonly Color PositiveDeviation = Color.FromRgb( 255, 32, 0);
        public static readonly Color NegativeDeviation = Color.FromRgb( 0, 32, 255 );
        public static readonly Color InvalidColor = Color.FromRgb( 128, 128, 128);
    }
}
