namespace AABB
{
    /// <summary>
    /// An axis-aligned box given by its min and max corners.
    /// </summary>
    public class AabbBox
    {
        public double minX, minY, minZ, maxX, maxY, maxZ;

        public AabbBox(double minX, double minY, double minZ, double maxX, double maxY, double maxZ)
        {
            this.minX = minX;
            this.minY = minY;
            this.minZ = minZ;
            this.maxX = maxX;
            this.maxY = maxY;
            this.maxZ = maxZ;
        }

        /// <summary>
        /// Boxes that only touch on a face, edge or corner count as intersecting.
        /// </summary>
        public bool Intersects(AabbBox other)
        {
            return minX <= other.maxX && other.minX <= maxX
                && minY <= other.maxY && other.minY <= maxY
                && minZ <= other.maxZ && other.minZ <= maxZ;
        }
    }
}
