/*
 * Holds the state of one ball: an attribute code, position, radius, per-axis velocity, the
 * previous position, a damage value and an RGB colour. The constructor copies all twelve arguments
 * in order without checks, so argument order must match the field meaning.
 */
namespace UniversalGravitationW
{
    public class BoundBall
    {
        // 特性の値（0 地球、1 月、2 星）
        public enum Attribute
        {
            /// <summary>
            /// EARTH, value 0, is the only name given here; the attribute field is a plain int, so
            /// other codes are stored without being checked against this enum.
            /// </summary>
            EARTH = 0
        }

        // 特性
        public int attribute;

        // 中心のx座標
        public double center_x;

        // 中心のy座標
        public double center_y;

        // 大きさ（半径）
        public double size;

        // 速さのx成分
        public double speed_x;

        // 速さのy成分
        public double speed_y;

        // 直前の座標
        public double pre_cx;
        public double pre_cy;

        // ダメージを与える球体であるかどうかの情報
        public int damage;

        // 色（red)
        public int color_r;

        // 色（green）
        public int color_g;

        // 色（blue）
        public int color_b;

        // コンストラクタ（プレイヤー操作外）
        public BoundBall(int attribute, double center_x, double center_y, double size, double speed_x, double speed_y, 
            double pre_cx, double pre_cy, int damage, int color_r, int color_g, int color_b)
        {
            this.attribute = attribute;

            this.center_x = center_x;
            this.center_y = center_y;
            this.size = size;
            this.speed_x = speed_x;
            this.speed_y = speed_y;
            this.pre_cx = pre_cx;
            this.pre_cy = pre_cy;

            this.damage = damage;

            this.color_r = color_r;
            this.color_g = color_g;
            this.color_b = color_b;
        }

    }
}
