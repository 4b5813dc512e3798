/*
 * Holds the centre and radius of one goal hole; the constructor copies its three arguments
 * unchanged.
 */
namespace UniversalGravitationW
{
    public class GoalHole
    {
        // 中心のx座標
        public double center_x;

        // 中心のy座標
        public double center_y;

        // 大きさ（半径）
        public double size;


        // コンストラクタ（プレイヤー操作外）
        public GoalHole(double center_x, double center_y, double size)
        {
            this.center_x = center_x;
            this.center_y = center_y;
            this.size = size;
        }
    }
}
