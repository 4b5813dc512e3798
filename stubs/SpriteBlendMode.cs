// Stand-in for XNA 3.1's SpriteBlendMode, which MonoGame does not have: the one mode the game
// uses, None, and SpriteBatch.Begin taking it, which begins an unblended (opaque) batch.
namespace Microsoft.Xna.Framework.Graphics
{
    public enum SpriteBlendMode
    {
        None
    }

    public static class SpriteBlendModeBatch
    {
        public static void Begin(this SpriteBatch sprite_batch, SpriteBlendMode blend_mode)
        {
            sprite_batch.Begin(SpriteSortMode.Deferred, BlendState.Opaque);
        }
    }
}
