/*
 * Unit tests that call the menu, rotation and scene scripts directly and check the visible
 * objects, price text, model rotation and loaded scene they leave behind.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class ScriptTests
{
    /// <summary>
    /// Always six dishes; the card count varies so that a menu with no cards can be tried.
    /// </summary>
    private static Menu NewMenu(int cards)
    {
        Menu menu = new GameObject("Canvas").AddComponent<Menu>();
        menu.food = Enumerable.Range(0, 6).Select(i => new GameObject("dish")).ToArray();
        menu.price = new GameObject("Price").AddComponent<Text>();
        menu.Information = Enumerable.Range(0, cards).Select(i => new GameObject("card")).ToArray();
        return menu;
    }

    /// <summary>
    /// Returns indices rather than names, since every helper object here shares one name.
    /// </summary>
    private static int[] Shown(GameObject[] objects)
    {
        return Enumerable.Range(0, objects.Length).Where(i => objects[i].activeSelf).ToArray();
    }

    [Fact]
    public void DishButtonShowsOnlyItsDishAndPrice()
    {
        Menu menu = NewMenu(6);
        menu.openPizza();
        menu.openCoffee();
        // Coffee is the third dish, so index 2 stays open, and pizza, opened first, is expected to
        // be hidden again.
        Assert.Equal(new[] { 2 }, Shown(menu.food));
        Assert.Equal("Price: Rs.120", menu.price.text);
    }

    [Fact]
    public void InfoCardsOpenOneAndCloseAll()
    {
        Menu menu = NewMenu(6);
        menu.infocard6();
        Assert.Equal(new[] { 5 }, Shown(menu.Information));
        menu.closeinfocard1();
        Assert.Empty(Shown(menu.Information));
        // Passes as long as closing with no cards throws nothing.
        NewMenu(0).closeinfocard1();
    }

    [Fact]
    public void DragTurnsModelAboutWorldY()
    {
        Objectrotation model = new GameObject("Dish model").AddComponent<Objectrotation>();
        Quaternion tilt = Quaternion.Euler(30f, 0f, 0f);
        model.transform.rotation = tilt;
        foreach (TouchPhase phase in new[] { TouchPhase.Stationary, TouchPhase.Moved })
        {
            // The same 50-unit drag is used in both phases, and only Moved is expected to turn the
            // model.
            Input.touches = new[] { new Touch { phase = phase, deltaPosition = new Vector2 { x = 50f } } };
            typeof(Objectrotation).GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(model, null);
            // The -5° turn is multiplied on the left, i.e. about world Y, so the 30° X tilt is
            // kept rather than turned with it.
            Assert.Equal(phase == TouchPhase.Moved ? Quaternion.Euler(0f, -5f, 0f) * tilt : tilt, model.transform.rotation);
        }
    }

    [Fact]
    public void SceneButtonsLoadTheirScenes()
    {
        sceneswitcher switcher = new GameObject("Canvas").AddComponent<sceneswitcher>();
        switcher.playGame();
        Assert.Equal("second page", SceneManager.lastLoadedScene);
        switcher.Loh();
        Assert.Equal("LOH", SceneManager.lastLoadedScene);
        switcher.froming();
        Assert.Equal("first page", SceneManager.lastLoadedScene);
    }
}
