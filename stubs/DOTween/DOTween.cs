// Stand-in for DOTween (DG.Tweening): each DO* call starts a tween that moves its target linearly over its
// duration as frames pass (scaled time), sets the end value exactly when done and then calls OnComplete once.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public class Tween
    {
        internal object target;
        internal float duration, elapsed;
        internal bool paused, started;
        internal Action start;
        internal Action<float> apply;
        internal TweenCallback onComplete;

        public void Pause() { paused = true; }
    }

    public class Tweener : Tween { }

    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }
    }

    /// <summary>Advances the running tweens; Engine.Frame calls it.</summary>
    internal static class TweenRunner
    {
        static readonly List<Tween> running = new List<Tween>();

        internal static Tweener Start(object target, float duration, Action start, Action<float> apply)
        {
            var t = new Tweener { target = target, duration = duration, start = start, apply = apply };
            running.Add(t);
            return t;
        }

        internal static int PauseAll(object target)
        {
            int n = 0;
            foreach (Tween t in running) if (t.target == target && !t.paused) { t.paused = true; n++; }
            return n;
        }

        internal static void Clear() { running.Clear(); }

        internal static void Advance(float deltaTime)
        {
            foreach (Tween t in running.ToArray())
            {
                var unityTarget = t.target as UnityEngine.Object;
                if (unityTarget is object && unityTarget == null) { running.Remove(t); continue; }
                if (t.paused) continue;
                // Start values are read on the tween's first update, as DOTween does.
                if (!t.started) { t.started = true; t.start(); }
                t.elapsed += deltaTime;
                bool done = t.elapsed >= t.duration - 1e-5f;
                // Progress moves linearly here, unlike DOTween, whose default ease is OutQuad, so
                // mid-tween positions differ from what DOTween would give at the same time.
                t.apply(done ? 1 : t.elapsed / t.duration);
                if (done)
                {
                    running.Remove(t);
                    if (t.onComplete != null) t.onComplete();
                }
            }
        }
    }

    public static class ShortcutExtensions
    {
        static Tweener Vector(Transform target, float duration, Func<Vector3> get, Action<Vector3> set, Func<Vector3, Vector3> end)
        {
            Vector3 from = Vector3.zero, to = Vector3.zero;
            return TweenRunner.Start(target, duration, () => { from = get(); to = end(from); }, p => set(Vector3.Lerp(from, to, p)));
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return Vector(target, duration, () => target.localScale, v => target.localScale = v, v => endValue);
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return DOScale(target, new Vector3(endValue, endValue, endValue), duration);
        }

        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            // The snapping argument is ignored in this stub and the other move shortcuts; DOTween
            // rounds the tweened values to whole numbers when it is true.
            return Vector(target, duration, () => target.position, v => target.position = v, v => endValue);
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return Vector(target, duration, () => target.localPosition, v => target.localPosition = v, v => endValue);
        }

        public static Tweener DOMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return Vector(target, duration, () => target.position, v => target.position = v, v => new Vector3(endValue, v.y, v.z));
        }

        public static Tweener DOMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return Vector(target, duration, () => target.position, v => target.position = v, v => new Vector3(v.x, endValue, v.z));
        }

        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return Vector(target, duration, () => target.localPosition, v => target.localPosition = v, v => new Vector3(endValue, v.y, v.z));
        }

        /// <summary>Shakes along x by up to strength, vibrato times, fading out, and ends where it began.</summary>
        public static Tweener DOShakePosition(this Transform target, float duration, float strength, int vibrato, float randomness)
        {
            Vector3 from = Vector3.zero;
            // The randomness argument is ignored: the stub shakes along x only, as a sine that
            // fades to zero. DOTween shakes in random directions chosen with randomness.
            return TweenRunner.Start(target, duration, () => from = target.position, p =>
                target.position = p >= 1 ? from : from + new Vector3((float)Math.Sin(p * vibrato * Math.PI) * strength * (1 - p), 0, 0));
        }

        /// <summary>Pauses every tween of this target and returns how many it paused.</summary>
        public static int DOPause(this Transform target) { return TweenRunner.PauseAll(target); }

        public static Tweener DOFade(this SpriteRenderer target, float endValue, float duration)
        {
            float from = 0;
            return TweenRunner.Start(target, duration, () => from = target.color.a, p =>
            {
                Color c = target.color;
                c.a = from + (endValue - from) * p;
                target.color = c;
            });
        }
    }
}
