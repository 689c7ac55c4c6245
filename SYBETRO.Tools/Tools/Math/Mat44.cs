namespace SYBETRO.Tools.Math
{
    /// <summary>
    /// 4x4 homogeneous transformation, row major: the upper 3x3 block rotates, the last column
    /// translates.
    /// </summary>
    public class Mat44
    {
        #region Ctors

        /// <summary>
        /// The identity.
        /// </summary>
        public Mat44()
        {
            for (int r = 0; r < 4; r++)
                M[r, r] = 1;
        }

        /// <summary>
        /// From 16 values, row by row.
        /// </summary>
        public Mat44(double[] rowMajor)
        {
            for (int n = 0; n < 16; n++)
                M[n / 4, n % 4] = rowMajor[n];
        }

        #endregion

        #region Members

        public double[,] M { get; } = new double[4, 4];

        #endregion

        #region Functions

        /// <summary>
        /// Applies the rotation, and the translation too for a point.
        /// </summary>
        public Vec3D Transform(Vec3D v, bool isPoint)
        {
            double w = isPoint ? 1 : 0;
            return new Vec3D(
                M[0, 0] * v.x + M[0, 1] * v.y + M[0, 2] * v.z + M[0, 3] * w,
                M[1, 0] * v.x + M[1, 1] * v.y + M[1, 2] * v.z + M[1, 3] * w,
                M[2, 0] * v.x + M[2, 1] * v.y + M[2, 2] * v.z + M[2, 3] * w);
        }

        #endregion
    }
}
