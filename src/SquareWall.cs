/*
 * Describes one rectangular wall by its top-left corner and integer side lengths along x and y,
 * plus a separate integer kind code for each of its four faces, all copied in by the constructor.
 */
namespace UniversalGravitationW
{
    public class SquareWall
    {
        // 左上の角の座標のx成分
        public int top_left_x;

        // 左上の角の座標のy成分
        public int top_left_y;

        // x成分の大きさ
        public int length_x;

        // y成分の大きさ
        public int length_y;

        // 左面の種類
        public int left_kind;

        // 上面の種類
        public int top_kind;

        // 右面の種類
        public int right_kind;

        // 下面の種類
        public int bottom_kind;

        // コンストラクタ（プレイヤー操作外）
        public SquareWall(int top_left_x, int top_left_y, int length_x, int length_y, int left_kind,
            int top_kind, int right_kind, int bottom_kind)
        {
            this.top_left_x = top_left_x;
            this.top_left_y = top_left_y;
            this.length_x = length_x;
            this.length_y = length_y;
            // The four kind arguments run left, top, right, bottom, matching the field order, so
            // swapping them changes which face gets which kind.
            this.left_kind = left_kind;
            this.top_kind = top_kind;
            this.right_kind = right_kind;
            this.bottom_kind = bottom_kind;

        }
    }
}
