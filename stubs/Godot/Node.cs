// Stand-in for the Godot engine API (GodotSharp 4): the node tree, the scene tree main loop and 3D nodes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Godot.Collections
{
    public sealed partial class Array<T> : List<T>
    {
        public Array() { }
        public Array(IEnumerable<T> items) : base(items) { }
    }
}

namespace Godot
{
    public partial class Node : GodotObject
    {
        private static readonly List<Node> NoChildren = new();

        private StringName _name = "";
        private Node _parent;
        private List<Node> _children = NoChildren;
        private readonly HashSet<string> _groups = new();
        private SceneTree _tree;
        private bool _readyDone;
        private bool _queuedForDeletion;

        public StringName Name
        {
            get => _name;
            set => _name = value ?? "";
        }

        public virtual void _EnterTree() { }
        public virtual void _Ready() { }
        public virtual void _Process(double delta) { }
        public virtual void _ExitTree() { }

        public SceneTree GetTree()
        {
            if (_tree == null) GD.PushError($"GetTree: node '{Name}' is not inside the tree.");
            return _tree;
        }

        public bool IsInsideTree() => _tree != null;
        public bool IsNodeReady() => _readyDone;
        public bool IsQueuedForDeletion() => _queuedForDeletion;

        public Node GetParent() => _parent;
        public T GetParent<T>() where T : class => (T)(object)_parent;
        public int GetChildCount() => _children.Count;
        /// <summary>
        /// An index outside the children throws ArgumentOutOfRangeException here, where Godot
        /// reports an error and returns null.
        /// </summary>
        public Node GetChild(int idx) => _children[idx < 0 ? _children.Count + idx : idx];
        public Collections.Array<Node> GetChildren(bool includeInternal = false) => new(_children);

        public void AddChild(Node node, bool forceReadableName = false)
        {
            if (node._parent != null)
            {
                GD.PushError($"AddChild: '{node.Name}' already has a parent '{node._parent.Name}'.");
                return;
            }
            if (node.Name.IsEmpty || _children.Any(c => c.Name == node.Name))
                node._name = $"@{(node.Name.IsEmpty ? node.GetType().Name : node.Name)}@{node.GetInstanceId()}";
            if (_children == NoChildren) _children = new List<Node>();
            _children.Add(node);
            node._parent = this;
            if (_tree != null)
            {
                node.PropagateEnterTree(_tree);
                node.PropagateReady();
            }
        }

        public void RemoveChild(Node node)
        {
            if (node._parent != this)
            {
                GD.PushError($"RemoveChild: '{node.Name}' is not a child of '{Name}'.");
                return;
            }
            if (_tree != null) node.PropagateExitTree();
            _children.Remove(node);
            node._parent = null;
        }

        public Node GetNode(NodePath path)
        {
            var node = GetNodeOrNull(path);
            if (node == null) GD.PushError($"Node not found: \"{path}\" (relative to \"{Name}\").");
            return node;
        }

        public T GetNode<T>(NodePath path) where T : class => (T)(object)GetNode(path);

        public T GetNodeOrNull<T>(NodePath path) where T : class => GetNodeOrNull(path) as T;

        /// <summary>
        /// Only plain names, "." and ".." are followed here; the "%" unique-name form that Godot
        /// accepts is not understood and gives null.
        /// </summary>
        public Node GetNodeOrNull(NodePath path)
        {
            string p = path;
            Node node = this;
            if (p.StartsWith('/'))
            {
                while (node._parent != null) node = node._parent;
                p = p.Substring(1);
                // "/root/..." names the root itself first.
                int slash = p.IndexOf('/');
                string first = slash < 0 ? p : p.Substring(0, slash);
                if (first != node.Name) return null;
                p = slash < 0 ? "" : p.Substring(slash + 1);
            }
            foreach (var part in p.Split('/', StringSplitOptions.RemoveEmptyEntries))
            {
                node = part switch
                {
                    "." => node,
                    ".." => node._parent,
                    _ => node._children.FirstOrDefault(c => c.Name == part),
                };
                if (node == null) return null;
            }
            return node;
        }

        public bool HasNode(NodePath path) => GetNodeOrNull(path) != null;

        /// <summary>The path from the root window, e.g. "/root/WorldScene/HUD".</summary>
        public NodePath GetPath()
        {
            var parts = new List<string>();
            // Godot reports an error and returns an empty path for a node outside the tree, but
            // here the walk stops at the topmost ancestor and the path starts from it.
            for (var n = this; n != null; n = n._parent) parts.Add(n.Name);
            parts.Reverse();
            return "/" + string.Join("/", parts);
        }

        /// <summary>
        /// The persistent flag is ignored in this stub; in Godot it marks the group to be saved
        /// with a packed scene.
        /// </summary>
        public void AddToGroup(StringName group, bool persistent = false) => _groups.Add(group);
        public void RemoveFromGroup(StringName group) => _groups.Remove(group);
        public bool IsInGroup(StringName group) => _groups.Contains(group);

        public void QueueFree()
        {
            if (_queuedForDeletion || IsFreed) return;
            _queuedForDeletion = true;
            (_tree ?? SceneTree.Current).QueueDelete(this);
        }

        public override void Free()
        {
            if (IsFreed) return;
            _parent?.RemoveChild(this);
            FreeSubtree();
        }

