/*
 * Shows one item from food with its price text, and separately one card from Information, by first
 * deactivating every entry of an array and then activating the entry at a fixed index. The two
 * arrays are handled independently, so choosing a food leaves the visible card unchanged, and
 * opening a card leaves the food and price unchanged. Because the indices are fixed, food and
 * Information each need at least six entries; otherwise the method hides everything and then
 * throws IndexOutOfRangeException.
 */
using UnityEngine;
using UnityEngine.UI;

public class Menu : MonoBehaviour
{
    /// <summary>
    /// Index used by each method: openPizza 0, openChicken 1, openCoffee 2, frenchfries 3,
    /// cappucino 4, chikenplate 5.
    /// </summary>
    public GameObject[] food;
    public Text price;
    public GameObject[] Information;

    public void openPizza()
    {
        // Hiding every entry first makes the chosen one the only active entry afterwards; a null
        // entry stops the loop with a NullReferenceException.
        for (int a = 0; a < food.Length; a++)
        {
            food[a].gameObject.SetActive(false);
        }
        food[0].gameObject.SetActive(true);
        // Overwrites the label, so it shows only the latest selection's price.
        price.text = "Price: Rs.300";
    }

    public void openChicken()
    {
        for (int a = 0; a < food.Length; a++)
        {
            food[a].gameObject.SetActive(false);
        }
        food[1].gameObject.SetActive(true);
        price.text = "Price: Rs.220";
    }

    public void openCoffee()
    {
        for (int a = 0; a < food.Length; a++)
        {
            food[a].gameObject.SetActive(false);
        }
        food[2].gameObject.SetActive(true);
        price.text = "Price: Rs.120";
    }

    public void frenchfries()
    {
        for (int a = 0; a < food.Length; a++)
        {
            food[a].gameObject.SetActive(false);
        }
        food[3].gameObject.SetActive(true);
        price.text = "Price: Rs.220";
    }

    public void cappucino()
    {
        for (int a = 0; a < food.Length; a++)
        {
            food[a].gameObject.SetActive(false);
        }
        food[4].gameObject.SetActive(true);
        price.text = "Price: Rs.220";
    }

    public void chikenplate()
    {
        for (int a = 0; a < food.Length; a++)
        {
            food[a].gameObject.SetActive(false);
        }
        food[5].gameObject.SetActive(true);
        price.text = "Price: Rs.220";
    }

    /// <summary>
    /// Hides every card and shows none, returning to the state where no card is visible.
    /// </summary>
    public void closeinfocard1()
    {
        for (int a = 0; a < Information.Length; a++)
        {
            Information[a].gameObject.SetActive(false);
        }

    }

    public void infocard1()
    {
        for (int a = 0; a < Information.Length; a++)
        {
            Information[a].gameObject.SetActive(false);
        }
        Information[0].gameObject.SetActive(true);
    }

    public void infocard2()
    {
        for (int a = 0; a < Information.Length; a++)
        {
            Information[a].gameObject.SetActive(false);
        }
        Information[1].gameObject.SetActive(true);
    }

    public void infocard3()
    {
        for (int a = 0; a < Information.Length; a++)
        {
            Information[a].gameObject.SetActive(false);
        }
        Information[2].gameObject.SetActive(true);
    }

    public void infocard4()
    {
        for (int a = 0; a < Information.Length; a++)
        {
            Information[a].gameObject.SetActive(false);
        }
        Information[3].gameObject.SetActive(true);
    }

    public void infocard5()
    {
        for (int a = 0; a < Information.Length; a++)
        {
            Information[a].gameObject.SetActive(false);
        }
        Information[4].gameObject.SetActive(true);
    }

    public void infocard6()
    {
        for (int a = 0; a < Information.Length; a++)
        {
            Information[a].gameObject.SetActive(false);
        }
        Information[5].gameObject.SetActive(true);
    }
}
