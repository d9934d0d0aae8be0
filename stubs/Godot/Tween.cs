// Stand-in for the Godot engine API (GodotSharp 4): tweens, stepped by the scene tree once a frame.
using System;
using System.Collections.Generic;

namespace Godot;

/// <summary>
/// Steps of tweeners run one after another; tweeners added while parallel join the current step.
/// Property values move linearly from their value when the step starts to the final value over
/// the duration (transition and ease are kept but not applied).
/// </summary>
public partial class Tween : RefCounted
{
    public enum TransitionType { Linear, Sine, Quint, Quart, Quad, Expo, Elastic, Cubic, Circ, Bounce, Back, Spring }
    public enum EaseType { In, Out, InOut, OutIn }

    private readonly List<List<Tweener>> _steps = new();
    private bool _defaultParallel;
    private bool _parallelEnabled;
    private int _current;
    private bool _done;
    private Node _bound;

    public event Action Finished;

    public Tween BindNode(Node node) { _bound = node; return this; }
    public Tween SetParallel(bool parallel = true) { _defaultParallel = _parallelEnabled = parallel; return this; }
    public Tween Parallel() { _parallelEnabled = true; return this; }
    public Tween Chain() { _parallelEnabled = false; return this; }
    public Tween SetTrans(TransitionType trans) => this;
    public Tween SetEase(EaseType ease) => this;

    public PropertyTweener TweenProperty(GodotObject @object, NodePath property, Variant finalVal, double duration)
        => Append(new PropertyTweener(@object, property, finalVal, duration));
    public CallbackTweener TweenCallback(Callable callback) => Append(new CallbackTweener(callback));
    public IntervalTweener TweenInterval(double time) => Append(new IntervalTweener(time));

    public void Kill() => _done = true;
    public bool IsValid() => !_done;
    public bool IsRunning() => !_done;

    private T Append<T>(T tweener) where T : Tweener
    {
        if (_parallelEnabled && _steps.Count > 0) _steps[^1].Add(tweener);
        else _steps.Add(new List<Tweener> { tweener });
        _parallelEnabled = _defaultParallel;
        return tweener;
    }

    /// <summary>One frame of the tween; false once it has finished or was killed.</summary>
    internal bool Advance(double delta)
    {
        if (_done) return false;
        if (_bound != null)
        {
            if (!IsInstanceValid(_bound)) { _done = true; return false; }
            // A tween bound to a node outside the tree waits, as in the engine.
            if (!_bound.IsInsideTree()) return true;
        }
        if (_steps.Count == 0)
        {
            GD.PushError("Tween without commands, aborting.");
            _done = true;
            return false;
        }
        while (_current < _steps.Count)
        {
            double left = delta;
            bool stepDone = true;
            foreach (var tweener in _steps[_current])
            {
                double rest = tweener.Step(delta);
                if (rest < 0) stepDone = false;
                else left = Math.Min(left, rest);
            }
            if (!stepDone) return true;
            _current++;
            delta = left;
        }
        _done = true;
        Finished?.Invoke();
        return false;
    }
}

public abstract partial class Tweener : RefCounted
{
    /// <summary>Advances by delta; returns the unused time once finished, or -1 while running.</summary>
    internal abstract double Step(double delta);
}

public partial class PropertyTweener : Tweener
{
    private readonly GodotObject _target;
    private readonly NodePath _property;
    private readonly Variant _final;
    private readonly double _duration;
    private Variant _initial;
    private double _elapsed = -1;

    internal PropertyTweener(GodotObject target, NodePath property, Variant finalVal, double duration)
    {
        _target = target;
        _property = property;
        _final = finalVal;
        _duration = duration;
    }

    public PropertyTweener SetTrans(Tween.TransitionType trans) => this;
    public PropertyTweener SetEase(Tween.EaseType ease) => this;

    internal override double Step(double delta)
    {
        if (!IsInstanceValid(_target)) return delta;
        if (_elapsed < 0)
        {
            _initial = _target.GetIndexed(_property);
            _elapsed = 0;
        }
        _elapsed += delta;
        double t = _duration <= 0 ? 1 : Math.Min(_elapsed / _duration, 1);
        _target.SetIndexed(_property, Interpolate(_initial.Obj, _final.Obj, (float)t));
        return _elapsed >= _duration ? _elapsed - _duration : -1;
    }

    /// <summary>
    /// Integer values fall through to the last case and come back as floats, while Godot's
    /// interpolation keeps an int property an int.
    /// </summary>
    private static Variant Interpolate(object from, object to, float t) => (from, to) switch
    {
        (_, _) when t >= 1f => Variant.From(to),
        (Color a, Color b) => a.Lerp(b, t),
        (Vector2 a, Vector2 b) => a.Lerp(b, t),
        (Vector3 a, Vector3 b) => a.Lerp(b, t),
        (double a, _) => Mathf.Lerp(a, Convert.ToDouble(to), t),
        _ => Mathf.Lerp(Convert.ToSingle(from), Convert.ToSingle(to), t),
    };
}

public partial class CallbackTweener : Tweener
{
    private readonly Callable _callback;

    internal CallbackTweener(Callable callback) { _callback = callback; }

    internal override double Step(double delta)
    {
        _callback.Call();
        return delta;
    }
}

public partial class IntervalTweener : Tweener
{
    private readonly double _time;
    private double _elapsed;

    internal IntervalTweener(double time) { _time = time; }

    internal override double Step(double delta)
    {
        _elapsed += delta;
        return _elapsed >= _time ? _elapsed - _time : -1;
    }
}
