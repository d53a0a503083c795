// Stand-in for the game's side: the native classes of ST.Times.ABR.dll under the tokens that the
// proxies name, with plain bodies, and the stand-in's own time source (StandIn.dll,
// StandIn.TimeSource), which implements the three time interfaces.
using System;
using static Il2CppInterop.Runtime.Runtime.NativeRuntime;

namespace Il2CppInterop.Runtime.Runtime
{
    internal static unsafe class GameImage
    {
        private const string Image = "ST.Times.ABR.dll";

        internal static void Register()
        {
            NativeClass changer = Define(Image, "ST.Times.Domain", "IBaseTimeMagnificationChanger")
                .Method(100663302, "ChangeBaseTimeMagnification", null);
            NativeClass stopSwitch = Define(Image, "ST.Times.Domain", "IStopSwitch")
                .Method(100663303, "Stop", null)
                .Method(100663304, "Restart", null);
            NativeMethod getTimeMagnification = Define(Image, "ST.Times.Domain", "ITimeMagnificationGetter")
                .Method(100663305, "GetTimeMagnification", null).Methods[100663305];

            Define("StandIn.dll", "StandIn", "TimeSource").Field("_baseMagnification", 4).Field("_stopped", 1)
                .Implement(changer.Methods[100663302], (self, args) => Void(At<float>(self, "_baseMagnification") = *(float*)args[0]))
                .Implement(stopSwitch.Methods[100663303], (self, args) => Void(At<bool>(self, "_stopped") = true))
                .Implement(stopSwitch.Methods[100663304], (self, args) => Void(At<bool>(self, "_stopped") = false))
                .Implement(getTimeMagnification, (self, args) =>
                    Box(At<bool>(self, "_stopped") ? 0f : At<float>(self, "_baseMagnification")));

            float Speed(IntPtr self, string getterField) =>
                *(float*)Unbox(CallVirtual(At<IntPtr>(self, getterField), getTimeMagnification, null));

            Define(Image, "ST.Times.Domain", "TimeCounter").Field("_maxTime", 4).Field("_curTime", 4).Field("_timeMagnificationGetter", 8)
                .Method(100663306, ".ctor", (self, args) => Void(At<IntPtr>(self, "_timeMagnificationGetter") = (IntPtr)args[0]))
                .Method(100663307, "ResetTimer", (self, args) => Void(At<float>(self, "_curTime") = 0f))
                .Method(100663308, "SetMaxTime", (self, args) => Void(At<float>(self, "_maxTime") = *(float*)args[0]))
                .Method(100663309, "Evaluate", (self, args) =>
                    Box((At<float>(self, "_curTime") -= *(float*)args[0] * Speed(self, "_timeMagnificationGetter")) <= 0f))
                .Method(100663310, "get_CurTime", (self, args) => Box(At<float>(self, "_curTime")))
                .Method(100663311, "FillUpTimer", (self, args) => Void(At<float>(self, "_curTime") = At<float>(self, "_maxTime")));

            Define(Image, "ST.Times.Domain", "TimeLimit")
                .Field("_successAction", 8).Field("_failureAction", 8).Field("_maxTime", 4).Field("_curTime", 4)
                .Field("_isFinished", 1).Field("_timeMagnificationGetter", 8)
                .Method(100663312, "Initialize", (self, args) =>
                {
                    At<IntPtr>(self, "_successAction") = (IntPtr)args[0];
                    return Void(At<IntPtr>(self, "_failureAction") = (IntPtr)args[1]);
                })
                .Method(100663313, ".ctor", (self, args) => Void(At<IntPtr>(self, "_timeMagnificationGetter") = (IntPtr)args[0]))
                .Method(100663314, "Start", (self, args) =>
                {
                    At<float>(self, "_maxTime") = At<float>(self, "_curTime") = *(float*)args[0];
                    return Void(At<bool>(self, "_isFinished") = false);
                })
                .Method(100663315, "Evaluate", (self, args) =>
                {
                    if (!At<bool>(self, "_isFinished")
                        && (At<float>(self, "_curTime") -= *(float*)args[0] * Speed(self, "_timeMagnificationGetter")) <= 0f)
                    {
                        At<bool>(self, "_isFinished") = true;
                        InvokeAction(At<IntPtr>(self, "_failureAction"));
                    }
                    return IntPtr.Zero;
                })
                .Method(100663316, "Finish", (self, args) =>
                {
                    if (!At<bool>(self, "_isFinished"))
                    {
                        At<bool>(self, "_isFinished") = true;
                        InvokeAction(At<IntPtr>(self, "_successAction"));
                    }
                    return IntPtr.Zero;
                });

            Define(Image, "ST.Times.Components", "TimerDestroyer")
                .Field("timeMagnificationGetter", 8).Field("curTime", 4).Field("destroySeconds", 4)
                .Method(100663299, "Start", (self, args) => Void(At<float>(self, "curTime") = 0f))
                .Method(100663300, "Update", (self, args) =>
                {
                    At<float>(self, "curTime") += UnityEngine.Time.deltaTime * Speed(self, "timeMagnificationGetter");
                    if (At<float>(self, "curTime") >= At<float>(self, "destroySeconds"))
                        Destroy(self);
                    return IntPtr.Zero;
                })
                .Method(100663301, ".ctor", (self, args) => IntPtr.Zero);

            Define(Image, "ST.Times.Components", "NormalizedTimer")
                .Method(100663297, "Execute", (self, args) => Box(*(float*)args[0] / *(float*)args[1] >= *(float*)args[2]))
                .Method(100663298, ".ctor", (self, args) => IntPtr.Zero);
        }

        /// <summary>The result of a body that returns nothing, after the assignment it is given.</summary>
        private static IntPtr Void<T>(T assigned) => IntPtr.Zero;
    }
}
