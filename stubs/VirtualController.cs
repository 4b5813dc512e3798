// Stand-in for the game controller, a device these machines do not have. When the environment
// variable UNIVERSAL_GRAVITATION_VIRTUAL_PAD is 1, one virtual game controller is attached to the
// SDL library that MonoGame loads, before the game starts, so MonoGame sees it as pad one:
// connected, with nothing pressed. Without the setting the game keeps its own behaviour.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;

namespace UniversalGravitationW
{
    static class VirtualController
    {
        const uint SDL_INIT_JOYSTICK = 0x00000200;
        const int SDL_JOYSTICK_TYPE_GAMECONTROLLER = 1;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate int init_sub_system(uint flags);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate int joystick_attach_virtual(int type, int axes, int buttons, int hats);

        [ModuleInitializer]
        internal static void attach()
        {
            if (Environment.GetEnvironmentVariable("UNIVERSAL_GRAVITATION_VIRTUAL_PAD") != "1")
            {
                return;
            }

            // The library handle that MonoGame's own SDL bindings use.
            IntPtr sdl = (IntPtr)typeof(Game).Assembly.GetType("Sdl").GetField("NativeLibrary").GetValue(null);

            Marshal.GetDelegateForFunctionPointer<init_sub_system>(NativeLibrary.GetExport(sdl, "SDL_InitSubSystem"))(SDL_INIT_JOYSTICK);
            int device = Marshal.GetDelegateForFunctionPointer<joystick_attach_virtual>(NativeLibrary.GetExport(sdl, "SDL_JoystickAttachVirtual"))(SDL_JOYSTICK_TYPE_GAMECONTROLLER, 6, 15, 0);
            if (device < 0)
            {
                Console.WriteLine("The virtual controller could not be attached.");
            }
        }
    }
}
