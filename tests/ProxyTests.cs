using System;
using Il2CppInterop.Runtime;
using ST.Times.Components;
using ST.Times.Domain;
using Xunit;

namespace ST.Times.Tests
{
    public class ProxyTests
    {
        /// <summary>A native time source from the stand-in runtime, at the given base speed.</summary>
        private static IntPtr TimeSource(float speed)
        {
            IntPtr source = IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("StandIn.dll", "StandIn", "TimeSource"));
            new IBaseTimeMagnificationChanger(source).ChangeBaseTimeMagnification(speed);
            return source;
        }

        [Fact]
        public void TimeSourceSpeedStopsAndRestarts()
        {
            IntPtr source = TimeSource(2f);
            var getter = new ITimeMagnificationGetter(source);
            Assert.Equal(2f, getter.GetTimeMagnification());
            // Stop makes the getter give 0 without touching the stored base speed, so Restart
            // brings back 2.
            new IStopSwitch(source).Stop();
            Assert.Equal(0f, getter.GetTimeMagnification());
            new IStopSwitch(source).Restart();
            Assert.Equal(2f, getter.GetTimeMagnification());
        }

        [Fact]
        public void TimeCounterCountsDownBySourceSpeed()
        {
            IntPtr source = TimeSource(0.5f);
            var counter = new TimeCounter(new ITimeMagnificationGetter(source));
            Assert.Equal(source, counter._timeMagnificationGetter.Pointer);
            // Setting _maxTime through the proxy and then filling up shows that FillUpTimer copies
            // it into CurTime, giving 5.
            counter._maxTime = 5f;
            counter.FillUpTimer();
            Assert.Equal(5f, counter.CurTime);
            counter.SetMaxTime(3f);
            counter.FillUpTimer();
            // At speed 0.5, Evaluate(2) takes 2 × 0.5 = 1 off CurTime 3 and leaves 2, which is
            // above 0, so it returns false.
            Assert.False(counter.Evaluate(2f));
            Assert.Equal(2f, counter.CurTime);
            new IStopSwitch(source).Stop();
            // While stopped the speed is 0, so even 10 seconds take nothing off.
            Assert.False(counter.Evaluate(10f));
            Assert.Equal(2f, counter._curTime);
            new IStopSwitch(source).Restart();
            // 2 − 4 × 0.5 = 0, and the body reports running out at or below 0.
            Assert.True(counter.Evaluate(4f));
            Assert.Equal(0f, counter.CurTime);
            counter.FillUpTimer();
            counter.ResetTimer();
            Assert.Equal(0f, counter.CurTime);
        }

        [Fact]
        public void TimeLimitFinishedInTimeSucceedsOnce()
        {
            int successes = 0;
            Il2CppSystem.Action success = (Action)(() => successes++);
            var limit = new TimeLimit(new ITimeMagnificationGetter(TimeSource(1f)));
            limit.Initialize(success, null);
            Assert.Equal(success.Pointer, limit._successAction.Pointer);
            Assert.Null(limit._failureAction);
            limit.Start(2f);
            limit.Evaluate(1.5f);
            // 2 − 1.5 × 1 leaves 0.5, so the limit is still open.
            Assert.False(limit._isFinished);
            limit.Finish();
            // The second Finish finds _isFinished already set and does not run the success action
            // again.
            limit.Finish();
            Assert.Equal(1, successes);
            Assert.True(limit._isFinished);
        }

        [Fact]
        public void TimeLimitRunningOutFailsOnceAndNeverSucceeds()
        {
            int successes = 0, failures = 0;
            var limit = new TimeLimit(new ITimeMagnificationGetter(TimeSource(2f)));
            limit.Initialize((Action)(() => successes++), (Action)(() => failures++));
            limit.Start(1f);
            limit.Evaluate(0.25f);
            Assert.Equal(0.5f, limit._curTime);
            Assert.Equal(0, failures);
            // At speed 2 each Evaluate(0.25) takes 0.5, so the time goes from 1 to 0.5 to 0, where
            // failure runs and the limit is finished; the third Evaluate and the Finish are then
            // skipped.
            limit.Evaluate(0.25f);
            limit.Evaluate(0.25f);
            limit.Finish();
            Assert.Equal(1, failures);
            Assert.Equal(0, successes);
            Assert.Equal(1f, limit._maxTime);
        }

        [Fact]
        public void TimerDestroyerIsDestroyedOnceCurTimeReachesDestroySeconds()
        {
            // curTime starts at 7 so that the next assertion shows Start resets it to 0.
            var destroyer = new TimerDestroyer { destroySeconds = 1f, curTime = 7f };
            destroyer.timeMagnificationGetter = new ITimeMagnificationGetter(TimeSource(2f));
            destroyer.Start();
            UnityEngine.Time.deltaTime = 0.25f;
            // Each Update adds deltaTime × speed, 0.25 × 2 = 0.5; destruction comes once curTime
            // reaches destroySeconds, here on the second Update at exactly 1.
            destroyer.Update();
            Assert.Equal(0.5f, destroyer.curTime);
            Assert.False(destroyer.WasDestroyed);
            destroyer.Update();
            Assert.Equal(1f, destroyer.curTime);
            Assert.True(destroyer.WasDestroyed);
        }

        [Fact]
        public void NormalizedTimerSaysWhetherTheRatioIsReached()
        {
            var timer = new NormalizedTimer();
            // Execute compares the first argument divided by the second with the third: 1 / 4 =
            // 0.25 reaches 0.25, while 0.9 / 4 = 0.225 does not.
            Assert.True(timer.Execute(1f, 4f, 0.25f));
            Assert.False(timer.Execute(0.9f, 4f, 0.25f));
        }

        [Fact]
        public void NativeFailuresComeBackAsIl2CppException()
        {
            var destroyer = new TimerDestroyer();
            Assert.Null(destroyer.timeMagnificationGetter);
            // A new TimerDestroyer has a zero getter field, so Update's speed lookup throws
            // NullReferenceException inside the body; Invoke hands it back, and its type name
            // appears in the Il2CppException message.
            Assert.Contains("NullReferenceException", Assert.Throws<Il2CppException>(destroyer.Update).Message);
            var notASource = new IStopSwitch(new NormalizedTimer().Pointer);
            // A NormalizedTimer object has no body for Stop, so the call fails in the runtime and
            // comes back as Il2CppException.
            Assert.Throws<Il2CppException>(notASource.Stop);
        }
    }
}
