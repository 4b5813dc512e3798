/*
 * Holds the position, radius and per-axis velocity of one black hole as public fields; the
 * constructor copies its five arguments unchanged, so callers must pass them in declaration order.
 */
namespace UniversalGravitationW
{
    public class BlackHole
    {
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

        // コンストラクタ（プレイヤー操作外）
        public BlackHole(double center_x, double center_y, double size, double speed_x, double speed_y)
        {
            this.center_x = center_x;
            this.center_y = center_y;
            this.size = size;
            this.speed_x = speed_x;
            this.speed_y = speed_y;
        }
    }
}
