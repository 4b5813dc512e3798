// Stand-in for XNA's Microsoft.Xna.Framework.GamerServices, the console's platform services (its
// marketplace and its storage device chooser), which MonoGame does not have. It holds only the
// members the game calls. The purchase check stays in force: the game is always in trial mode,
// and only a test's own call may set it otherwise.
using System;
using System.Threading.Tasks;
using Microsoft.Xna.Framework.Storage;

namespace Microsoft.Xna.Framework.GamerServices
{
    // Runs nothing: there is no platform service to pump here.
    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game)
            : base(game)
        {
        }
    }

    public static class Guide
    {
        // Unpaid: no purchase can be made here.
        public static bool IsTrialMode { get; internal set; } = true;

        // No platform window is ever shown over the game.
        public static bool IsVisible
        {
            get { return false; }
        }

        // There is no marketplace: nothing is bought, so the game stays in trial mode.
        public static void ShowMarketplace(PlayerIndex player)
        {
            Console.WriteLine("Marketplace asked for " + player + ": there is no marketplace here, nothing was bought.");
        }

        // The chooser completes at once with the one storage device of this machine.
        public static IAsyncResult BeginShowStorageDeviceSelector(PlayerIndex player, AsyncCallback callback, object state)
        {
            Task<StorageDevice> result = Task.FromResult(new StorageDevice());
            if (callback != null)
            {
                callback(result);
            }
            return result;
        }

        public static StorageDevice EndShowStorageDeviceSelector(IAsyncResult result)
        {
            return ((Task<StorageDevice>)result).Result;
        }
    }
}
