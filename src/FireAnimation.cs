/*
 * Holds one explosion animation step: its centre, its starting size and which step after the
 * explosion it is, all set directly by the constructor.
 */
namespace UniversalGravitationW
{
    public class FireAnimation
    {
        // 中心のx座標
        public double center_x;

        // 中心のy座標
        public double center_y;

        // 最初の大きさ
        public double size;

        // 爆発後何番目のアニメーションか
        public int number_after_explosion;

        // コンストラクタ
        public FireAnimation(double center_x, double center_y, double size, int number_after_explosion)
        {
            this.center_x = center_x;
            this.center_y = center_y;
            this.size = size;
            this.number_after_explosion = number_after_explosion;
        }
    }
}
