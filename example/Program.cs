/*
 * Wraps one native time source at base speed 1.5 in the time proxies, then runs a counter and two
 * time limits on it, with each evaluation scaled by that speed.
 */
using System;
using Il2CppInterop.Runtime;
using ST.Times.Domain;

// The host's part: a native time source object from the runtime, wrapped in the proxies.
IntPtr source = IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("StandIn.dll", "StandIn", "TimeSource"));
var speed = new ITimeMagnificationGetter(source);
new IBaseTimeMagnificationChanger(source).ChangeBaseTimeMagnification(1.5f);
Console.WriteLine($"time speed: {speed.GetTimeMagnification()}");

var counter = new TimeCounter(speed);
counter.SetMaxTime(3f);
counter.FillUpTimer();
// Each Evaluate(1) takes 1 × 1.5 off CurTime, so it goes from 3 to 1.5 (false), then to 0 (true,
// since running out is reached at or below 0).
for (int step = 1; step <= 2; step++)
{
    bool ranOut = counter.Evaluate(1f);
    Console.WriteLine($"counter step {step}: CurTime {counter.CurTime}, ran out: {ranOut}");
}

// At speed 1.5, the 1-second limit drops to −0.5 on its evaluation and reports failure, so its
// Finish does nothing; the 2-second limit keeps 0.5, and Finish reports success.
foreach (float seconds in new[] { 1f, 2f })
{
    var limit = new TimeLimit(speed);
    limit.Initialize((Action)(() => Console.WriteLine($"limit of {seconds}s: success")),
                     (Action)(() => Console.WriteLine($"limit of {seconds}s: failure")));
    limit.Start(seconds);
    limit.Evaluate(1f);
    limit.Finish();
}
