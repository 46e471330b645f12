// The host: lays out the scene, runs a frame a typed key, prints what is shown.
using System.Reflection;
using UnityEngine;

GameObject Make(string tag, float x, float y) => new() { tag = tag, transform = { localPosition = new(x, y) } };

var player = Make("mainc", 0, 0);
var box = Make("box", 2, 0);
var jewel = Make("jewel", 2, 1);
// Parented after placing, so the jewel keeps its world position (2, 1) and then follows the box.
jewel.transform.parent = box.transform;
var gate = Make("gate", 6, 0);
var wallObject = Make("wall", 8, 0);
var goal = Make("goal", 10, 0);
var winText = Make("WinText", 0, 9);
winText.SetActive(false);
GameObject[] objects = { player, box, jewel, gate, wallObject, goal, winText, Make("box", -1.5f, 0) };
MonoBehaviour[] scripts =
{
    new MOVE { gameObject = player },
    new TAKE { gameObject = player },
    new WALL { gameObject = gate, wall123 = wallObject },
    new WIN { gameObject = goal, WinText = winText },
};

// Reaches private handlers, as Unity does.
void Send(GameObject to, string message, params object[] args)
{
    foreach (var s in scripts.Where(s => s.gameObject == to))
    {
        s.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(s, args);
    }
}

HashSet<(GameObject, GameObject)> touching = new();
// Reused, as Unity does by default.
Collision2D collision = new();
for (int c; (c = Console.Read()) >= 0;)
{
    // R, L, U: the arrows; a space: Space; Z: Z; anything else: no key.
    Input.Key = (KeyCode)("RLU Z".IndexOf((char)c) + 1);
    // Taken before Update, so an object hidden during Update still takes part in this frame's
    // contacts.
    var shown = objects.Where(o => o.activeSelf).ToList();
    shown.ForEach(o => Send(o, "Update"));
    // Pairs are ordered, so each contact gives (a, b) and (b, a); objects one unit apart, like box
    // and jewel, touch.
    var now = (from a in shown from b in shown let d = a.transform.position - b.transform.position
               where a != b && Math.Abs(d.x) < 1.01 && Math.Abs(d.y) < 1.01 select (a, b)).ToHashSet();
    // Both go to every pair: each script handles one kind only.
    foreach (var (a, b) in now.Except(touching))
    {
        collision.gameObject = b;
        Send(a, "OnCollisionEnter2D", collision);
        Send(a, "OnTriggerEnter2D", new Collider2D { gameObject = b });
    }
    foreach (var (a, b) in touching.Except(now))
    {
        collision.gameObject = b;
        Send(a, "OnCollisionExit2D", collision);
    }
    touching = now;
    // The line end also runs a frame with no key before the state is printed.
    if (c is '\n' or '\r')
    {
        Console.WriteLine(string.Join("  ", objects.Where(o => o.activeSelf).Select(o => o.tag + " " + o.transform.position)));
    }
}
