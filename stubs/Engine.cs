// Stand-in for the game's managed proxy assemblies of mscorlib and UnityEngine (not served by any
// registry here): the base proxies that ST.Times.ABR derives from, Il2CppSystem.Action, and what
// the engine's frame gives a component: the frame time and a record of destroyed objects.
using System;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer) : base(pointer) { }
    }

    public class Action : Object
    {
        public Action(IntPtr pointer) : base(pointer) { }

        /// <summary>Makes a native delegate whose invocation runs the managed one.</summary>
        public static implicit operator Action(System.Action action) =>
            action == null ? null : new Action(NativeRuntime.NewAction(action));
    }
}

namespace UnityEngine
{
    public class MonoBehaviour : Il2CppSystem.Object
    {
        public MonoBehaviour(IntPtr pointer) : base(pointer) { }

        /// <summary>Whether the engine has destroyed this component.</summary>
        public bool WasDestroyed => NativeRuntime.IsDestroyed(Pointer);
    }

    public static class Time
    {
        /// <summary>The time of the current frame, in seconds; the host sets it each frame.</summary>
        public static float deltaTime { get; set; }
    }
}
