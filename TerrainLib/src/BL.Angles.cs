using System;

namespace TerrainLib
{
    public static partial class BL
    {
        // Degrees to radians, for the Rotate calls of DrawProfile_Mod (BL.CrossSectionDrawing.cs).
        public static double DegreeToRadian(double angle)
        {
            return Math.PI * angle / 180.0;
        }
    }
}