        private void FreeSubtree()
        {
            foreach (var child in _children.ToArray()) child.FreeSubtree();
            IsFreed = true;
        }

        public Tween CreateTween() => (_tree ?? SceneTree.Current).CreateTween().BindNode(this);

        public Viewport GetViewport()
        {
            for (var n = this; n != null; n = n._parent)
                if (n is Viewport v) return v;
            return null;
        }

        private void PropagateEnterTree(SceneTree tree)
        {
            _tree = tree;
            _EnterTree();
            foreach (var child in _children.ToArray())
                if (child._parent == this) child.PropagateEnterTree(tree);
        }

        // Children first, like the engine; each node's _Ready runs once.
        private void PropagateReady()
        {
            foreach (var child in _children.ToArray())
                if (child._parent == this && child._tree != null) child.PropagateReady();
            if (_readyDone || _tree == null) return;
            _readyDone = true;
            _Ready();
        }

        private void PropagateExitTree()
        {
            foreach (var child in Enumerable.Reverse(_children.ToArray())) child.PropagateExitTree();
            _ExitTree();
            _tree = null;
        }

        internal void CollectInTreeOrder(List<Node> into)
        {
            into.Add(this);
            foreach (var child in _children) child.CollectInTreeOrder(into);
        }

        internal void EnterAsRoot(SceneTree tree)
        {
            PropagateEnterTree(tree);
            PropagateReady();
        }
    }

    public partial class MainLoop : GodotObject { }

    /// <summary>
    /// The main loop. One frame (RunFrame): every node's _Process in tree order, then the tweens,
    /// then the deferred calls, then the queued frees. Nothing is drawn: the tree is the screen.
    /// </summary>
    public partial class SceneTree : MainLoop
    {
        private static SceneTree _current;
        private readonly List<Tween> _tweens = new();
        private readonly Queue<Action> _deferred = new();
        private readonly List<Node> _deleteQueue = new();

        public Window Root { get; }

        /// <summary>Stand-in only: set by Quit; the host ends when it is.</summary>
        public bool QuitRequested { get; private set; }
        public int ExitCode { get; private set; }

        /// <summary>The running tree (the last one made; one is made on first use).</summary>
        internal static SceneTree Current => _current ??= new SceneTree();

        public SceneTree()
        {
            _current = this;
            Root = new Window { Name = "root" };
            Root.EnterAsRoot(this);
        }

        public void Quit(int exitCode = 0)
        {
            QuitRequested = true;
            ExitCode = exitCode;
        }

        public Collections.Array<Node> GetNodesInGroup(StringName group)
            => new(AllNodes().Where(n => n.IsInGroup(group)));

        public Tween CreateTween()
        {
            var tween = new Tween();
            _tweens.Add(tween);
            return tween;
        }

        /// <summary>Stand-in only: runs one frame of the given length in seconds.</summary>
        public void RunFrame(double delta)
        {
            // Every node in the tree gets _Process here, in plain tree order; Godot first orders
            // processing by each node's process priority.
            foreach (var node in AllNodes())
                if (node.IsInsideTree() && !node.IsFreed) node._Process(delta);

            foreach (var tween in _tweens.ToArray())
                if (!tween.Advance(delta)) _tweens.Remove(tween);

            // Calls deferred while flushing run in the same flush, as in the engine.
            while (_deferred.Count > 0) _deferred.Dequeue()();

            var doomed = _deleteQueue.ToArray();
            _deleteQueue.Clear();
            foreach (var node in doomed) node.Free();
        }

        internal void Defer(Action call) => _deferred.Enqueue(call);
        internal void QueueDelete(Node node) => _deleteQueue.Add(node);

        private List<Node> AllNodes()
        {
            var all = new List<Node>();
            Root.CollectInTreeOrder(all);
            return all;
        }
    }

    public partial class Viewport : Node
    {
        /// <summary>Stand-in only: where the host's pointer is; there is no real mouse.</summary>
        public Vector2 MousePosition { get; set; }

        public Vector2 GetMousePosition() => MousePosition;
    }

    public partial class Window : Viewport { }

    public partial class Node3D : Node
    {
        public Vector3 Position { get; set; }

        public Vector3 GlobalPosition
        {
            // Only positions are added up here; Godot composes the parents' full transforms, so a
            // rotated or scaled parent gives a different global position there.
            get => GetParent() is Node3D p ? p.GlobalPosition + Position : Position;
            set => Position = GetParent() is Node3D p ? value - p.GlobalPosition : value;
        }
    }

    public partial class Label3D : Node3D
    {
        public string Text { get; set; } = "";
        public Color Modulate { get; set; } = new(1f, 1f, 1f);
    }

    public partial class MeshInstance3D : Node3D
    {
        private readonly Dictionary<int, Material> _overrides = new();

        public void SetSurfaceOverrideMaterial(int surface, Material material) => _overrides[surface] = material;
        /// <summary>
        /// Any surface index gives the stored override or null; Godot reports an error for an index
        /// beyond the mesh's surfaces.
        /// </summary>
        public Material GetSurfaceOverrideMaterial(int surface) => _overrides.GetValueOrDefault(surface);
    }

    public partial class Material : Resource { }

    public partial class BaseMaterial3D : Material
    {
        public Color AlbedoColor { get; set; } = new(1f, 1f, 1f);
        public float Roughness { get; set; } = 1f;
    }

    public partial class StandardMaterial3D : BaseMaterial3D { }
}
