// Stand-in for DevExpress.Utils.PointFloat (DevExpress is commercial): a float point used by report controls.
namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }
    }
}
