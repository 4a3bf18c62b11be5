// The start: plays the engine's part. Each argument is a button's method name or drag:DX.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Drives the menu scripts from the command line: each argument becomes a button press or a
// one-frame touch drag on one shared set of objects, and after each one the visible dish, price,
// open card, model turn and last scene are printed.
GameObject canvas = new GameObject("Canvas");
Menu menu = canvas.AddComponent<Menu>();
menu.food = new[] { "Pizza", "Chicken", "Coffee", "French fries", "Cappucino", "Chicken plate" }.Select(Hidden).ToArray();
menu.price = new GameObject("Price").AddComponent<Text>();
menu.Information = Enumerable.Range(1, 6).Select(i => Hidden("card " + i)).ToArray();
MonoBehaviour[] buttons = { menu, canvas.AddComponent<sceneswitcher>() };
Objectrotation model = new GameObject("Dish model").AddComponent<Objectrotation>();
BindingFlags declared = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

foreach (string action in args)
{
    if (action.StartsWith("drag:"))
    {
        // For "drag:-20" the touch moves -20 along x only; a non-numeric value makes float.Parse
        // throw.
        Input.touches = new[] { new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2 { x = float.Parse(action.Substring(5)) } } };
        typeof(Objectrotation).GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(model, null);
        // Cleared so later button steps see no touch.
        Input.touches = new Touch[0];
    }
    else
    {
        // DeclaredOnly skips inherited members, so only methods written on each script's own class
        // count, and the first script that has the name wins.
        MonoBehaviour owner = buttons.FirstOrDefault(b => b.GetType().GetMethod(action, declared) != null);
        if (owner == null)
        {
            Console.WriteLine($"{action}: no button has it");
            continue;
        }
        owner.GetType().GetMethod(action, declared).Invoke(owner, null);
    }
    Quaternion turn = model.transform.rotation;
    // 2·atan2(y, w) recovers the angle of a pure Y rotation: a 90° turn has y = w ≈ 0.707, giving
    // 2·45 = 90.
    Console.WriteLine($"{action}: dish {Shown(menu.food)}, {menu.price.text}, {Shown(menu.Information)} open, " +
        $"turned {2 * Math.Atan2(turn.y, turn.w) * 180 / Math.PI:0.##}° about Y, scene {SceneManager.lastLoadedScene ?? "none"}");
}

static GameObject Hidden(string name)
{
    GameObject hidden = new GameObject(name);
    hidden.SetActive(false);
    return hidden;
}

static string Shown(GameObject[] objects)
{
    return objects.FirstOrDefault(o => o.activeSelf)?.name ?? "none";
}
